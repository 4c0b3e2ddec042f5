// Stands in for the WebView2 browser runtime (Edge WebView2) and its WinForms control, which the
// program shows web pages with. That runtime is a host program Mono machines lack, so this is a
// plain control in its place: it shows the address and the text of the page (the HTML it is
// given, or the page fetched from the URL) in read-only boxes, and runs no script, so a page never
// posts a message back. Only the members the program calls are here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>The browser environment; here it only stands for a runtime that is present.</summary>
    public class CoreWebView2Environment
    {
        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
        {
            return Task.FromResult(new CoreWebView2Environment());
        }
    }

    public class CoreWebView2EnvironmentOptions
    {
    }

    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        public CoreWebView2WebMessageReceivedEventArgs(string json)
        {
            WebMessageAsJson = json;
        }

        public string WebMessageAsJson { get; }
    }

    /// <summary>The browser behind one control: it loads what it is told to into that control.</summary>
    public class CoreWebView2
    {
        private readonly WinForms.WebView2 _owner;

        internal CoreWebView2(WinForms.WebView2 owner)
        {
            _owner = owner;
        }

        /// <summary>Raised when a page asks to close its window; pages run no script here, so it never is.</summary>
        public event EventHandler<object> WindowCloseRequested;

        public void Navigate(string uri)
        {
            _owner.Load(uri);
        }

        public void NavigateToString(string htmlContent)
        {
            _owner.ShowHtml(htmlContent);
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control, ISupportInitialize
    {
        private readonly TextBox _address = new TextBox { Dock = DockStyle.Top, ReadOnly = true };
        private readonly TextBox _page = new TextBox { Dock = DockStyle.Fill, ReadOnly = true, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = true };
        private Uri _source;
        private bool _initPending;

        public WebView2()
        {
            _page.BackColor = SystemColors.Window;
            Controls.Add(_page);
            Controls.Add(_address);
        }

        public bool AllowExternalDrop { get; set; }

        public CoreWebView2CreationProperties CreationProperties { get; set; }

        public Color DefaultBackgroundColor
        {
            get => _page.BackColor;
            set => _page.BackColor = value;
        }

        public double ZoomFactor { get; set; } = 1;

        /// <summary>Null until EnsureCoreWebView2Async has run.</summary>
        public CoreWebView2 CoreWebView2 { get; private set; }

        public Uri Source
        {
            get => _source;
            set
            {
                _source = value;
                if (CoreWebView2 != null && value != null) Load(value.ToString());
            }
        }

        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;

        /// <summary>Raised for a message a page posts; pages run no script here, so it never is.</summary>
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

        /// <summary>
        /// Creates the browser at once. Initialization completes on the control's own thread once
        /// it has a window, after the caller's await has gone on, as with a runtime that starts
        /// apart from the program.
        /// </summary>
        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(this);
                _initPending = true;
                if (IsHandleCreated) BeginInvoke(new Action(CompleteInit));
            }
            return Task.FromResult(0);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_initPending) BeginInvoke(new Action(CompleteInit));
        }

        private void CompleteInit()
        {
            if (!_initPending) return;
            _initPending = false;
            CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs());
        }

        /// <summary>Shows the address at once and the page's text when it has been fetched.</summary>
        internal void Load(string uri)
        {
            _source = new Uri(uri);
            if (uri == "about:blank")
            {
                Show(uri, "");
                return;
            }
            Show(uri, "Loading ...");
            var client = new WebClient { Encoding = System.Text.Encoding.UTF8 };
            client.DownloadStringTaskAsync(_source).ContinueWith(t =>
            {
                client.Dispose();
                string html = t.IsFaulted ? "The page could not be loaded: " + t.Exception.GetBaseException().Message : t.Result;
                if (!IsDisposed && IsHandleCreated && _source.ToString() == new Uri(uri).ToString()) BeginInvoke(new Action(() => Show(uri, html)));
            });
        }

        internal void ShowHtml(string html)
        {
            _source = new Uri("about:blank");
            Show("about:blank", html);
        }

        private void Show(string address, string html)
        {
            _address.Text = address;
            _page.Text = PageText(html);
        }

        /// <summary>The text a reader sees in the HTML: no script, style or tags, a line for each block.</summary>
        private static string PageText(string html)
        {
            string text = Regex.Replace(html ?? "", @"<(script|style|head)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<!--.*?-->", "", RegexOptions.Singleline);
            text = Regex.Replace(text, @"<(br|/p|/div|/h[1-6]|/li|/tr|/table|/ul|/ol|hr)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</t[dh]\s*>", "\t", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            text = WebUtility.HtmlDecode(text);
            text = Regex.Replace(text, @"[ \t\r\f\v]*\n[ \t\r\f\v]*", "\n");
            text = Regex.Replace(text, @"[ \f\v]{2,}", " ");
            text = Regex.Replace(text, @"\n{3,}", "\n\n");
            return text.Trim().Replace("\n", Environment.NewLine);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
