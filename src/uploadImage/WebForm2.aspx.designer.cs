namespace UploadImage
{
    public partial class WebForm2
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.FileUpload upload1;

        protected global::System.Web.UI.WebControls.Button btnPreview;

        protected global::System.Web.UI.WebControls.Image imgDetail;
    }
}
