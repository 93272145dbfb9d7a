/*
 * Creates EO WebBrowser WebView instances for navigation and uses one to save a PDF to disk. The
 * parameterless Create builds a view on a new ThreadRunner with JavaScript, clipboard access,
 * window closing, DOM paste and zoom allowed. The Uri overload then copies the cookies for that
 * address into the engine's cookie manager. DownloadFile builds on that overload: it routes PDF
 * responses into a Temp file and waits on a flag that DownloadCompleted sets.
 */
using EO.WebBrowser;
using EO.WebEngine;
using System;
using System.Net;
using System.Windows.Forms;

namespace NavegacionFiscalCore.BusinessLayer.Classes
{
    /// <summary>
    /// Clase utilizada para preparar un webview para la navegacion web
    /// </summary>
    public class CLS_EOWebView
    {
        /// <summary>
        /// Crea un webview basico
        /// </summary>
        /// <returns></returns>
        public static EO.WebBrowser.WebView Create()
        {
            try
            {
                ThreadRunner lclsRunner = new ThreadRunner();

                BrowserOptions bo = new BrowserOptions
                { 
                    AllowJavaScript = true,
                    AllowJavaScriptAccessClipboard = true,
                    AllowJavaScriptCloseWindow = true,
                    AllowJavaScriptDOMPaste = true,
                    AllowZooming = true
                };

                // The view runs on the runner created just above. DownloadFile later disposes that
                // runner through the view's ThreadRunner property.
                WebView web = lclsRunner.CreateWebView(bo);
                web.CertificateError += (s, e) =>
                {
                };

                web.NewWindow += (s, e) =>
                {
                };
                return web;
            }

            catch (Exception ex)
            {
                throw new Exception(string.Format("CreateIEBrowser: {0}", ex.Message));
            }
        }

        public static WebView Create(Uri Url)
        {
            try
            {
                WebView colBrowser = Create();

                // Only name, value and domain are set on each EO cookie. Path, expiry and secure
                // flags from the System.Net cookie are not set here.
                CookieContainer lclsCookies = CLS_WebUtils.GetCookieContainer(Url);
                foreach (System.Net.Cookie lclsCookie in lclsCookies.GetCookies(Url))
                {
                    EO.WebEngine.Cookie lclsEOCookie = new EO.WebEngine.Cookie(lclsCookie.Name, lclsCookie.Value);
                    lclsEOCookie.Domain = lclsCookie.Domain;
                    colBrowser.Engine.CookieManager.SetCookie(lclsEOCookie);
                }

                return colBrowser;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("CreateIEBrowser: {0}", ex.Message));
            }
        }

        public static string DownloadFile(string url, string fileName)
        {
            try
            {
                // The path is built before loading and always ends in .pdf; for example, fileName
                // report gives the current directory plus \Temp\report.pdf.
                string FileFullPath = Environment.CurrentDirectory + "\\Temp\\" + fileName + ".pdf";
                WebView colBrowser = CLS_EOWebView.Create(new Uri(url));
                bool CanContinue = false;

                colBrowser.ShouldForceDownload += (s, e) =>
                {
                    // Forcing the download only for application/pdf makes PDFs go to disk instead
                    // of rendering in the view.
                    e.ForceDownload = (e.MimeType == "application/pdf");
                };

                colBrowser.CertificateError += (s, e) =>
                {
                };

                colBrowser.BeforeDownload += (s, e) =>
                {
                    e.ShowDialog = false;
                    if (e.Item.MimeType == "application/pdf")
                    {
                        // Non-PDF downloads keep the engine's default FilePath, though their
                        // dialog is still suppressed.
                        e.FilePath = FileFullPath;
                    }
                };

                colBrowser.DownloadCompleted += (s, e) =>
                {
                    CanContinue = true;
                };

                colBrowser.LoadUrlAndWait(url);

                // Polls in one-second steps for at most 120 iterations, about two minutes. The
                // path is returned after the loop whether or not DownloadCompleted set
                // CanContinue.
                for (int x = 0; !CanContinue && x < 120; x++)
                {
                    Wait(1);
                }

                colBrowser.ThreadRunner.Dispose();
                colBrowser.Dispose();
                colBrowser.Destroy();

                return FileFullPath;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("DownloadFileEO: {0}", ex.Message));
            }
        }

        private static void Wait(int Seconds)
        {
            //Este procedimiento espera el numero de segundos recibido como parametro
            DateTime lclsWatcher = DateTime.Now.AddSeconds(Seconds);
            while (DateTime.Now < lclsWatcher)
            {
                // DoEvents keeps the calling thread's message queue pumped during the busy wait.
                Application.DoEvents();
            }
        }
    }
}
