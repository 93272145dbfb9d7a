// TEMPORARY SCAFFOLD (not project code): declarations that let the build bind until the real classes are written. Remove each as its real class lands.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NavegacionFiscalCore.BusinessLayer.Classes
{
    public partial class CLS_SatWebBase
    {
        public CLS_SatWebBase() { }
        public CLS_SatWebBase(System.Windows.Forms.WebBrowser wb) { }
        public virtual void Start() { }
        public virtual void Start(NavegacionFiscalCore.EntityObjects.CLS_FielTemporalInfo fiel) { }
        protected virtual void SATWebBrowser_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e) { }
        public virtual NavegacionFiscalCore.EntityObjects.CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType SyncProcess { get; set; }
        public virtual void ProcessFinished() { }
        public static byte[] ReadFile(string path) => null;
        public string ConnectionString, ErrorMessage;
        public NavegacionFiscalCore.EntityObjects.CLS_FielTemporalInfo FielConfig;
        public int TimeOut; public bool WaitForFinish;
        public void Wait(int seconds) { }
        public bool DownloadCerKey(params object[] a) => false;
    }
    public partial class CLS_Opensslkey { }
    public partial class CLS_WebUtils { public static System.Net.CookieContainer GetCookieContainer(Uri url) => null; }
}
namespace NavegacionFiscalCore.BusinessLayer.Classes { public partial class CLS_Opensslkey {
    public dynamic SignString(params object[] a) => null;
} }
namespace NavegacionFiscalCore.BusinessLayer.Classes { public partial class CLS_SatWebBase {
    public dynamic ProcessFinished(params object[] a) => null;
    public dynamic ReadFile(params object[] a) => null;
} }
namespace NavegacionFiscalCore.BusinessLayer.Classes { public partial class CLS_WebUtils {
} }
namespace NavegacionFiscalCore.EntityObjects.Procesos
{
    public partial class CLS_NasaProcess_Info { }
    public partial class CLS_LorvavexProcess_Info : CLS_NasaProcess_Info { }
}
namespace NavegacionFiscalCore.BusinessLayer.Procesos { public partial class CLS_NasaProcess_BAL { } }
namespace NavegacionFiscalCore.EntityObjects.Procesos { public partial class CLS_LorvavexProcess_Info {
    public dynamic DESCRIPTION;
    public dynamic FORM;
    public dynamic ISAUTO;
    public dynamic Id;
    public dynamic MODULE;
    public dynamic NAME;
    public dynamic PROCESSID;
    public dynamic SERVER0;
    public dynamic SERVER0IP;
    public dynamic SERVER0PORT;
} }
namespace NavegacionFiscalCore.EntityObjects.Procesos { public partial class CLS_NasaProcess_Info {
    public dynamic DESCRIPTION;
    public dynamic FORM;
    public dynamic ISAUTO;
    public dynamic Id;
    public dynamic MODULE;
    public dynamic NAME;
    public dynamic PROCESSID;
    public dynamic SERVER0;
    public dynamic SERVER0IP;
    public dynamic SERVER0PORT;
} }
