using System;

namespace NavegacionFiscalCore.BackgroundTask
{
    public class CLS_BackgroundCallBack
    {
        public void FireEvent(CLS_BackgroundResponseInfo info) { }
        public event EventHandler<CLS_BackgroundResponse> GralCallBack;
        public void RunMethod(System.Threading.Thread t) { }
        public void RunMethod(System.Threading.Thread t, NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.ApartmentState state) { } // project-variant overload (file imported NavegacionFiscalCore.BackgroundTask)
    }
    public class CLS_BackgroundResponseInfo
    {
        public string StepCustom, MssgGral, MssgDet, MssgError, StrValue;
        public bool BoolValue;
        public object TableValue;
    }
    public class CLS_BackgroundResponse : EventArgs { public CLS_BackgroundResponseInfo Response; }
}
