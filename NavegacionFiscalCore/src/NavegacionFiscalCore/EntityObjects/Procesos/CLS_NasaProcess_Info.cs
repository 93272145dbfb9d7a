namespace NavegacionFiscalCore.EntityObjects.Procesos
{
    /// <summary>
    /// Datos de un proceso: identificador, modulo y si corre automatico, con ServerZero o con formulario
    /// </summary>
    public class CLS_NasaProcess_Info
    {
        public int Id { get; set; }
        public string PROCESSID { get; set; }
        public string MODULE { get; set; }
        public string NAME { get; set; }
        public string DESCRIPTION { get; set; }
        public bool ISAUTO { get; set; }
        public bool SERVER0 { get; set; }
        public bool FORM { get; set; }
        public string SERVER0IP { get; set; }
        public int SERVER0PORT { get; set; }
    }
}
