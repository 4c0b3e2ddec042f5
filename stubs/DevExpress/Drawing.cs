// Stand-in for the report library's drawing and utility types (DevExpress.Drawing, DevExpress.Utils),
// which no registry serves: fonts, margins and float points as the report designer files set them.
using System;
using System.Drawing;

namespace DevExpress.Drawing
{
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }

    public enum DXGraphicsUnit { World, Display, Pixel, Point, Inch, Document, Millimeter }

    public enum DXStringTrimming { None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
    }

    /// <summary>A font by family name and size in points.</summary>
    public class DXFont
    {
        public DXFont(string familyName, float size) : this(familyName, size, DXFontStyle.Regular) { }
        public DXFont(string familyName, float size, DXFontStyle style) : this(familyName, size, style, DXGraphicsUnit.Point) { }
        public DXFont(string familyName, float size, DXFontStyle style, DXGraphicsUnit unit)
        {
            Name = familyName;
            Style = style;
            // Sizes are kept in points.
            Size = unit == DXGraphicsUnit.Pixel ? size * 72f / 96f : unit == DXGraphicsUnit.Inch ? size * 72f : size;
        }
        public DXFont(string familyName, float size, DXFontStyle style, DXGraphicsUnit unit, DXFontAdditionalProperty[] additionalProperties)
            : this(familyName, size, style, unit) { }

        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public bool Bold => (Style & DXFontStyle.Bold) != 0;
        public bool Italic => (Style & DXFontStyle.Italic) != 0;
        public bool Underline => (Style & DXFontStyle.Underline) != 0;

        /// <summary>A control's Font may be set from a framework font (the statement message's font).</summary>
        public static implicit operator DXFont(Font font) =>
            font == null ? null : new DXFont(font.Name, font.SizeInPoints, (DXFontStyle)(int)font.Style);

        internal Font ToGdiFont(float scale = 1f)
        {
            try { return new Font(Name, Size * scale, (FontStyle)(int)Style, GraphicsUnit.Point); }
            catch (ArgumentException) { return new Font(FontFamily.GenericSansSerif, Size * scale, (FontStyle)(int)Style, GraphicsUnit.Point); }
        }
    }

    /// <summary>Page margins in hundredths of an inch: left, right, top, bottom.</summary>
    public class DXMargins
    {
        public DXMargins() : this(100f, 100f, 100f, 100f) { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }

    /// <summary>A point with float coordinates, in report units.</summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public static implicit operator PointF(PointFloat p) => new PointF(p.X, p.Y);
    }
}
