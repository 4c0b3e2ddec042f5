// Stand-in for the control suite's misc controls (Infragistics.Win.Misc), which no registry
// serves: button, label, panel and group boxes, each built on the nearest Windows Forms control
// so screens show, take input and raise the events their code handles. Appearance settings are
// kept and applied where Windows Forms has the same thing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// What the misc controls share. The controls stand on different Windows Forms bases, so this
    /// is an interface; code casts a control to it to set the appearance.
    /// </summary>
    public interface ControlBase
    {
        Appearance Appearance { get; set; }
    }

    public enum CollapseUIType { Default, None, CollapseButton, ExpandButton }
    public enum GroupBoxHeaderClickAction { Default, None, ToggleExpansionState }
    public enum GroupBoxExpansionIndicator { Default, None, Near, Far }
    public enum GroupBoxViewStyle { Default, Office2000, XP, Office2003, Office2007, Rectangular }
    public enum MultipleWindowDisplayStyle { Default, Cascade, Tiled }

    public class UltraButton : Button, ControlBase
    {
        private readonly AppearanceHolder appearance;
        private Appearance hotTrackAppearance, pressedAppearance;
        private bool hot;

        public UltraButton()
        {
            appearance = new AppearanceHolder(this, ApplyAppearance);
            UseVisualStyleBackColor = true;
        }

        /// <summary>Space around the text, as a size: the width on the left and right, the height above and below.</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); CountInParent(); }
        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); CountInParent(); }

        /// <summary>
        /// Mono sizes an auto-sized panel only from its children anchored left and top: a button anchored
        /// right or bottom is given to the panel as its minimum height (or width, across its dock), as Windows counts it.
        /// </summary>
        private void CountInParent()
        {
            var p = Parent as Panel;
            if (p == null || !p.AutoSize || !shown || Dock != DockStyle.None || (Anchor & (AnchorStyles.Right | AnchorStyles.Bottom)) == 0) return;
            var need = new Size(p.Dock == DockStyle.Top || p.Dock == DockStyle.Bottom ? 0 : Right + Margin.Right + p.Padding.Right,
                p.Dock == DockStyle.Left || p.Dock == DockStyle.Right ? 0 : Bottom + Margin.Bottom + p.Padding.Bottom);
            if (need.Width > p.MinimumSize.Width || need.Height > p.MinimumSize.Height)
                p.MinimumSize = new Size(Math.Max(need.Width, p.MinimumSize.Width), Math.Max(need.Height, p.MinimumSize.Height));
        }

        /// <summary>
        /// A hidden button takes no room in its auto-sized panel, as in Windows: hiding one that counts
        /// there counts the panel's minimum again from the buttons still shown.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (shown == value) return;
            shown = value;
            var p = Parent as Panel;
            if (value) CountInParent();
            else if (p != null && p.AutoSize && Dock == DockStyle.None && (Anchor & (AnchorStyles.Right | AnchorStyles.Bottom)) != 0)
            {
                p.MinimumSize = Size.Empty;
                foreach (Control c in p.Controls) (c as UltraButton)?.CountInParent();
            }
        }
        private bool shown = true;

        private void ApplyAppearance(Appearance a)
        {
            a.ApplyTo(this);
            if (!a.BackColor.IsEmpty) UseVisualStyleBackColor = false;
            Image img = a.GetImage(null);
            if (img != null || Image != null) Image = img;
            ImageAlign = a.GetImageAlign(ContentAlignment.MiddleLeft);
            TextAlign = a.GetTextAlign(ContentAlignment.MiddleCenter);
            if (Image != null && !string.IsNullOrEmpty(Text)) TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        public Appearance HotTrackAppearance { get { return hotTrackAppearance ?? (hotTrackAppearance = new Appearance()); } set { hotTrackAppearance = value; } }
        public Appearance PressedAppearance { get { return pressedAppearance ?? (pressedAppearance = new Appearance()); } set { pressedAppearance = value; } }

        // unset is "", as the screens read it (Extensions.GetBackColor)
        public string StyleSetName { get; set; } = "";
        public bool UseAppStyling { get; set; } = true;
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        public bool AcceptsFocus { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public Size ImageSize { get; set; } = new Size(16, 16);

        /// <summary>A picture whose dark pixels give the button its outline (the button's Region).</summary>
        public Image ShapeImage { get { return shapeImage; } set { shapeImage = value; ApplyShape(); } }
        private Image shapeImage;

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (shapeImage != null) ApplyShape();
            CountInParent();
        }

        private void ApplyShape()
        {
            if (shapeImage == null) { Region = null; return; }
            if (Width <= 0 || Height <= 0) return;
            using (var bmp = new Bitmap(shapeImage, Width, Height))
            {
                var region = new Region(Rectangle.Empty);
                for (int y = 0; y < bmp.Height; y++)
                {
                    int start = -1;
                    for (int x = 0; x <= bmp.Width; x++)
                    {
                        bool dark = x < bmp.Width && bmp.GetPixel(x, y).GetBrightness() < 0.5f && bmp.GetPixel(x, y).A > 0;
                        if (dark && start < 0) start = x;
                        else if (!dark && start >= 0) { region.Union(new Rectangle(start, y, x - start, 1)); start = -1; }
                    }
                }
                Region = region;
            }
        }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        protected override bool ShowFocusCues { get { return ShowFocusRect && base.ShowFocusCues; } }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (hotTrackAppearance != null && !hotTrackAppearance.BackColor.IsEmpty)
            {
                hot = true;
                FlatAppearance.MouseOverBackColor = hotTrackAppearance.BackColor;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hot = false;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (!AcceptsFocus && Parent != null) Parent.SelectNextControl(this, true, true, true, true);
        }
    }

    public class UltraLabel : Label, ControlBase
    {
        private readonly AppearanceHolder appearance;
        private Appearance hotTrackAppearance;
        private UIElementBorderStyle borderStyleOuter;

        public UltraLabel()
        {
            appearance = new AppearanceHolder(this, ApplyAppearance);
        }

        /// <summary>Space around the text, as a size: the width on the left and right, the height above and below.</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        private void ApplyAppearance(Appearance a)
        {
            a.ApplyTo(this);
            Image img = a.GetImage(null);
            if (img != null || Image != null) Image = img;
            ImageAlign = a.GetImageAlign(ContentAlignment.MiddleLeft);
            TextAlign = a.GetTextAlign(ContentAlignment.TopLeft);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        public Appearance HotTrackAppearance { get { return hotTrackAppearance ?? (hotTrackAppearance = new Appearance()); } set { hotTrackAppearance = value; } }

        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }

        public UIElementBorderStyle BorderStyleOuter
        {
            get { return borderStyleOuter; }
            set { borderStyleOuter = value; BorderStyle = StyleSupport.ToBorderStyle(value); }
        }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (UseHotTracking == DefaultableBoolean.True && hotTrackAppearance != null && !hotTrackAppearance.ForeColor.IsEmpty)
                ForeColor = hotTrackAppearance.ForeColor;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (UseHotTracking == DefaultableBoolean.True && hotTrackAppearance != null && !hotTrackAppearance.ForeColor.IsEmpty)
                ForeColor = Appearance.ForeColor.IsEmpty ? DefaultForeColor : Appearance.ForeColor;
        }
    }

    /// <summary>The inner area of an UltraPanel that holds its child controls.</summary>
    public class UltraPanelClientArea : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraPanel : Panel, ControlBase
    {
        private readonly AppearanceHolder appearance;
        private readonly UltraPanelClientArea clientArea;
        private UIElementBorderStyle borderStyle;

        public UltraPanel()
        {
            appearance = new AppearanceHolder(this, ApplyAppearance);
            clientArea = new UltraPanelClientArea { Dock = DockStyle.Fill, Name = "ClientArea" };
            Controls.Add(clientArea);
            // An auto-sized panel follows what its client area holds (a docked toolbar, say).
            clientArea.Layout += (s, e) => { if (AutoSize) Parent?.PerformLayout(); };
        }

        /// <summary>An auto-sized panel is as tall as its top- and bottom-docked children and as wide
        /// as its left- and right-docked ones, and reaches the bottom of its undocked ones (a row laid
        /// out by a flow layout manager).</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            int w = 0, h = 0, bottom = 0;
            foreach (Control c in clientArea.Controls)
            {
                if (!c.Visible) continue;
                if (c.Dock == DockStyle.Top || c.Dock == DockStyle.Bottom) h += c.Height;
                else if (c.Dock == DockStyle.Left || c.Dock == DockStyle.Right) w += c.Width;
                else if (c.Dock == DockStyle.None) bottom = Math.Max(bottom, c.Bottom);
            }
            h = Math.Max(h, bottom);
            Size b = base.GetPreferredSize(proposedSize);
            return new Size(Math.Max(b.Width, w + Padding.Horizontal), Math.Max(b.Height, h + Padding.Vertical));
        }

        private void ApplyAppearance(Appearance a)
        {
            a.ApplyTo(this);
            if (a.ImageBackground != null) { BackgroundImage = a.ImageBackground; BackgroundImageLayout = ImageLayout.Stretch; }
            Invalidate();
        }

        /// <summary>Child controls go here.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UltraPanelClientArea ClientArea { get { return clientArea; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Padding = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? Padding.Empty : new Padding(1); Invalidate(); }
        }

        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }

        public override bool AutoScroll
        {
            get { return clientArea != null ? clientArea.AutoScroll : base.AutoScroll; }
            set { if (clientArea != null) clientArea.AutoScroll = value; }
        }

        public new Size AutoScrollMinSize
        {
            get { return clientArea.AutoScrollMinSize; }
            set { clientArea.AutoScrollMinSize = value; }
        }

        /// <summary>The client area takes the panel's size at once, also while a designer holds the
        /// layout suspended, so what it holds is anchored against the panel's designed size.</summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (clientArea != null && clientArea.Dock == DockStyle.Fill) clientArea.Bounds = new Rectangle(Padding.Left, Padding.Top, Math.Max(0, ClientSize.Width - Padding.Horizontal), Math.Max(0, ClientSize.Height - Padding.Vertical));
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!appearance.HasAppearance || !StyleSupport.PaintBack(e.Graphics, ClientRectangle, appearance.Value))
                base.OnPaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            StyleSupport.DrawBorder(e.Graphics, ClientRectangle, borderStyle, appearance.HasAppearance ? appearance.Value.BorderColor : Color.Empty);
        }
    }

    public class UltraGroupBox : GroupBox, ControlBase, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;

        public UltraGroupBox()
        {
            appearance = new AppearanceHolder(this);
        }

        public void BeginInit() { }
        public void EndInit() { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance ContentAreaAppearance { get; set; } = new Appearance();
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
    }

    /// <summary>The area of an UltraExpandableGroupBox that holds its child controls.</summary>
    public class UltraExpandableGroupBoxPanel : Panel
    {
    }

    /// <summary>A group box whose header click folds it to its header and back.</summary>
    public class UltraExpandableGroupBox : UltraGroupBox
    {
        private bool expanded = true;
        private Size expandedSize;

        public event EventHandler ExpandedStateChanged;
        public event CancelEventHandler ExpandedStateChanging;

        public GroupBoxHeaderClickAction HeaderClickAction { get; set; }
        public GroupBoxExpansionIndicator ExpansionIndicator { get; set; }

        public Size ExpandedSize
        {
            get { return expandedSize.IsEmpty ? Size : expandedSize; }
            set { expandedSize = value; if (expanded) Size = value; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                var cancel = new CancelEventArgs();
                ExpandedStateChanging?.Invoke(this, cancel);
                if (cancel.Cancel) return;
                if (expanded) expandedSize = Size;
                expanded = value;
                foreach (Control c in Controls) c.Visible = value;
                if (Dock != DockStyle.Fill)
                    Size = value ? ExpandedSize : new Size(Width, Font.Height + 8);
                Invalidate();
                ExpandedStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (HeaderClickAction != GroupBoxHeaderClickAction.None && e.Y <= Font.Height + 4) Expanded = !Expanded;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ExpansionIndicator == GroupBoxExpansionIndicator.None) return;
            string mark = expanded ? "\u25B2" : "\u25BC";
            TextRenderer.DrawText(e.Graphics, mark, Font, new Point(Width - Font.Height - 4, 0), ForeColor);
        }
    }

    public class SplitterDragCompletedEventArgs : EventArgs
    {
    }

    public delegate void SplitterDragCompletedEventHandler(object sender, SplitterDragCompletedEventArgs e);

    public class UltraSplitter : Splitter
    {
        public event SplitterDragCompletedEventHandler SplitterDragCompleted;

        public int RestoreExtent { get; set; }
        public CollapseUIType CollapseUIType { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;

        protected override void OnSplitterMoved(SplitterEventArgs sevent)
        {
            base.OnSplitterMoved(sevent);
            SplitterDragCompleted?.Invoke(this, new SplitterDragCompletedEventArgs());
        }
    }
}
