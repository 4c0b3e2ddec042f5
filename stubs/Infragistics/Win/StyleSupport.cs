// Stand-in for the control suite's base library (Infragistics.Win), which no registry serves:
// the helper that carries an appearance over onto the Windows Forms control a stand-in control
// is built on, and keeps doing so when the appearance changes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    internal sealed class AppearanceHolder
    {
        private readonly Control owner;
        private readonly Action<Appearance> apply;
        private Appearance appearance;

        public AppearanceHolder(Control owner, Action<Appearance> apply = null)
        {
            this.owner = owner;
            this.apply = apply ?? (a => a.ApplyTo(owner));
        }

        public bool HasAppearance { get { return appearance != null; } }

        public Appearance Value
        {
            get
            {
                if (appearance == null) Value = new Appearance();
                return appearance;
            }
            set
            {
                if (appearance != null) appearance.SubObjectPropChanged -= OnChanged;
                appearance = value;
                if (appearance != null)
                {
                    appearance.SubObjectPropChanged += OnChanged;
                    apply(appearance);
                }
            }
        }

        private void OnChanged(object sender, EventArgs e)
        {
            apply(appearance);
            owner.Invalidate();
        }
    }

    internal static class StyleSupport
    {
        public static BorderStyle ToBorderStyle(UIElementBorderStyle style)
        {
            switch (style)
            {
                case UIElementBorderStyle.None:
                case UIElementBorderStyle.Default:
                    return BorderStyle.None;
                case UIElementBorderStyle.Inset:
                case UIElementBorderStyle.InsetSoft:
                case UIElementBorderStyle.Raised:
                case UIElementBorderStyle.RaisedSoft:
                case UIElementBorderStyle.Etched:
                    return BorderStyle.Fixed3D;
                default:
                    return BorderStyle.FixedSingle;
            }
        }

        /// <summary>Draws a border of <paramref name="style"/> round <paramref name="rect"/>.</summary>
        public static void DrawBorder(Graphics g, Rectangle rect, UIElementBorderStyle style, Color color)
        {
            if (style == UIElementBorderStyle.None || style == UIElementBorderStyle.Default || rect.Width <= 0 || rect.Height <= 0) return;
            if (color.IsEmpty) color = SystemColors.ControlDark;
            rect.Width -= 1; rect.Height -= 1;
            using (var pen = new Pen(color))
            {
                // Every style but Dotted and Dashed is drawn here as one solid rectangle, so
                // Inset, Raised and Etched come out flat, unlike the library, which draws them as
                // 3D borders.
                if (style == UIElementBorderStyle.Dotted) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                else if (style == UIElementBorderStyle.Dashed) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                g.DrawRectangle(pen, rect);
            }
        }

        /// <summary>Fills the back of a control with the appearance's colour or gradient.</summary>
        public static bool PaintBack(Graphics g, Rectangle rect, Appearance a)
        {
            if (a == null || a.BackColor.IsEmpty || rect.Width <= 0 || rect.Height <= 0) return false;
            Color c2 = a.BackColor2.IsEmpty ? a.BackColor : a.BackColor2;
            // Only the four linear gradient styles are drawn as gradients here; any other gradient
            // style fills solid with BackColor, where the library draws that gradient.
            if (a.BackGradientStyle == GradientStyle.Horizontal || a.BackGradientStyle == GradientStyle.Vertical ||
                a.BackGradientStyle == GradientStyle.ForwardDiagonal || a.BackGradientStyle == GradientStyle.BackwardDiagonal)
            {
                var mode = a.BackGradientStyle == GradientStyle.Horizontal ? System.Drawing.Drawing2D.LinearGradientMode.Horizontal
                    : a.BackGradientStyle == GradientStyle.Vertical ? System.Drawing.Drawing2D.LinearGradientMode.Vertical
                    : a.BackGradientStyle == GradientStyle.ForwardDiagonal ? System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal
                    : System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
                using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, a.BackColor, c2, mode))
                    g.FillRectangle(brush, rect);
            }
            else
            {
                using (var brush = new SolidBrush(a.BackColor)) g.FillRectangle(brush, rect);
            }
            return true;
        }
    }
}
