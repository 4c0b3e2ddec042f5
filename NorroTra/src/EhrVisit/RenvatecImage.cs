using System.Drawing;

namespace NorroTra
{
    /// <summary>
    /// A grid cell background drawn for one value, kept so each value's image is drawn once.
    /// </summary>
    public class RenvatecImage
    {
        public RenvatecImage(string value, Image img)
        {
            Value = value;
            Img = img;
        }

        public string Value { get; set; }

        public Image Img { get; set; }
    }
}
