// TEMPORARY SCAFFOLD (not project code): declarations that let the build bind until the real classes are written. Remove each as its real class lands.
namespace NavegacionFiscalCore.DBAccessLayer { }
namespace NavegadorFiscalCore.BusinessLayer { }
