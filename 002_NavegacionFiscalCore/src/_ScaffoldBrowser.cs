// TEMPORARY SCAFFOLD (not project code): remove once xNFF100022 names CLS_NasaProcess_Info.
namespace NavegacionFiscalCore.EntityObjects.Procesos
{
    public class CLS_LorvavexProcess_Info : CLS_NasaProcess_Info { }
}
