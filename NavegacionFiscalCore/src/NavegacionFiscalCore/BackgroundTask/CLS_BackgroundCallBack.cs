using System;
using System.Data;
using System.Threading;
using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.BackgroundTask
{
    /// <summary>
    /// Runs work on a thread of its own and hands its progress back to the thread that created it
    /// (the form's UI thread); without a synchronization context the event is raised at once.
    /// </summary>
    public class CLS_BackgroundCallBack
    {
        private readonly SynchronizationContext context = SynchronizationContext.Current;

        public event EventHandler<CLS_BackgroundResponse> GralCallBack;

        public void FireEvent(CLS_BackgroundResponseInfo info)
        {
            var e = new CLS_BackgroundResponse { Response = info };
            if (context == null)
                GralCallBack?.Invoke(this, e);
            else
                context.Post(_ => GralCallBack?.Invoke(this, e), null);
        }

        public void RunMethod(Thread t)
        {
            t.IsBackground = true;
            t.Start();
        }

        public void RunMethod(Thread t, CLS_Enums_Info.ApartmentState state)
        {
            // The project's enum numbers differ from System.Threading's, so it is converted by name.
            ApartmentState apartment;
            if (Enum.TryParse(state.ToString(), out apartment))
                t.SetApartmentState(apartment);
            RunMethod(t);
        }
    }

    public class CLS_BackgroundResponseInfo
    {
        public string StepCustom { get; set; }
        public string MssgGral { get; set; }
        public string MssgDet { get; set; }
        public string MssgError { get; set; }
        public bool BoolValue { get; set; }
        public string StrValue { get; set; }
        public DataTable TableValue { get; set; }
    }

    public class CLS_BackgroundResponse : EventArgs
    {
        public CLS_BackgroundResponseInfo Response { get; set; }
    }
}
