// Plain stand-in for the EO.WebBrowser engine (no network, no page content, no script engine): see README.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Net;

namespace EO.WebBrowser { internal static class NamespaceMarker { } }
namespace EO.WebBrowser.DOM { internal static class NamespaceMarker { } }
namespace EO.WebEngine { internal static class NamespaceMarker { } }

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
        public bool CanEvalScript { get; }
        public void Close(bool b) { }
        public void Create(IntPtr h) { }
        public void Destroy() { }
        public static void DoEvents() { }
        public EO.WebEngine.Engine Engine { get; }
        public object EvalScript(string s) => null;
        public object EvalScript(string s, bool autoWrap) => null;
        public EO.WebBrowser.DOM.Window GetDOMWindow() => null;
        public string GetHtml() => null;
        public void GoBack() { }
        public IntPtr Handle { get; }
        public object InputMsgFilter { get; set; }
        public bool IsCreated { get; }
        public NavigationTask LoadUrl(string url) => null;
        public bool LoadUrlAndWait(string url) => false;
        public object ObjectForScripting { get; set; }
        public void Reload() { }
        public void SendChar(char c) { }
        public void SendKeyEvent(bool down, KeyCode k) { }
        public void SetFocus(bool b) { }
        public string StatusMessage { get; }
        public void StopLoad() { }
        public ThreadRunner ThreadRunner { get; }
        public string Title { get; set; }
        public string Url { get; set; }
        public void Dispose() { }
    }
    public class NavigationTask { }
    public delegate void BeforeNavigateHandler(object sender, BeforeNavigateEventArgs e);
    public delegate void LoadCompletedEventHandler(object sender, LoadCompletedEventArgs e);
    public delegate void NewWindowHandler(object sender, NewWindowEventArgs e);
    public delegate void BeforeDownloadHandler(object sender, BeforeDownloadEventArgs e);
    public delegate void DownloadEventHandler(object sender, DownloadEventArgs e);
    public delegate void ShouldForceDownloadHandler(object sender, ShouldForceDownloadEventArgs e);
    public delegate void BeforePrintHandler(object sender, BeforePrintEventArgs e);
    public delegate void AfterPrintHandler(object sender, AfterPrintEventArgs e);
    public delegate void CertificateErrorHandler(object sender, CertificateErrorEventArgs e);
    public class BeforeNavigateEventArgs : EventArgs { public string FrameName { get; } public string NewUrl { get; } }
    public class LoadCompletedEventArgs : EventArgs { public int HttpStatusCode { get; } public string Url { get; } }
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
    public class JSObject { public static readonly object Null; public object InvokeFunction(string name, params object[] args) => null; }
    public class JSNull { }
    public enum KeyCode {  }
    public static class Runtime { public static void AddLicense(string license) { } }
    public class ThreadRunner : IDisposable { public WebView CreateWebView(EO.WebEngine.BrowserOptions o) => null; public void Dispose() { } }
}
namespace EO.WebBrowser.DOM
{
    public class Window : EO.WebBrowser.JSObject { public Document document { get; } }
    public class Document : EO.WebBrowser.JSObject
    {
        public Element getElementById(string id) => null;
        public Element[] getElementsByName(string name) => null;
    }
    public class Element : EO.WebBrowser.JSObject { }
}
namespace EO.WebEngine
{
    public class Engine { public CookieManager CookieManager { get; } }
    public class CookieManager { public void SetCookie(Cookie c) { } }
    public class Cookie { public Cookie(string name, string value) { } public string Domain { get; set; } }
    public class EngineOptions { public static EngineOptions Default { get; } public void SetDefaultWebViewOptions(WebViewOptions o) { } }
    public class WebViewOptions { public bool AllowJavaScript { get; set; } public bool EnableWebSecurity { get; set; } }
    public class BrowserOptions { public bool AllowJavaScript, AllowJavaScriptAccessClipboard, AllowJavaScriptCloseWindow, AllowJavaScriptDOMPaste, AllowZooming; }
}
namespace EO.WinForm
{
    public class WebControl : Control { public EO.WebBrowser.WebView WebView { get; set; } }
}

