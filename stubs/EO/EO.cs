// Plain stand-in for a browser engine (EO.WebBrowser): no network, no page content, no script engine.
// A navigation raises BeforeNavigate, UrlChanged and LoadCompleted (status 200) asynchronously on the
// thread that owns the view; scripts return JSObject.Null; nothing is downloaded or printed.
// Every navigation and every script is written as one line to standard output.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace EO.WebBrowser
{
    public class WebView : IDisposable
    {
        public event BeforeNavigateHandler BeforeNavigate;
        public event LoadCompletedEventHandler LoadCompleted;
        public event NewWindowHandler NewWindow;
        public event BeforeDownloadHandler BeforeDownload;
        public event DownloadEventHandler DownloadCompleted;
        public event ShouldForceDownloadHandler ShouldForceDownload;
        public event BeforePrintHandler BeforePrint;
        public event AfterPrintHandler AfterPrint;
        public event CertificateErrorHandler CertificateError;
        public event EventHandler UrlChanged;

        private readonly SynchronizationContext context;
        private readonly Thread owner;
        private volatile bool created, disposed;

        /// <summary>A view owned by the creating thread (the UI thread), or by a runner of its own when that thread has no context.</summary>
        public WebView()
        {
            context = SynchronizationContext.Current;
            owner = Thread.CurrentThread;
            if (context == null)
            {
                ThreadRunner = new ThreadRunner();
                context = ThreadRunner.Context;
                owner = ThreadRunner.Thread;
            }
        }

        internal WebView(ThreadRunner runner)
        {
            ThreadRunner = runner;
            context = runner.Context;
            owner = runner.Thread;
            created = true;
        }

        public bool IsCreated => created && !disposed;
        public bool CanEvalScript => IsCreated && !string.IsNullOrEmpty(Url);
        /// <summary>
        /// Always IntPtr.Zero in this stub, where EO.WebBrowser gives the native window handle of
        /// the view.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;
        public string Url { get; set; }
        public string Title { get; set; }
        public string StatusMessage => string.Empty;
        public object ObjectForScripting { get; set; }
        public object InputMsgFilter { get; set; }
        public ThreadRunner ThreadRunner { get; }
        public EO.WebEngine.Engine Engine { get; } = new EO.WebEngine.Engine();

        public void Create(IntPtr h) { created = true; }
        public void Destroy() { created = false; }
        public void Close(bool b) { created = false; }
        public void Dispose() { disposed = true; }
        /// <summary>
        /// Does nothing here, whereas EO.WebBrowser processes pending window messages.
        /// </summary>
        public static void DoEvents() { }
        public void GoBack() { }
        public void Reload() { if (!string.IsNullOrEmpty(Url)) LoadUrl(Url); }
        public void StopLoad() { }
        public void SendChar(char c) { }
        public void SendKeyEvent(bool down, KeyCode k) { }
        public void SetFocus(bool b) { }

        public object EvalScript(string s) => EvalScript(s, true);
        /// <summary>
        /// Logs the script and always returns JSObject.Null, ignoring autoWrap, where EO.WebBrowser
        /// runs the script in the loaded page and returns its result.
        /// </summary>
        public object EvalScript(string s, bool autoWrap)
        {
            Console.WriteLine("EO script: " + OneLine(s));
            return JSObject.Null;
        }

        /// <summary>
        /// Each call gives a new Window with an empty document, not the DOM of the page at Url.
        /// </summary>
        public EO.WebBrowser.DOM.Window GetDOMWindow() => new EO.WebBrowser.DOM.Window();
        /// <summary>
        /// Always the same empty page, whatever was loaded, where EO.WebBrowser returns the loaded
        /// page's HTML.
        /// </summary>
        public string GetHtml() => "<html><head></head><body></body></html>";

        public NavigationTask LoadUrl(string url)
        {
            var task = new NavigationTask();
            Console.WriteLine("EO navigate: " + OneLine(url));
            if (disposed)
                task.Done.Set();
            else
                try { context.Post(_ => Navigate(url, task), null); }
                catch (Exception ex) { Console.WriteLine("EO navigate failed: " + OneLine(ex.Message)); task.Done.Set(); }
            return task;
        }

        /// <summary>Blocks until the navigation's events have run; on the owning thread they run at once.</summary>
        public bool LoadUrlAndWait(string url)
        {
            if (disposed)
                return false;
            if (Thread.CurrentThread == owner)
            {
                Console.WriteLine("EO navigate: " + OneLine(url));
                Navigate(url, new NavigationTask());
                return true;
            }
            return LoadUrl(url).Done.WaitOne();
        }

        private void Navigate(string url, NavigationTask task)
        {
            try
            {
                if (disposed)
                    return;
                BeforeNavigate?.Invoke(this, new BeforeNavigateEventArgs(url));
                Url = url;
                Title = url;
                UrlChanged?.Invoke(this, EventArgs.Empty);
                LoadCompleted?.Invoke(this, new LoadCompletedEventArgs(url, 200));
            }
            catch (Exception ex)
            {
                Console.WriteLine("EO handler error: " + OneLine(ex.Message));
            }
            finally
            {
                task.Done.Set();
            }
        }

        internal static string OneLine(string s) => (s ?? string.Empty).Replace("\r", " ").Replace("\n", " ");
    }
    public class NavigationTask { internal readonly ManualResetEvent Done = new ManualResetEvent(false); }
    public delegate void BeforeNavigateHandler(object sender, BeforeNavigateEventArgs e);
    public delegate void LoadCompletedEventHandler(object sender, LoadCompletedEventArgs e);
    public delegate void NewWindowHandler(object sender, NewWindowEventArgs e);
    public delegate void BeforeDownloadHandler(object sender, BeforeDownloadEventArgs e);
    public delegate void DownloadEventHandler(object sender, DownloadEventArgs e);
    public delegate void ShouldForceDownloadHandler(object sender, ShouldForceDownloadEventArgs e);
    public delegate void BeforePrintHandler(object sender, BeforePrintEventArgs e);
    public delegate void AfterPrintHandler(object sender, AfterPrintEventArgs e);
    public delegate void CertificateErrorHandler(object sender, CertificateErrorEventArgs e);
    public class BeforeNavigateEventArgs : EventArgs
    {
        internal BeforeNavigateEventArgs(string url) { NewUrl = url; FrameName = string.Empty; }
        public string FrameName { get; }
        public string NewUrl { get; }
    }
    public class LoadCompletedEventArgs : EventArgs
    {
        internal LoadCompletedEventArgs(string url, int status) { Url = url; HttpStatusCode = status; }
        public int HttpStatusCode { get; }
        public string Url { get; }
    }
    public class NewWindowEventArgs : EventArgs { public bool Accepted { get; set; } public string TargetUrl { get; } }
    public class DownloadItem { public void Cancel() { } public DownloadState State { get; } public string MimeType { get; } }
    public enum DownloadState { Completed }
    public class BeforeDownloadEventArgs : EventArgs { public string FilePath { get; set; } public DownloadItem Item { get; } public bool ShowDialog { get; set; } }
    public class DownloadEventArgs : EventArgs { public DownloadItem Item { get; } }
    public class ShouldForceDownloadEventArgs : EventArgs { public bool ForceDownload { get; set; } public string MimeType { get; } }
    public class BeforePrintEventArgs : EventArgs { public void Cancel() { } public void Continue(bool showDialog) { } public System.Drawing.Printing.PrinterSettings PrinterSettings { get; } }
    public enum PrintResult { Success }
    public class AfterPrintEventArgs : EventArgs { public PrintResult Result { get; } }
    public class CertificateErrorEventArgs : EventArgs { }
    /// <summary>
    /// InvokeFunction calls nothing and returns null, where EO.WebBrowser calls the named
    /// JavaScript function.
    /// </summary>
    public class JSObject { public static readonly object Null = new JSNull(); public object InvokeFunction(string name, params object[] args) => null; }
    public class JSNull : JSObject { public override string ToString() => string.Empty; }
    public enum KeyCode { }
    public static class Runtime
    {
        private static readonly List<string> licenses = new List<string>();
        /// <summary>Records the licence text it is given; nothing is checked.</summary>
        public static void AddLicense(string license) { lock (licenses) licenses.Add(license); }
    }

    /// <summary>A thread of its own that runs the events of the views it creates, one after another.</summary>
    public class ThreadRunner : IDisposable
    {
        private readonly BlockingCollection<KeyValuePair<SendOrPostCallback, object>> queue = new BlockingCollection<KeyValuePair<SendOrPostCallback, object>>();
        internal readonly Thread Thread;
        internal readonly SynchronizationContext Context;

        public ThreadRunner()
        {
            Context = new RunnerContext(this);
            Thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(Context);
                foreach (var item in queue.GetConsumingEnumerable())
                    item.Key(item.Value);
            }) { IsBackground = true, Name = "EO ThreadRunner" };
            Thread.SetApartmentState(ApartmentState.STA);
            Thread.Start();
        }

        /// <summary>
        /// The options are ignored here, where EO.WebBrowser applies them to the new view.
        /// </summary>
        public WebView CreateWebView(EO.WebEngine.BrowserOptions o) => new WebView(this);
        public void Dispose() { queue.CompleteAdding(); }

        private class RunnerContext : SynchronizationContext
        {
            private readonly ThreadRunner runner;
            public RunnerContext(ThreadRunner runner) { this.runner = runner; }
            public override void Post(SendOrPostCallback d, object state) => runner.queue.Add(new KeyValuePair<SendOrPostCallback, object>(d, state));
        }
    }
}
namespace EO.WebBrowser.DOM
{
    public class Window : EO.WebBrowser.JSObject { public Document document { get; } = new Document(); }
    public class Document : EO.WebBrowser.JSObject
    {
        /// <summary>
        /// Any id gives a new empty Element in this stub, even an id the page does not have, and
        /// getElementsByName always gives exactly one element.
        /// </summary>
        public Element getElementById(string id) => new Element();
        public Element[] getElementsByName(string name) => new[] { new Element() };
    }
    public class Element : EO.WebBrowser.JSObject { }
}
namespace EO.WebEngine
{
    public class Engine { public CookieManager CookieManager { get; } = new CookieManager(); }
    /// <summary>
    /// SetCookie stores nothing, and the Cookie constructor drops its name and value, so no cookie
    /// reaches any page; EO.WebBrowser's cookie manager keeps the cookie for its domain.
    /// </summary>
    public class CookieManager { public void SetCookie(Cookie c) { } }
    public class Cookie { public Cookie(string name, string value) { } public string Domain { get; set; } }
    /// <summary>
    /// SetDefaultWebViewOptions ignores its argument here, so AllowJavaScript and EnableWebSecurity
    /// change nothing.
    /// </summary>
    public class EngineOptions { public static EngineOptions Default { get; } = new EngineOptions(); public void SetDefaultWebViewOptions(WebViewOptions o) { } }
    public class WebViewOptions { public bool AllowJavaScript { get; set; } public bool EnableWebSecurity { get; set; } }
    public class BrowserOptions { public bool AllowJavaScript, AllowJavaScriptAccessClipboard, AllowJavaScriptCloseWindow, AllowJavaScriptDOMPaste, AllowZooming; }
}
namespace EO.WinForm
{
    /// <summary>Shows its background image; a view attached to it counts as created.</summary>
    public class WebControl : Control
    {
        private EO.WebBrowser.WebView webView;
        public EO.WebBrowser.WebView WebView
        {
            get => webView;
            set { webView = value; value?.Create(IntPtr.Zero); }
        }
    }
}
