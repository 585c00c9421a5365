namespace uploadImage
{
    public partial class uploadImage
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
