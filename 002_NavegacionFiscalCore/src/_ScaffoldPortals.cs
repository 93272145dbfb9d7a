// TEMPORARY SCAFFOLD (not project code): declarations that let the build bind until the real classes are written. Remove each as its real class lands.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NavegadorFiscalCore.Classes
{
    public partial class CLS_WebBrowserIMSS : CLS_WebBrowserSAT { public CLS_WebBrowserIMSS(EO.WebBrowser.WebView w, NavegacionFiscalCore.BackgroundTask.CLS_BackgroundCallBack c) : base(w, c) { } }
    public partial class CLS_WebBrowserCompranet : CLS_WebBrowserSAT { public CLS_WebBrowserCompranet(EO.WebBrowser.WebView w, NavegacionFiscalCore.BackgroundTask.CLS_BackgroundCallBack c) : base(w, c) { } }
}
namespace NavegadorFiscalCore.Classes { public partial class CLS_WebBrowserCompranet {
} }
namespace NavegadorFiscalCore.Classes { public partial class CLS_WebBrowserIMSS {
} }
