// Stand-in for the control suite's base library (Infragistics.Win), which no registry serves:
// the appearance object (colours, gradient, font, image, alignment) that every control and grid
// part takes, its font data, and the keyed collection of appearances. Controls listen to
// SubObjectPropChanged and apply what Windows Forms has the same thing for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Appearance : KeyedSubObjectBase
    {
        private Color backColor = Color.Empty, backColor2 = Color.Empty, backColorDisabled = Color.Empty,
            backColorDisabled2 = Color.Empty, foreColor = Color.Empty, foreColorDisabled = Color.Empty,
            borderColor = Color.Empty, borderColor2 = Color.Empty, borderColor3DBase = Color.Empty;
        private object image;
        private Image imageBackground;
        private HAlign textHAlign, imageHAlign;
        private VAlign textVAlign, imageVAlign;
        private Cursor cursor;
        private FontData fontData;

        public Appearance() { }
        public Appearance(string key) : base(key) { }

        private void Set<T>(ref T field, T value)
        {
            if (Equals(field, value)) return;
            field = value;
            NotifyPropChange();
        }

        public Color BackColor { get { return backColor; } set { Set(ref backColor, value); } }
        public Color BackColor2 { get { return backColor2; } set { Set(ref backColor2, value); } }
        public Color BackColorDisabled { get { return backColorDisabled; } set { Set(ref backColorDisabled, value); } }
        public Color BackColorDisabled2 { get { return backColorDisabled2; } set { Set(ref backColorDisabled2, value); } }
        public Color ForeColor { get { return foreColor; } set { Set(ref foreColor, value); } }
        public Color ForeColorDisabled { get { return foreColorDisabled; } set { Set(ref foreColorDisabled, value); } }
        public Color BorderColor { get { return borderColor; } set { Set(ref borderColor, value); } }
        public Color BorderColor2 { get { return borderColor2; } set { Set(ref borderColor2, value); } }
        public Color BorderColor3DBase { get { return borderColor3DBase; } set { Set(ref borderColor3DBase, value); } }

        /// <summary>
        /// In this stub, the alpha, gradient, hatch, image-background style, trimming and
        /// style-resource settings are plain properties, so changing one raises no
        /// SubObjectPropChanged. Infragistics appearances notify their owners when any of their
        /// properties changes.
        /// </summary>
        public Alpha BorderAlpha { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public Alpha ImageAlpha { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public short AlphaLevel { get; set; }

        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public BackHatchStyle BackHatchStyle { get; set; }

        /// <summary>An Image, or an index/key into the owner's image list.</summary>
        public object Image { get { return image; } set { Set(ref image, value); } }
        public Image ImageBackground { get { return imageBackground; } set { Set(ref imageBackground, value); } }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get { return imageHAlign; } set { Set(ref imageHAlign, value); } }
        public VAlign ImageVAlign { get { return imageVAlign; } set { Set(ref imageVAlign, value); } }

        public HAlign TextHAlign { get { return textHAlign; } set { Set(ref textHAlign, value); } }
        public VAlign TextVAlign { get { return textVAlign; } set { Set(ref textVAlign, value); } }

        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = ParseEnum(value, HAlign.Default); }
        }

        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = ParseEnum(value, VAlign.Default); }
        }

        public TextTrimming TextTrimming { get; set; }
        public Cursor Cursor { get { return cursor; } set { Set(ref cursor, value); } }
        public string StyleResourceName { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FontData FontData
        {
            get
            {
                if (fontData == null) fontData = new FontData(NotifyPropChange);
                return fontData;
            }
        }

        public bool HasFontData { get { return fontData != null && !fontData.IsDefault; } }

        public void ResetBackColor() { BackColor = Color.Empty; }
        public void ResetBackColorDisabled() { BackColorDisabled = Color.Empty; }
        public void ResetForeColor() { ForeColor = Color.Empty; }
        public void ResetForeColorDisabled() { ForeColorDisabled = Color.Empty; }
        public void ResetBackColorAlpha() { BackColorAlpha = Alpha.Default; }
        public void ResetAlphaLevel() { AlphaLevel = 0; }
        public void ResetImage() { Image = null; }

        /// <summary>Puts every setting back to its default.</summary>
        public void Reset()
        {
            backColor = backColor2 = backColorDisabled = backColorDisabled2 = Color.Empty;
            foreColor = foreColorDisabled = borderColor = borderColor2 = borderColor3DBase = Color.Empty;
            BorderAlpha = BackColorAlpha = ImageAlpha = ThemedElementAlpha = Alpha.Default;
            AlphaLevel = 0;
            BackGradientStyle = GradientStyle.Default;
            BackGradientAlignment = GradientAlignment.Default;
            BackHatchStyle = BackHatchStyle.Default;
            image = null; imageBackground = null;
            ImageBackgroundStyle = ImageBackgroundStyle.Default;
            imageHAlign = textHAlign = HAlign.Default;
            imageVAlign = textVAlign = VAlign.Default;
            TextTrimming = TextTrimming.Default;
            cursor = null;
            fontData?.Reset();
            NotifyPropChange();
        }

        /// <summary>Copies the settings that are set here onto <paramref name="target"/>.</summary>
        public void MergeInto(Appearance target)
        {
            if (target == null) return;
            if (!backColor.IsEmpty) target.BackColor = backColor;
            if (!backColor2.IsEmpty) target.BackColor2 = backColor2;
            if (!foreColor.IsEmpty) target.ForeColor = foreColor;
            if (!borderColor.IsEmpty) target.BorderColor = borderColor;
            if (image != null) target.Image = image;
            if (textHAlign != HAlign.Default) target.TextHAlign = textHAlign;
            if (textVAlign != VAlign.Default) target.TextVAlign = textVAlign;
            if (fontData != null) fontData.MergeInto(target.FontData);
        }

        /// <summary>The image as a picture, looking an index or key up in <paramref name="list"/>.</summary>
        public Image GetImage(ImageList list)
        {
            if (image is Image img) return img;
            if (list == null) return null;
            if (image is int index && index >= 0 && index < list.Images.Count) return list.Images[index];
            if (image is string key && list.Images.ContainsKey(key)) return list.Images[key];
            return null;
        }

        internal static T ParseEnum<T>(string value, T fallback) where T : struct
        {
            T result;
            return Enum.TryParse(value, true, out result) ? result : fallback;
        }

        /// <summary>Applies the colours, font and text alignment that a plain control can show.</summary>
        public void ApplyTo(Control control)
        {
            if (control == null) return;
            if (!backColor.IsEmpty && (backColor.A == 255 || control is Label || control is Panel))
            {
                try { control.BackColor = backColor; } catch (ArgumentException) { }
            }
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            if (cursor != null) control.Cursor = cursor;
            if (fontData != null && !fontData.IsDefault) control.Font = fontData.CreateFont(control.Font);
        }

        /// <summary>Text alignment as a Windows Forms ContentAlignment.</summary>
        public ContentAlignment GetTextAlign(ContentAlignment fallback)
        {
            return ToContentAlignment(textHAlign, textVAlign, fallback);
        }

        public ContentAlignment GetImageAlign(ContentAlignment fallback)
        {
            return ToContentAlignment(imageHAlign, imageVAlign, fallback);
        }

        internal static ContentAlignment ToContentAlignment(HAlign h, VAlign v, ContentAlignment fallback)
        {
            int col = h == HAlign.Left ? 0 : h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : -1;
            int row = v == VAlign.Top ? 0 : v == VAlign.Middle ? 1 : v == VAlign.Bottom ? 2 : -1;
            if (col < 0 && row < 0) return fallback;
            int fb = (int)fallback;
            int fbCol = (fb & 0x111) != 0 ? 0 : (fb & 0x222) != 0 ? 1 : 2;
            int fbRow = fb <= 4 ? 0 : fb <= 0x40 ? 1 : 2;
            if (col < 0) col = fbCol;
            if (row < 0) row = fbRow;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>Font settings of an appearance; each part may be left at Default.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FontData
    {
        private readonly Action changed;
        private DefaultableBoolean bold, italic, underline, strikeout;
        private float sizeInPoints;
        private string name;

        public FontData() { }
        internal FontData(Action changed) { this.changed = changed; }

        private void Changed() { changed?.Invoke(); }

        public DefaultableBoolean Bold { get { return bold; } set { bold = value; Changed(); } }
        public DefaultableBoolean Italic { get { return italic; } set { italic = value; Changed(); } }
        public DefaultableBoolean Underline { get { return underline; } set { underline = value; Changed(); } }
        public DefaultableBoolean Strikeout { get { return strikeout; } set { strikeout = value; Changed(); } }
        public float SizeInPoints { get { return sizeInPoints; } set { sizeInPoints = value; Changed(); } }
        public string Name { get { return name; } set { name = value; Changed(); } }

        public string BoldAsString { get { return bold.ToString(); } set { Bold = Appearance.ParseEnum(value, DefaultableBoolean.Default); } }
        public string ItalicAsString { get { return italic.ToString(); } set { Italic = Appearance.ParseEnum(value, DefaultableBoolean.Default); } }
        public string UnderlineAsString { get { return underline.ToString(); } set { Underline = Appearance.ParseEnum(value, DefaultableBoolean.Default); } }
        public string StrikeoutAsString { get { return strikeout.ToString(); } set { Strikeout = Appearance.ParseEnum(value, DefaultableBoolean.Default); } }

        public bool IsDefault
        {
            get
            {
                return bold == DefaultableBoolean.Default && italic == DefaultableBoolean.Default &&
                       underline == DefaultableBoolean.Default && strikeout == DefaultableBoolean.Default &&
                       sizeInPoints <= 0 && string.IsNullOrEmpty(name);
            }
        }

        public void Reset()
        {
            bold = italic = underline = strikeout = DefaultableBoolean.Default;
            sizeInPoints = 0;
            name = null;
            Changed();
        }

        internal void MergeInto(FontData target)
        {
            if (bold != DefaultableBoolean.Default) target.Bold = bold;
            if (italic != DefaultableBoolean.Default) target.Italic = italic;
            if (underline != DefaultableBoolean.Default) target.Underline = underline;
            if (strikeout != DefaultableBoolean.Default) target.Strikeout = strikeout;
            if (sizeInPoints > 0) target.SizeInPoints = sizeInPoints;
            if (!string.IsNullOrEmpty(name)) target.Name = name;
        }

        private static FontStyle Flag(DefaultableBoolean value, FontStyle flag, FontStyle current)
        {
            if (value == DefaultableBoolean.True) return current | flag;
            if (value == DefaultableBoolean.False) return current & ~flag;
            return current;
        }

        /// <summary>The font <paramref name="baseFont"/> with these settings laid over it.</summary>
        public Font CreateFont(Font baseFont)
        {
            if (baseFont == null) baseFont = Control.DefaultFont;
            FontStyle style = baseFont.Style;
            style = Flag(bold, FontStyle.Bold, style);
            style = Flag(italic, FontStyle.Italic, style);
            style = Flag(underline, FontStyle.Underline, style);
            style = Flag(strikeout, FontStyle.Strikeout, style);
            float size = sizeInPoints > 0 ? sizeInPoints : baseFont.SizeInPoints;
            string family = string.IsNullOrEmpty(name) ? baseFont.FontFamily.Name : name;
            try { return new Font(family, size, style, GraphicsUnit.Point); }
            catch (ArgumentException) { return baseFont; }
        }
    }

    /// <summary>Appearances kept by key (for example the layout's "Selected").</summary>
    public class AppearancesCollection : IEnumerable<Appearance>
    {
        private readonly List<Appearance> items = new List<Appearance>();

        public int Count { get { return items.Count; } }

        public Appearance this[int index] { get { return items[index]; } }

        public Appearance this[string key]
        {
            get
            {
                Appearance found = items.Find(a => string.Equals(a.Key, key, StringComparison.OrdinalIgnoreCase));
                if (found == null) throw new ArgumentException("No appearance with key " + key, nameof(key));
                return found;
            }
        }

        public Appearance Add(string key)
        {
            if (Exists(key)) throw new ArgumentException("Key already exists: " + key, nameof(key));
            var appearance = new Appearance(key);
            items.Add(appearance);
            return appearance;
        }

        public int Add(Appearance appearance)
        {
            items.Add(appearance);
            return items.Count - 1;
        }

        public bool Exists(string key)
        {
            return items.Exists(a => string.Equals(a.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public void Remove(Appearance appearance) { items.Remove(appearance); }
        public void Clear() { items.Clear(); }

        public IEnumerator<Appearance> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
