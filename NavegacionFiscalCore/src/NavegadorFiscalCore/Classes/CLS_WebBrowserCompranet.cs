using EO.WebBrowser;
using NavegacionFiscalCore.BackgroundTask;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Navegador COMPRANET: el mismo manejo que el de PROCURA (credenciales, firma, sesión y
    /// revisión de permisos) sobre las páginas y permisos de la sección COMPRANET.
    /// </summary>
    public class CLS_WebBrowserCompranet : CLS_WebBrowserProcura
    {
        public CLS_WebBrowserCompranet(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase, callBack)
        {
        }

        protected override string Seccion => "COMPRANET";
    }
}
