/*
 * Decodes a data URL from a page-method call into an image and saves it as a JPEG under the site's
 * image folder, returning a status string. UploadFile creates the folder when absent, decodes
 * through Base64StringToBitmap, then writes the copy; exceptions come back as their message.
 */
using System;
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.Services;

namespace uploadImage
{
    public partial class uploadImage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        [WebMethod]
        public static string UploadFile(string dataURL, string fileName)
        {
            try
            {
                if (!System.IO.Directory.Exists(HttpContext.Current.Server.MapPath("~/image")))
                {
                    System.IO.Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/image"));
                }

                Bitmap bitmap = Base64StringToBitmap(dataURL);

                Bitmap bmpUpdated = new Bitmap(bitmap);
                bitmap.Dispose();

                // Only the base name is kept and ".Jpeg" appended, so "photo.png" becomes
                // "~/image/photo.Jpeg".
                bmpUpdated.Save(System.Web.Hosting.HostingEnvironment.MapPath("~/image/" + Path.GetFileNameWithoutExtension(fileName) + ".Jpeg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                bmpUpdated.Dispose();
                return "File has been uploaded successfully..!!";

            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public static Bitmap Base64StringToBitmap(string base64String)
        {
            // Takes the text after the first comma, so input without a comma throws here.
            byte[] byteBuffer = System.Convert.FromBase64String(base64String.Split(new char[] { ',' })[1]);
            MemoryStream memoryStream = new MemoryStream(byteBuffer);
            memoryStream.Position = 0;
            Bitmap bmpStream = (Bitmap)Image.FromStream(memoryStream);
            // Copying detaches the image from the stream, letting the stream close.
            Bitmap bmpReturn = new Bitmap(bmpStream);
            bmpStream.Dispose();
            memoryStream.Close();
            return bmpReturn;
        }
    }
}
