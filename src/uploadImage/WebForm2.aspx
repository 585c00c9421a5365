<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm2.aspx.cs" Inherits="UploadImage.WebForm2" %>
<!DOCTYPE html>
<html>
<head><title>Preview</title></head>
<body>
    <form id="form1" runat="server">
        <asp:FileUpload ID="upload1" runat="server" />
        <asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
        <asp:Image ID="imgDetail" runat="server" Visible="false" />
    </form>
</body>
</html>
