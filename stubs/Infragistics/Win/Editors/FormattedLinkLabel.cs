// Stand-in for the control suite's formatted text controls (Infragistics.Win.FormattedLinkLabel),
// which no registry serves. The value is a small markup (<a href="...">, <b>, <br/>...): the
// label shows its text with the anchors as clickable links, the editor shows its text and raises
// LinkClicked for a click on an anchor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.FormattedLinkLabel
{
    public enum TextSectionBreakMode { Default, None, Word, ParagraphBreak, OnlyParagraphBreak }

    /// <summary>The editor's right-click commands (the screens ask for all of them).</summary>
    [Flags]
    public enum ContextMenuItems { None = 0, All = -1 }

    public class LinkClickedEventArgs : EventArgs
    {
        public LinkClickedEventArgs(string linkRef, string linkText) : this(linkRef, linkText, MouseButtons.Left) { }

        public LinkClickedEventArgs(string linkRef, string linkText, MouseButtons button)
        {
            LinkRef = linkRef;
            LinkText = linkText;
            Button = button;
        }

        /// <summary>The mouse button that clicked the link.</summary>
        public MouseButtons Button { get; }

        public string LinkRef { get; }
        public string LinkText { get; }

        /// <summary>Whether the link is opened after the handlers ran (only web links are).</summary>
        public bool OpenLink { get; set; } = true;
    }

    public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

    /// <summary>Turns the markup into plain text and the places of its links.</summary>
    internal static class FormattedText
    {
        private static readonly Regex Token = new Regex("<a\\b[^>]*?href\\s*=\\s*[\"']([^\"']*)[\"'][^>]*>(.*?)</a>|<br\\s*/?>|</p>|<[^>]+>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// Tags other than anchors, line breaks and paragraph ends are dropped with their
        /// formatting, so bold and other styled text shows as plain text here, unlike the
        /// Infragistics controls, which render that formatting.
        /// </summary>
        public static string Parse(string markup, List<Tuple<int, int, string>> links)
        {
            if (string.IsNullOrEmpty(markup)) return string.Empty;
            var sb = new StringBuilder();
            int last = 0;
            foreach (Match m in Token.Matches(markup))
            {
                sb.Append(WebUtility.HtmlDecode(markup.Substring(last, m.Index - last)));
                if (m.Groups[1].Success)
                {
                    string text = WebUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "<[^>]+>", string.Empty));
                    links?.Add(Tuple.Create(sb.Length, text.Length, WebUtility.HtmlDecode(m.Groups[1].Value)));
                    sb.Append(text);
                }
                else if (m.Value.StartsWith("<br", StringComparison.OrdinalIgnoreCase) || m.Value.Equals("</p>", StringComparison.OrdinalIgnoreCase))
                    sb.Append(Environment.NewLine);
                last = m.Index + m.Length;
            }
            sb.Append(WebUtility.HtmlDecode(markup.Substring(last)));
            return sb.ToString();
        }

        public static void Open(LinkClickedEventArgs e)
        {
            if (!e.OpenLink || e.LinkRef == null) return;
            if (e.LinkRef.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || e.LinkRef.StartsWith("https://", StringComparison.OrdinalIgnoreCase) ||
                e.LinkRef.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase))
            {
                try { System.Diagnostics.Process.Start(e.LinkRef); } catch (Exception) { }
            }
        }
    }

    public class UltraFormattedLinkLabel : LinkLabel
    {
        private readonly AppearanceHolder appearance;
        private readonly EditorButtonsHost buttons;
        private object value;
        private Appearance linkAppearance, visitedLinkAppearance;
        private UIElementBorderStyle borderStyle;

        /// <summary>Space around the text, as a size: the width on the left and right, the height above and below.</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        public UltraFormattedLinkLabel()
        {
            appearance = new AppearanceHolder(this);
            buttons = new EditorButtonsHost(this, b => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(b, this)));
            LinkArea = new LinkArea(0, 0);
        }

        public new event LinkClickedEventHandler LinkClicked;
        public event EditorButtonEventHandler EditorButtonClick;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        public Appearance LinkAppearance
        {
            get { return linkAppearance ?? (LinkAppearance = new Appearance()); }
            set { linkAppearance = value; if (value != null) value.SubObjectPropChanged += (s, e) => ApplyLinkColors(); ApplyLinkColors(); }
        }

        public Appearance VisitedLinkAppearance
        {
            get { return visitedLinkAppearance ?? (VisitedLinkAppearance = new Appearance()); }
            set { visitedLinkAppearance = value; if (value != null) value.SubObjectPropChanged += (s, e) => ApplyLinkColors(); ApplyLinkColors(); }
        }

        private void ApplyLinkColors()
        {
            if (linkAppearance != null && !linkAppearance.ForeColor.IsEmpty) LinkColor = linkAppearance.ForeColor;
            if (visitedLinkAppearance != null && !visitedLinkAppearance.ForeColor.IsEmpty) VisitedLinkColor = visitedLinkAppearance.ForeColor;
        }

        public EditorButtonsCollection ButtonsLeft { get { return buttons.ButtonsLeft; } }
        public EditorButtonsCollection ButtonsRight { get { return buttons.ButtonsRight; } }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = StyleSupport.ToBorderStyle(value); }
        }

        /// <summary>
        /// StyleSetName and UseAppStyling are only stored: no application style library is applied
        /// here, whereas in Infragistics they choose the style set the control is drawn with.
        /// </summary>
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public TextRenderingMode TextRenderingMode { get; set; }

        /// <summary>The markup shown; anchors become links.</summary>
        [Bindable(true)]
        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                var links = new List<Tuple<int, int, string>>();
                base.Text = FormattedText.Parse(value?.ToString(), links);
                Links.Clear();
                foreach (var l in links) Links.Add(l.Item1, l.Item2, l.Item3);
                if (links.Count == 0) LinkArea = new LinkArea(0, 0);
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { Value = value; }
        }

        /// <summary>A grid cell that shows this label's markup hands on a click on one of its links.</summary>
        internal void RaiseLinkClicked(LinkClickedEventArgs args)
        {
            LinkClicked?.Invoke(this, args);
            FormattedText.Open(args);
        }

        // Mono's LinkLabel looks for a link under the mouse on every move, press and release and
        // throws while it has no text (an empty summary box); an empty label has no link to find.
        protected override void OnMouseMove(MouseEventArgs e) { if (base.Text.Length > 0) base.OnMouseMove(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (base.Text.Length > 0) base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { if (base.Text.Length > 0) base.OnMouseUp(e); }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            var text = e.Link.Start + e.Link.Length <= base.Text.Length ? base.Text.Substring(e.Link.Start, e.Link.Length) : string.Empty;
            var args = new LinkClickedEventArgs(e.Link.LinkData as string, text, e.Button);
            LinkClicked?.Invoke(this, args);
            e.Link.Visited = true;
            FormattedText.Open(args);
        }
    }

    public class FormattedTextEditInfo
    {
        private readonly UltraFormattedTextEditor owner;
        internal FormattedTextEditInfo(UltraFormattedTextEditor owner) { this.owner = owner; }

        /// <summary>Puts markup in at the caret.</summary>
        public void InsertValue(string markup)
        {
            string current = owner.Value?.ToString() ?? string.Empty;
            int at = Math.Min(owner.SelectionStart, current.Length);
            owner.Value = current.Insert(at, markup ?? string.Empty);
        }
    }

    public class UltraFormattedTextEditor : RichTextBox
    {
        private readonly AppearanceHolder appearance;
        private readonly List<Tuple<int, int, string>> links = new List<Tuple<int, int, string>>();
        private object value;
        private bool settingValue;

        public UltraFormattedTextEditor()
        {
            appearance = new AppearanceHolder(this);
            EditInfo = new FormattedTextEditInfo(this);
            DetectUrls = false;
        }

        public event LinkClickedEventHandler LinkClicked;
        public event EventHandler ValueChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        public FormattedTextEditInfo EditInfo { get; }
        public TextSectionBreakMode TextSectionBreakMode { get; set; }
        public string StyleSetName { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public bool UseAppStyling { get; set; } = true;
        /// <summary>The editing commands offered on a right-click; None leaves no menu.</summary>
        public ContextMenuItems ContextMenuItems
        {
            get { return contextMenuItems; }
            set
            {
                contextMenuItems = value;
                if (value == ContextMenuItems.None) { ContextMenuStrip = null; return; }
                var menu = new ContextMenuStrip();
                menu.Items.Add("Cut", null, (s, e) => Cut());
                menu.Items.Add("Copy", null, (s, e) => Copy());
                menu.Items.Add("Paste", null, (s, e) => Paste());
                menu.Items.Add("Select All", null, (s, e) => SelectAll());
                ContextMenuStrip = menu;
            }
        }
        private ContextMenuItems contextMenuItems;

        /// <summary>The markup; the editor shows its text with the links underlined.</summary>
        [Bindable(true)]
        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                links.Clear();
                settingValue = true;
                try
                {
                    base.Text = FormattedText.Parse(value?.ToString(), links);
                    foreach (var l in links)
                    {
                        Select(l.Item1, l.Item2);
                        SelectionColor = Color.Blue;
                        SelectionFont = new Font(Font, FontStyle.Underline);
                    }
                    Select(0, 0);
                }
                finally { settingValue = false; }
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Text the user typed (not the markup set through Value) becomes the value.
            if (!ReadOnly && !settingValue) { value = base.Text; links.Clear(); }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            int index = GetCharIndexFromPosition(mevent.Location);
            foreach (var l in links)
            {
                if (index < l.Item1 || index >= l.Item1 + l.Item2) continue;
                var args = new LinkClickedEventArgs(l.Item3, base.Text.Substring(l.Item1, l.Item2), mevent.Button);
                LinkClicked?.Invoke(this, args);
                FormattedText.Open(args);
                break;
            }
        }
    }
}
