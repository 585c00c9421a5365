<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="uploadImage.aspx.cs" Inherits="uploadImage.uploadImage" %>
<!DOCTYPE html>
<html>
<head><title>Upload image</title></head>
<body>
    <form id="form1" runat="server">
        <input type="file" id="file1" accept="image/*" />
        <input type="button" value="Upload" onclick="upload()" />
        <p id="message"></p>
    </form>
    <script>
        function upload() {
            var file = document.getElementById("file1").files[0];
            var reader = new FileReader();
            reader.onload = function () {
                var xhr = new XMLHttpRequest();
                xhr.open("POST", "uploadImage.aspx/UploadFile");
                xhr.setRequestHeader("Content-Type", "application/json; charset=utf-8");
                xhr.onload = function () {
                    document.getElementById("message").textContent = JSON.parse(xhr.responseText).d;
                };
                xhr.send(JSON.stringify({ dataURL: reader.result, fileName: file.name }));
            };
            reader.readAsDataURL(file);
        }
    </script>
</body>
</html>
