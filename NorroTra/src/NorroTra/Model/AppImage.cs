/*
 * Pairs a Url string with a System.Drawing Image; the constructor stores both references as given,
 * and both stay settable afterwards.
 */
using System.Drawing;

namespace NorroTra.Model
{
    public class AppImage
    {
        #region Init
        public AppImage(string url, Image img)
        {
            Url = url;
            Img = img;
        }
        #endregion

        #region Properties
        public string Url { get; set; }
        public Image Img { get; set; }
        #endregion

        #region Helpers
        #endregion
    }
}
