/*
 * Stacks an HTML view filling the upper area above an audio-recording control docked along the
 * bottom, and presents both as one INoteModuleView. One of the two Initialize overloads must run
 * before any other member, since every property and method delegates to HtmlView, which is null
 * until then. The HTML view's six events are re-raised with this control as sender, so hosts
 * subscribe here and never to the inner view.
 */
using ZendeTor;
using NorroTra.Modules.Common;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// Combines the html view (with placeholders) and the record audio control
    /// </summary>
    public partial class NoteModuleRecordView : UserControl, INoteModuleView
    {
        /// <summary>
        /// Each Initialize call creates a new view and adds it to HtmlPanel without removing any
        /// earlier one.
        /// </summary>
        private NoteModuleHtmlView HtmlView { get; set; }
        /// <summary>
        /// Initialized only with the visit ID and description, independent of the HTML content.
        /// </summary>
        private RecordAudioView RecordView { get; set; }

        public NoteModuleRecordView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Identifies the content by type and region. Starting is off by default in this overload.
        /// </summary>
        public void Initialize(IVisitData vd, string description, string type, string region,
                                 string html, string customButtonLabel = "", bool allowStart = false, bool showPrompts = false)
        {

            this.HtmlView = new NoteModuleHtmlView() { Dock = DockStyle.Fill };
            this.HtmlPanel.Controls.Add(this.HtmlView);
            // Wiring precedes HtmlView.Initialize, so events the view raises while initializing
            // already reach this control's subscribers.
            this.WireHtmlView();

            this.RecordView = new RecordAudioView() { Dock = DockStyle.Fill };
            this.RecordPanel.Controls.Add(this.RecordView);

            this.HtmlView.Initialize(vd, description, type, region, html, customButtonLabel, allowStart, showPrompts);
            this.RecordView.Initialize(vd.VisitID, description, "");
        }

        /// <summary>
        /// Identifies the content by note-module ID and view index. Unlike the other overload,
        /// allowStart defaults to true.
        /// </summary>
        public void Initialize(IVisitData vd, int noteModuleId, int viewIdx, string description,
                                 string html, string customButtonLabel = "", bool allowStart = true, bool showPrompts = false)
        {

            this.HtmlView = new NoteModuleHtmlView() { Dock = DockStyle.Fill };
            this.HtmlPanel.Controls.Add(this.HtmlView);
            this.WireHtmlView();

            this.RecordView = new RecordAudioView() { Dock = DockStyle.Fill };
            this.RecordPanel.Controls.Add(this.RecordView);

            this.HtmlView.Initialize(vd, noteModuleId, viewIdx, description, html, customButtonLabel, allowStart, showPrompts);
            this.RecordView.Initialize(vd.VisitID, description, "");
        }

        public string Html
        {
            get
            {
                return this.HtmlView.Html;
            }
            set
            {
                this.HtmlView.Html = value;
            }
        }

        public void RemoveBorder()
        {
            this.HtmlView.RemoveBorder();
        }

        public void LoadList()
        {
            this.HtmlView.LoadList();
        }

        public void StartTimer()
        {
            this.HtmlView.StartTimer();
        }

        public void HighlightElement(string id)
        {
            this.HtmlView.HighlightElement(id);
        }

        public void UnhighlightElement(string id)
        {
            this.HtmlView.UnhighlightElement(id);
        }

        /// <summary>
        /// The inner view's change event comes back out through OnHtmlChanged by way of the
        /// forwarding handler.
        /// </summary>
        public void TriggerHtmlChanged()
        {
            this.HtmlView.TriggerHtmlChanged();
        }
       
        //
        // events
        //
        public event EventHandler<PhEventArgs> OnPlaceholderClicked;

        public event EventHandler<TextEventArgs> OnHtmlChanged;

        public event EventHandler OnRefresh;

        public event EventHandler OnStart;

        public event EventHandler OnCustomButtonClicked;

        public event EventHandler<TextEventArgs> OnSave;
        //
        // misc
        //
        private void WireHtmlView()
        {
            // Each forwarding handler is subscribed once per new HtmlView.
            this.HtmlView.OnPlaceholderClicked += this.HtmlView_OnPlaceholderClicked;
            this.HtmlView.OnHtmlChanged += this.HtmlView_OnHtmlChanged;
            this.HtmlView.OnRefresh += this.HtmlView_OnRefresh;
            this.HtmlView.OnStart += this.HtmlView_OnStart;
            this.HtmlView.OnCustomButtonClicked += this.HtmlView_OnCustomButtonClicked;
            this.HtmlView.OnSave += this.HtmlView_OnSave;
        }

        private void HtmlView_OnPlaceholderClicked(object sender, PhEventArgs e)
        {
            // The sender is replaced with this control and the event args pass through unchanged.
            // With no subscriber, the null-conditional call does nothing.
            this.OnPlaceholderClicked?.Invoke(this, e);
        }

        private void HtmlView_OnHtmlChanged(object sender, TextEventArgs e)
        {
            this.OnHtmlChanged?.Invoke(this, e);
        }

        private void HtmlView_OnRefresh(object sender, EventArgs e)
        {
            this.OnRefresh?.Invoke(this, e);
        }

        private void HtmlView_OnStart(object sender, EventArgs e)
        {
            this.OnStart?.Invoke(this, e);
        }

        private void HtmlView_OnCustomButtonClicked(object sender, EventArgs e)
        {
            this.OnCustomButtonClicked?.Invoke(this, e);
        }

        private void HtmlView_OnSave(object sender, TextEventArgs e)
        {
            this.OnSave?.Invoke(this, e);
        }
    }
}
