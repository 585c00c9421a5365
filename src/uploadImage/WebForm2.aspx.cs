/*
 * Shows an uploaded image without saving it: the preview click reads the posted file into memory
 * and displays it inline as a base64 data URI.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;

namespace UploadImage
{
    public partial class WebForm2 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnPreview_Click(object sender, EventArgs e)
        {
            System.IO.Stream stream1 = upload1.PostedFile.InputStream;
            System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(stream1);
            byte[] bytes = binaryReader.ReadBytes(Convert.ToInt32(stream1.Length));
            // The data URI always declares PNG, whatever file type was posted.
            imgDetail.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(bytes, 0, bytes.Length);
            imgDetail.Visible = true;
        }
    }
}
