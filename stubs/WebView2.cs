// Stand-in for the WebView2 browser control (a renderer, not rebuilt here). It keeps the
// current address and a history, raises the events the program listens to, and shows the
// address as text; it renders no page. PostFromPage is what a page script would post.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2
    {
        private readonly Control view;
        private readonly List<string> history = new List<string>();

        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public CoreWebView2(Control view)
        {
            this.view = view;
        }

        public string Source { get; private set; }

        // The last message the program posted to the page.
        public string MessageToPage { get; private set; }

        /// <summary>
        /// Raises NavigationCompleted before returning; the WebView2 control raises it later, once
        /// the page has loaded.
        /// </summary>
        public void Navigate(string uri)
        {
            history.Add(uri);
            Show(uri);
        }

        public void Reload()
        {
            Show(Source);
        }

        public void PostWebMessageAsString(string webMessageAsString)
        {
            MessageToPage = webMessageAsString;
        }

        public void PostFromPage(string message)
        {
            WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs(message));
        }

        internal void GoBack()
        {
            if (history.Count < 2) return;
            history.RemoveAt(history.Count - 1);
            Show(history[history.Count - 1]);
        }

        private void Show(string uri)
        {
            Source = uri;
            view.Text = uri;
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
        }
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        private readonly string message;

        public CoreWebView2WebMessageReceivedEventArgs(string message)
        {
            this.message = message;
        }

        public string TryGetWebMessageAsString()
        {
            return message;
        }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        public CoreWebView2 CoreWebView2 { get; private set; }

        /// <summary>
        /// Completes at once, unlike the control, whose setup finishes asynchronously.
        /// </summary>
        public Task EnsureCoreWebView2Async()
        {
            if (CoreWebView2 == null) CoreWebView2 = new CoreWebView2(this);
            return Task.CompletedTask;
        }

        public void GoBack()
        {
            CoreWebView2?.GoBack();
        }

        private readonly Label address = new Label { Dock = DockStyle.Fill };

        public WebView2()
        {
            Controls.Add(address);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            address.Text = Text;
        }
    }
}
