/*
 * Hosts a WebView2 browser filling the control and serves it through IWebView. The constructor
 * starts setup in the background with a browser data folder under the user's temp path.
 * OnInitialized fires when that setup finishes, and callers should wait for it before Initialize
 * or NavigateToString, since both use CoreWebView2. Script messages come back as JSON through
 * OnMessageReceived, and a page's request to close its window closes the host form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using ZendeTor;
using NorroTra;

namespace CalroRio.Modules.Web
{
    public partial class WebView : UserControl, IWebView
    {
        public event EventHandler OnInitialized;           //Raise when the control is initialized
        public event EventHandler<TextEventArgs> OnMessageReceived;           //Raise when the control receieves a message

        public WebView()
        {
            InitializeComponent();
            // Not awaited, so the constructor returns while setup is still running and
            // CoreWebView2 is still null.
            InitializeAsync();
        }

        async void InitializeAsync()
        {
            CoreWebView2Environment environment = null;
            string tmp = Path.GetTempPath();
            // Handlers are attached before EnsureCoreWebView2Async so the completion event cannot
            // be missed.
            MyWebView.CoreWebView2InitializationCompleted += WebView_CoreWebView2InitializationCompleted;
            MyWebView.WebMessageReceived += WebView_WebMessageReceived;
            environment = await CoreWebView2Environment.CreateAsync(null, tmp, null);
            await MyWebView.EnsureCoreWebView2Async(environment);
            // Can only be hooked after the await, once CoreWebView2 exists.
            MyWebView.CoreWebView2.WindowCloseRequested += CoreWebView2_WindowCloseRequested;
        }

        //Navigate to the given url
        public void Initialize(string url)
        {
            MyWebView.CoreWebView2.Navigate(url);
        }

        public void NavigateToString(string html)
        {
            MyWebView.CoreWebView2.NavigateToString(html);
        }

        //Set the cursor to waiting
        public void ShowWaitCursor()
        {
            Methods.ShowWaitCursor(this);
        }

        //Set the cursor to default
        public void ShowDefaultCursor()
        {
            Methods.ShowDefaultCursor(this);
        }

        //raise the OnInitialized event
        private void WebView_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            // CoreWebView2 is null when creation failed; the blank page is loaded only on success,
            // but OnInitialized is raised either way.
            if (MyWebView.CoreWebView2 != null)
                MyWebView.Source = new Uri("about:blank");               //Clear the browser
            OnInitialized?.Invoke(this, EventArgs.Empty);
        }


        //Receive messages from web content
        private void WebView_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            // The payload is JSON text, so a page posting the plain string hi arrives here as "hi"
            // with its quotes.
            string message = e.WebMessageAsJson;
            OnMessageReceived?.Invoke(this, new TextEventArgs(message));
        }

        //close the form
        private void CoreWebView2_WindowCloseRequested(object sender, object e)
        {
            // Relies on the control sitting on a form.
            ParentForm.Close();
        }
    }
}
