/*
 * Describes one column or item by Key, Caption and ColType, with an optional Image. Each overload
 * fills in what is not passed: Caption defaults to an empty string and ColType to Text.
 */
using System.Drawing;

namespace NorroTra.Model
{
    public class Cf
    {
        #region Init
        /// <summary>
        /// Key alone yields an empty Caption and ColType Text.
        /// </summary>
        public Cf(string key)
        {
            #region Body
            Key = key;
            Caption = "";
            ColType = ColType.Text;
            #endregion
        }

        public Cf(string key, string caption)
        {
            #region Body
            Key = key;
            Caption = caption;
            ColType = ColType.Text;
            #endregion
        }

        public Cf(string key, ColType colType)
        {
            #region Body
            Key = key;
            Caption = "";
            ColType = colType;
            #endregion
        }

        public Cf(string key, string caption, ColType colType)
        {
            #region Body
            Key = key;
            Caption = caption;
            ColType = colType;
            #endregion
        }

        /// <summary>
        /// Supplying an image sets ColType to Func; no other constructor sets Image, so it stays
        /// null for them.
        /// </summary>
        public Cf(string key, string caption, Image image)
        {
            #region Body
            Key = key;
            Caption = caption;
            ColType = ColType.Func;
            Image = image;
            #endregion
        }
        #endregion

        #region Properties
        #region Key
        /// <summary>
        /// Gets or sets key for this item
        /// </summary>
        public string Key { get; set; }
        #endregion

        #region Caption
        /// <summary>
        /// Gets or sets caption for this item
        /// </summary>
        public string Caption { get; set; }
        #endregion

        #region ColType
        /// <summary>
        /// Text unless a constructor is given another type or an image.
        /// </summary>
        public ColType ColType { get; set; }
        #endregion

        #region Image
        /// <summary>
        /// Gets or sets image for this item
        /// </summary>
        public Image Image { get; set; }
        #endregion
        #endregion
    }
}
