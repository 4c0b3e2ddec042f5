// Stand-in for the control suite's tooltip manager (Infragistics.Win.UltraWinToolTip), which no
// registry serves. Built on the Windows Forms ToolTip: each control's tooltip info (text, title,
// enabled) is kept and shown through it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public enum ToolTipTextStyle { Default, Raw, Formatted }

    public class UltraToolTipInfo
    {
        private string toolTipText, toolTipTitle;
        private DefaultableBoolean enabled;

        public UltraToolTipInfo() { }

        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            this.toolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            this.toolTipTitle = toolTipTitle;
            this.enabled = enabled;
        }

        internal event EventHandler Changed;

        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public DefaultableBoolean Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// The image is kept here but never shown, unlike the suite's tooltips, which can show an
        /// image.
        /// </summary>
        public ToolTipImage ToolTipImage { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class UltraToolTipManager : Component
    {
        private static readonly Regex Tag = new Regex("<[^>]+>");
        private readonly ToolTip toolTip = new ToolTip { ShowAlways = true };
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();
        private Control shownOn;

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container?.Add(this); }

        public Control ContainingControl { get; set; }
        public int AutoPopDelay { get { return toolTip.AutoPopDelay; } set { toolTip.AutoPopDelay = value <= 0 ? 30000 : value; } }
        public int InitialDelay { get { return toolTip.InitialDelay; } set { toolTip.InitialDelay = value; } }
        public string ToolTipTitle { get { return toolTip.ToolTipTitle; } set { toolTip.ToolTipTitle = value ?? string.Empty; } }
        public ToolTipDisplayStyle DisplayStyle { get; set; }
        public ToolTipTextStyle ToolTipTextStyle { get; set; }
        public bool Enabled { get { return toolTip.Active; } set { toolTip.Active = value; } }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (control == null) return;
            UltraToolTipInfo old;
            if (infos.TryGetValue(control, out old)) old.Changed -= OnInfoChanged;
            if (info == null) { infos.Remove(control); toolTip.SetToolTip(control, null); return; }
            infos[control] = info;
            info.Changed += OnInfoChanged;
            Apply(control, info);
        }

        /// <summary>The control's tooltip info, made empty the first time it is asked for.</summary>
        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!infos.TryGetValue(control, out info))
            {
                info = new UltraToolTipInfo();
                SetUltraToolTip(control, info);
            }
            return info;
        }

        private void OnInfoChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<Control, UltraToolTipInfo> pair in infos)
                if (pair.Value == sender) Apply(pair.Key, pair.Value);
        }

        private string TextOf(UltraToolTipInfo info)
        {
            string text = info.ToolTipText ?? string.Empty;
            // Formatted text is only stripped of its tags here, with <br> turned into line breaks.
            // The suite's manager renders the formatting.
            if (ToolTipTextStyle == ToolTipTextStyle.Formatted || text.Contains("<"))
                text = System.Net.WebUtility.HtmlDecode(Tag.Replace(text.Replace("<br/>", "\n").Replace("<br>", "\n"), string.Empty));
            return text;
        }

        private void Apply(Control control, UltraToolTipInfo info)
        {
            bool on = info.Enabled != DefaultableBoolean.False && !string.IsNullOrEmpty(info.ToolTipText);
            toolTip.SetToolTip(control, on ? TextOf(info) : null);
        }

        /// <summary>Shows the control's tooltip now, at the mouse or at <paramref name="location"/>.</summary>
        public void ShowToolTip(Control control)
        {
            ShowToolTip(control, control.PointToClient(Cursor.Position));
        }

        public void ShowToolTip(Control control, Point location)
        {
            UltraToolTipInfo info;
            if (control == null || !infos.TryGetValue(control, out info) || info.Enabled == DefaultableBoolean.False) return;
            if (!string.IsNullOrEmpty(info.ToolTipTitle)) toolTip.ToolTipTitle = info.ToolTipTitle;
            shownOn = control;
            toolTip.Show(TextOf(info), control, location.X, location.Y + 20, AutoPopDelay);
        }

        public void HideToolTip()
        {
            if (shownOn != null && !shownOn.IsDisposed) toolTip.Hide(shownOn);
            shownOn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
