using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace NavegacionFiscalCore.BusinessLayer.Classes
{
    /// <summary>
    /// Base de los procesos que recuperan documentos del portal del SAT con la FIEL
    /// </summary>
    public abstract class CLS_SatWebBase
    {
        protected WebBrowser SATWebBrowser;

        public CLS_FielTemporalInfo FielConfig { get; set; }

        /// <summary>
        /// Arma el temporizador que termina el proceso cuando pasan TimeOut minutos
        /// </summary>
        public bool WaitForFinish { get; set; }

        /// <summary>
        /// Tiempo máximo del proceso en minutos
        /// </summary>
        public int TimeOut { get; set; }

        public string ErrorMessage { get; set; }

        public string ConnectionString { get; set; }

        public abstract CLS_BitacoraOpinionCumplimiento_Info.SyncProcessType SyncProcess { get; set; }

        public CLS_SatWebBase()
        {
        }

        public CLS_SatWebBase(WebBrowser webBrowser)
        {
            SATWebBrowser = webBrowser;
            SATWebBrowser.DocumentCompleted += SATWebBrowser_DocumentCompleted;
        }

        /// <summary>
        /// Inicia el proceso con la FIEL configurada
        /// </summary>
        public void Start()
        {
            Start(new CLS_FielTemporal_BAL().GetFIELInfo());
        }

        public abstract void Start(CLS_FielTemporalInfo FielConfig);

        protected abstract void SATWebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e);

        /// <summary>
        /// Escribe el certificado y la llave de la FIEL guardados en el libro Aud_FielTemporal en una
        /// carpeta temporal propia y deja sus rutas en RutaCertificado y RutaKey
        /// </summary>
        public bool DownloadCerKey(CLS_FielTemporalInfo Fiel, bool SessionStarted, string RFC, string RazonSocial)
        {
            try
            {
                if (Fiel == null)
                    return false;

                var book = new CLS_Book { ConnectionString = this.ConnectionString }.GetBook("Aud_FielTemporal");
                var files = new CLS_FileFieldAttachmentBAL { ConnectionString = this.ConnectionString };
                byte[] cer = files.GetFileData(book.Id, "E", Fiel.Id, "RutaCertificado");
                byte[] key = files.GetFileData(book.Id, "E", Fiel.Id, "RutaKey");
                if (cer == null || cer.Length == 0 || key == null || key.Length == 0)
                    return false;

                string folder = Path.Combine(Environment.CurrentDirectory, "Temp", Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                Fiel.RutaCertificado = Path.Combine(folder, Path.GetFileName(files.GetFileName(book.Id, "E", Fiel.Id, "RutaCertificado")));
                Fiel.RutaKey = Path.Combine(folder, Path.GetFileName(files.GetFileName(book.Id, "E", Fiel.Id, "RutaKey")));
                File.WriteAllBytes(Fiel.RutaCertificado, cer);
                File.WriteAllBytes(Fiel.RutaKey, key);
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = "DownloadCerKey: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Espera el numero de segundos recibido; los eventos del navegador corren en su propio hilo
        /// </summary>
        public void Wait(int Seconds)
        {
            Thread.Sleep(Seconds * 1000);
        }

        public virtual void ProcessFinished()
        {
        }

        public static byte[] ReadFile(string path)
        {
            return File.ReadAllBytes(path);
        }
    }
}
