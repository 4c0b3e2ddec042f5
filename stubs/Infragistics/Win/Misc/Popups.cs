// Stand-in for the control suite's popup pieces (Infragistics.Win.Misc popup container, peek
// popup and desktop alert, Infragistics.Win.Peek, Infragistics.Win.UltraMessageBox), which no
// registry serves. Popups show their control in a Windows Forms drop-down that closes when the
// user clicks elsewhere; the alert is a small window in the screen's corner; the message box is
// a plain dialog.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LinkClickedEventArgs = Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs;
using Infragistics.Win.Peek;

// The program reads the message box captions through Infragistics.Win.Resources.Customizer.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("CalroRio")]

namespace Infragistics.Win.Peek
{
    public enum PeekLocation { Default, AtMouse, BelowControl, AboveControl, Center, Overlap }
}

namespace Infragistics.Win
{
    /// <summary>The library's own strings that callers may override (message box captions...).</summary>
    internal static class Resources
    {
        public static Infragistics.Shared.ResourceCustomizer Customizer { get; } = new Infragistics.Shared.ResourceCustomizer();

        public static string GetString(string name, string fallback)
        {
            return Customizer.GetCustomizedString(name) ?? fallback;
        }
    }

    /// <summary>Shows a control in a drop-down that closes on an outside click.</summary>
    internal sealed class PopupHost
    {
        private ToolStripDropDown dropDown;

        public event EventHandler Opened;
        public event EventHandler Closed;

        public bool IsDisplayed { get { return dropDown != null && dropDown.Visible; } }

        public void Show(Control content, Point screenLocation)
        {
            Close();
            if (content == null) return;
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            dropDown.Items.Add(host);
            dropDown.Opened += (s, e) => Opened?.Invoke(this, EventArgs.Empty);
            ToolStripDropDown shown = dropDown;
            dropDown.Closed += (s, e) =>
            {
                shown.Items.Remove(host);
                host.Control?.Parent?.Controls.Remove(host.Control);
                Closed?.Invoke(this, EventArgs.Empty);
            };
            Rectangle screen = Screen.FromPoint(screenLocation).WorkingArea;
            int x = Math.Max(screen.Left, Math.Min(screenLocation.X, screen.Right - content.Width));
            int y = Math.Max(screen.Top, Math.Min(screenLocation.Y, screen.Bottom - content.Height));
            dropDown.Show(new Point(x, y));
            content.Focus();
        }

        public void Close()
        {
            if (dropDown != null && dropDown.Visible) dropDown.Close();
        }
    }
}

namespace Infragistics.Win.Misc
{
    /// <summary>Shows PopupControl as a drop-down.</summary>
    public class UltraPopupControlContainer : Component
    {
        private readonly PopupHost host = new PopupHost();

        public UltraPopupControlContainer()
        {
            host.Opened += (s, e) => Opened?.Invoke(this, EventArgs.Empty);
            host.Closed += (s, e) => Closed?.Invoke(this, EventArgs.Empty);
        }

        public UltraPopupControlContainer(IContainer container) : this() { container?.Add(this); }

        public event EventHandler Opened;
        public event EventHandler Closed;

        public Control PopupControl { get; set; }
        public bool IsDisplayed { get { return host.IsDisplayed; } }

        /// <summary>Shows the popup at the mouse.</summary>
        public void Show() { Show(Cursor.Position); }

        public void Show(Point screenLocation) { host.Show(PopupControl, screenLocation); }

        public void Show(Control owner)
        {
            Show(owner == null ? Cursor.Position : owner.PointToScreen(new Point(0, owner.Height)));
        }

        public void Close() { host.Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) host.Close();
            base.Dispose(disposing);
        }
    }

    /// <summary>Shows Content with a caption in a drop-down near the mouse or an element.</summary>
    public class UltraPeekPopup : Component, ISupportInitialize
    {
        private readonly PopupHost host = new PopupHost();
        private Appearance captionAppearance;
        private Panel frame;

        public UltraPeekPopup()
        {
            host.Opened += (s, e) => Opened?.Invoke(this, EventArgs.Empty);
            host.Closed += (s, e) => Closed?.Invoke(this, EventArgs.Empty);
        }

        public UltraPeekPopup(IContainer container) : this() { container?.Add(this); }

        public void BeginInit() { }
        public void EndInit() { }

        public event EventHandler Opened;
        public event EventHandler Closed;

        public string Caption { get; set; }
        public Control Content { get; set; }
        public bool IsDisplayed { get { return host.IsDisplayed; } }

        public Appearance CaptionAppearance
        {
            get { return captionAppearance ?? (captionAppearance = new Appearance()); }
            set { captionAppearance = value; }
        }

        public void Show() { Show(PeekLocation.Default); }

        public void Show(PeekLocation location) { Show(Cursor.Position, location); }

        public void Show(Point screenLocation) { Show(screenLocation, PeekLocation.Default); }

        public void Show(Point screenLocation, PeekLocation location)
        {
            if (Content == null) return;
            Control shown = Frame();
            Point p = screenLocation;
            if (location == PeekLocation.Center)
            {
                Rectangle screen = Screen.FromPoint(p).WorkingArea;
                p = new Point(screen.Left + (screen.Width - shown.Width) / 2, screen.Top + (screen.Height - shown.Height) / 2);
            }
            else if (location == PeekLocation.AboveControl) p.Y -= shown.Height;
            host.Show(shown, p);
        }

        public void Show(UIElement ownerElement) { Show(ownerElement, PeekLocation.Default); }

        public void Show(UIElement ownerElement, PeekLocation location)
        {
            Control c = ownerElement?.Control;
            if (c == null) { Show(location); return; }
            Rectangle r = ownerElement.Rect;
            Show(c.PointToScreen(new Point(r.Left, r.Bottom)), location);
        }

        public void Show(Control owner, PeekLocation location)
        {
            if (owner == null) { Show(location); return; }
            Show(owner.PointToScreen(new Point(0, owner.Height)), location);
        }

        public void Close() { host.Close(); }

        /// <summary>The content, with a caption bar above it when a caption is set.</summary>
        private Control Frame()
        {
            if (string.IsNullOrEmpty(Caption)) return Content;
            if (frame == null) frame = new Panel { BorderStyle = BorderStyle.FixedSingle };
            frame.Controls.Clear();
            var caption = new Label { Text = Caption, Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(4, 0, 0, 0) };
            if (captionAppearance != null) captionAppearance.ApplyTo(caption);
            Content.Dock = DockStyle.Fill;
            frame.Size = new Size(Content.Width + 2, Content.Height + caption.Height + 2);
            frame.Controls.Add(Content);
            frame.Controls.Add(caption);
            return frame;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) host.Close();
            base.Dispose(disposing);
        }
    }

    /// <summary>What one desktop alert window shows.</summary>
    public class UltraDesktopAlertShowWindowInfo
    {
        public UltraDesktopAlertShowWindowInfo() { }
        public UltraDesktopAlertShowWindowInfo(Image image, string caption, string text) { Image = image; Caption = caption; Text = text; }

        public string Caption { get; set; }
        public string Text { get; set; }
        public string FooterText { get; set; }
        public Image Image { get; set; }
        public bool PinButtonVisible { get; set; }
        public object Data { get; set; }
        public object Key { get; set; }
    }

    public class DesktopAlertLinkClickedEventArgs : EventArgs
    {
        public DesktopAlertLinkClickedEventArgs(UltraDesktopAlertShowWindowInfo windowInfo, LinkClickedEventArgs linkClickedArgs)
        {
            WindowInfo = windowInfo;
            LinkClickedArgs = linkClickedArgs;
        }

        public UltraDesktopAlertShowWindowInfo WindowInfo { get; }
        public LinkClickedEventArgs LinkClickedArgs { get; }
    }

    public delegate void DesktopAlertLinkClickedHandler(object sender, DesktopAlertLinkClickedEventArgs e);

    /// <summary>Shows small alert windows in the corner of the screen that close by themselves.</summary>
    public class UltraDesktopAlert : Component, ISupportInitialize
    {
        private static readonly Regex Anchor = new Regex("<a[^>]*href=\"([^\"]*)\"[^>]*>(.*?)</a>", RegexOptions.IgnoreCase);
        private static readonly Regex Tag = new Regex("<[^>]+>");
        private int openCount;

        public UltraDesktopAlert() { }
        public UltraDesktopAlert(IContainer container) { container?.Add(this); }

        public void BeginInit() { }
        public void EndInit() { }

        public event DesktopAlertLinkClickedHandler DesktopAlertLinkClicked;

        public int AutoCloseDelay { get; set; } = 5000;
        public Size FixedSize { get; set; } = new Size(300, 100);
        /// <summary>
        /// These four appearances are kept but never applied to the alert window, unlike the
        /// library, which styles the caption, text, hot-tracked text and grip area with them;
        /// TreatCaptionAsLink, StyleSetName, TextRenderingMode and UseOsThemes are likewise stored
        /// and ignored here.
        /// </summary>
        public Appearance CaptionAppearance { get; set; } = new Appearance();
        public Appearance TextAppearance { get; set; } = new Appearance();
        public Appearance TextHotTrackAppearance { get; set; } = new Appearance();
        public Appearance GripAreaAppearance { get; set; } = new Appearance();
        public MultipleWindowDisplayStyle MultipleWindowDisplayStyle { get; set; }
        public string StyleSetName { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public DefaultableBoolean TreatCaptionAsLink { get; set; }
        public DefaultableBoolean TreatTextAsLink { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public void Show(string caption, string text, Image image) { Show(new UltraDesktopAlertShowWindowInfo(image, caption, text)); }

        public void Show(UltraDesktopAlertShowWindowInfo info)
        {
            if (info == null) return;
            Size size = FixedSize.IsEmpty ? new Size(300, 100) : FixedSize;
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = size,
                Text = Tag.Replace(info.Caption ?? string.Empty, string.Empty)
            };
            string text = info.Text ?? string.Empty;
            Match m = Anchor.Match(text);
            string linkRef = m.Success ? m.Groups[1].Value : text;
            string shown = Tag.Replace(Anchor.Replace(text, "$2"), string.Empty);
            Control body;
            if (TreatTextAsLink == DefaultableBoolean.True || m.Success)
            {
                var link = new LinkLabel { Text = shown, Dock = DockStyle.Fill, Padding = new Padding(6) };
                link.LinkClicked += (s, e) =>
                {
                    DesktopAlertLinkClicked?.Invoke(this, new DesktopAlertLinkClickedEventArgs(info, new LinkClickedEventArgs(linkRef, shown)));
                    form.Close();
                };
                body = link;
            }
            else body = new Label { Text = shown, Dock = DockStyle.Fill, Padding = new Padding(6) };
            if (info.Image != null) form.Controls.Add(new PictureBox { Image = info.Image, Dock = DockStyle.Left, Width = 40, SizeMode = PictureBoxSizeMode.CenterImage });
            form.Controls.Add(body);
            body.BringToFront();
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            int slot = MultipleWindowDisplayStyle == MultipleWindowDisplayStyle.Tiled ? openCount : 0;
            form.Location = new Point(screen.Right - size.Width - 8, screen.Bottom - (size.Height + 8) * (slot + 1));
            openCount++;
            form.FormClosed += (s, e) => { openCount = Math.Max(0, openCount - 1); form.Dispose(); };
            // No pin button is drawn here, unlike the library, where the user pins the alert open;
            // with PinButtonVisible set, the window instead stays past the delay only if the mouse
            // is inside it when the timer ticks, and then stays until closed by hand.
            if (AutoCloseDelay > 0 && !info.PinButtonVisible)
            {
                var timer = new Timer { Interval = AutoCloseDelay };
                timer.Tick += (s, e) => { timer.Dispose(); if (!form.IsDisposed) form.Close(); };
                timer.Start();
            }
            else if (AutoCloseDelay > 0)
            {
                var timer = new Timer { Interval = AutoCloseDelay };
                timer.Tick += (s, e) => { timer.Dispose(); if (!form.IsDisposed && !form.Bounds.Contains(Cursor.Position)) form.Close(); };
                timer.Start();
            }
            form.Show();
        }
    }
}

namespace Infragistics.Win.UltraMessageBox
{
    public enum MessageBoxStyle { Default, Standard, Vista }

    /// <summary>What one message box shows and which buttons it has.</summary>
    public class UltraMessageBoxInfo : IDisposable
    {
        public string Text { get; set; }
        public string TextFormatted { get; set; }
        public string Caption { get; set; }
        public string Header { get; set; }
        public string HeaderFormatted { get; set; }
        public string Footer { get; set; }
        public string FooterFormatted { get; set; }
        public MessageBoxButtons Buttons { get; set; } = MessageBoxButtons.OK;
        public MessageBoxIcon Icon { get; set; }
        public MessageBoxDefaultButton DefaultButton { get; set; }
        public MessageBoxStyle Style { get; set; }
        public int MinimumWidth { get; set; }
        public DefaultableBoolean EnableSounds { get; set; }
        public IWin32Window Owner { get; set; }

        public void Dispose() { }
    }

    public class UltraMessageBoxManager : Component
    {
        private static readonly Regex Tag = new Regex("<[^>]+>");

        public UltraMessageBoxManager() { }
        public UltraMessageBoxManager(IContainer container) { container?.Add(this); }

        public Control ContainingControl { get; set; }

        private static string Plain(string formatted)
        {
            // Formatted header, text and footer lose their markup here and show as plain text,
            // with br tags turned into line breaks, where the library renders the formatting
            // itself.
            return string.IsNullOrEmpty(formatted) ? null : System.Net.WebUtility.HtmlDecode(Tag.Replace(formatted.Replace("<br/>", "\n").Replace("<br>", "\n"), string.Empty));
        }

        /// <summary>Shows the box as a dialog and answers the button the user chose.</summary>
        public DialogResult ShowMessageBox(UltraMessageBoxInfo info)
        {
            string header = Plain(info.HeaderFormatted) ?? info.Header;
            string text = Plain(info.TextFormatted) ?? info.Text ?? string.Empty;
            string footer = Plain(info.FooterFormatted) ?? info.Footer;
            using (var form = new Form
            {
                Text = info.Caption ?? string.Empty,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                StartPosition = ContainingControl != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                MinimumSize = new Size(Math.Max(300, info.MinimumWidth), 0),
                Padding = new Padding(10)
            })
            {
                var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill, WrapContents = false };
                if (!string.IsNullOrEmpty(header))
                    layout.Controls.Add(new Label { Text = header, AutoSize = true, MaximumSize = new Size(500, 0), Font = new Font(form.Font, FontStyle.Italic) });
                layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(500, 0), Margin = new Padding(3, 8, 3, 8) });
                if (!string.IsNullOrEmpty(footer))
                    layout.Controls.Add(new Label { Text = footer, AutoSize = true, MaximumSize = new Size(500, 0) });
                var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Anchor = AnchorStyles.Right };
                DialogResult[] results = Results(info.Buttons);
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    var b = new Button { Text = Caption(results[i]), DialogResult = results[i], AutoSize = true };
                    buttons.Controls.Add(b);
                    if (i == (int)info.DefaultButton / 0x100 || (i == 0 && info.DefaultButton == MessageBoxDefaultButton.Button1)) form.AcceptButton = b;
                    if (results[i] == DialogResult.Cancel || results.Length == 1) form.CancelButton = b;
                }
                layout.Controls.Add(buttons);
                form.Controls.Add(layout);
                IWin32Window owner = info.Owner ?? ContainingControl?.FindForm();
                return owner != null ? form.ShowDialog(owner) : form.ShowDialog();
            }
        }

        private static DialogResult[] Results(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        /// <summary>The button's caption, as overridden through the library's customizer.</summary>
        private static string Caption(DialogResult result)
        {
            return Infragistics.Win.Resources.GetString("MessageBoxButton" + result, result.ToString());
        }
    }
}
