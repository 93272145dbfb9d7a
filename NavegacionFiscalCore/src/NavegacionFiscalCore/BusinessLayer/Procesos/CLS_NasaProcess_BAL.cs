namespace NavegacionFiscalCore.BusinessLayer.Procesos
{
    /// <summary>
    /// Procesos del sistema
    /// </summary>
    public class CLS_NasaProcess_BAL
    {
    }
}
