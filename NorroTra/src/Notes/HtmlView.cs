using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CydeVo.Model;
using SpiceLogic.WinHTMLEditor.WinForm;
using ZendeTor;

namespace NorroTra.Modules.Notes
{
    /// <summary>
    /// The note editor: the HTML editor control with placeholder links. A placeholder is an
    /// anchor whose id is the placeholder's id ("m" before a micro note placeholder's id, a
    /// negative number for a bare placeholder type) and whose text is its description. Clicking
    /// inside one raises OnPlaceholderClicked; the handler may change the event's ID and
    /// Description, and the anchor takes them over.
    /// </summary>
    public partial class HtmlView : UserControl
    {
        private static readonly Regex Link = new Regex("<a [^>]*id=\"(?<id>[^\"]*)\"[^>]*>(?<text>.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private TextBox Body;
        private bool Loading;

        public HtmlView()
        {
            InitializeComponent();
            Body = HtmlEditor.Controls.OfType<TextBox>().First();
            Body.TextChanged += Body_TextChanged;
            Body.MouseUp += Body_MouseUp;
            ChangeTimer.Tick += ChangeTimer_Tick;
        }

        public event EventHandler<PhEventArgs> OnPlaceholderClicked;
        public event EventHandler<TextEventArgs> OnHtmlChanged;

        public bool HtmlChanged { get; set; }

        public string Html
        {
            get { return HtmlEditor.BodyHtml; }
            set
            {
                Loading = true;
                HtmlEditor.BodyHtml = value ?? "";
                Loading = false;
            }
        }

        /// <summary>The note as plain text: tags and placeholder links reduced to their text.</summary>
        public string Description
        {
            get { return Regex.Replace(Html.RemoveLinkTags().Replace("</p>", "\r\n").Replace("</div>", "\r\n"), "<[^>]+>", "").Trim(); }
        }

        public string SelectedText
        {
            get { return Body.SelectedText; }
        }

        public int CaretPosition
        {
            get { return Body.SelectionStart; }
            set { Body.SelectionStart = Math.Max(0, Math.Min(value, Body.TextLength)); Body.SelectionLength = 0; }
        }

        /// <summary>With allowSpellCheck, the editor's spell check button is offered.</summary>
        public void Initialize(bool allowSpellCheck)
        {
            HtmlEditor.BtnSpellCheck.Visible = allowSpellCheck;
        }

        /// <summary>Shows the formatting toolbars.</summary>
        public void HtmlToolbarVisible()
        {
            HtmlEditor.Toolbar1.Visible = true;
            HtmlEditor.Toolbar2.Visible = true;
        }

        public string GetHtml()
        {
            return Html;
        }

        public void SetHtml(string html)
        {
            Html = html;
            HtmlChanged = false;
        }

        public void Clear()
        {
            Html = "";
            HtmlChanged = true;
        }

        public void CursorAtEnd()
        {
            CaretPosition = Body.TextLength;
            Body.Focus();
        }

        /// <summary>
        /// Inserts the HTML at the caret and answers the position where it went in.
        /// </summary>
        public int Append(string html)
        {
            int i = CaretPosition;
            Body.SelectedText = html;
            HtmlChanged = true;
            return i;
        }

        public void InsertPlaceholder(NoteModulePlaceholder m)
        {
            Append(PlaceholderLink(m.ID.ToString(), m.Description));
        }

        public void InsertPlaceholder(MicroNotePlaceholder m)
        {
            Append(PlaceholderLink("m" + m.ID.ToString(), m.Description));
        }

        /// <summary>Marks the placeholder with this id, while its value is asked for.</summary>
        public void HighlightElement(string id)
        {
            var m = Link.Matches(Html).Cast<Match>().FirstOrDefault(x => x.Groups["id"].Value == id);
            if (m != null)
            {
                Body.SelectionStart = m.Index;
                Body.SelectionLength = m.Length;
                Body.ScrollToCaret();
            }
        }

        public void UnhighlightElement(string id)
        {
            Body.SelectionLength = 0;
        }

        /// <summary>Change events are raised a moment after typing stops.</summary>
        public void StartTimer()
        {
            ChangeTimer.Start();
        }

        /// <summary>The spell checker is not available here; the text stays as it is.</summary>
        public void RunSpellCheck()
        {
        }

        private static string PlaceholderLink(string id, string description)
        {
            return string.Format("<a id=\"{0}\" href=\"#\">{1}</a>", id, description);
        }

        private void Body_TextChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            HtmlChanged = true;
            ChangeTimer.Stop();
            ChangeTimer.Start();
        }

        private void ChangeTimer_Tick(object sender, EventArgs e)
        {
            ChangeTimer.Stop();
            OnHtmlChanged?.Invoke(this, new TextEventArgs(Html));
        }

        private void Body_MouseUp(object sender, MouseEventArgs e)
        {
            int pos = Body.SelectionStart;
            var m = Link.Matches(Html).Cast<Match>().FirstOrDefault(x => pos > x.Index && pos < x.Index + x.Length);
            if (m == null || OnPlaceholderClicked == null)
                return;
            var args = new PhEventArgs(m.Groups["id"].Value) { Description = m.Groups["text"].Value };
            OnPlaceholderClicked(this, args);
            var link = PlaceholderLink(args.ID, args.Description);
            if (link != m.Value)
            {
                Html = Html.Substring(0, m.Index) + link + Html.Substring(m.Index + m.Length);
                HtmlChanged = true;
                OnHtmlChanged?.Invoke(this, new TextEventArgs(Html));
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HtmlEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this.ChangeTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // HtmlEditor
            // 
            this.HtmlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlEditor.Name = "HtmlEditor";
            this.HtmlEditor.TabIndex = 0;
            // 
            // ChangeTimer
            // 
            this.ChangeTimer.Interval = 500;
            // 
            // HtmlView
            // 
            this.Controls.Add(this.HtmlEditor);
            this.Name = "HtmlView";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
        }

        private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditor;
        private System.Windows.Forms.Timer ChangeTimer;

        #endregion
    }
}
