// TEMPORARY SCAFFOLD (not project code): declarations that let the build bind until the real classes are written. Remove each as its real class lands.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms
{
    public partial class xNFC220010 : Form { }
    public partial class xNFR100011 : Form { }
    public partial class OptionRelationForm : Form { }
    public partial class SatEmailTemplateListForm : Form { }
    public partial class xNFF100026 : Form { }
}
namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public partial class xNFC160010 : Form { }
    public partial class xNFN410010 : Form { }
    public partial class xNFN430010 : Form { }
    public partial class DownloadFileForm : Form { }
}
namespace NavegadorFiscalWinForms.Forms.Navegador { public partial class DownloadFileForm {
    public dynamic ActionDialogResult;
    public dynamic DownloadTaskInfo;
    public dynamic NombreArchivo;
} }
namespace NavegadorFiscalWinForms.Forms { public partial class OptionRelationForm {
    public OptionRelationForm() { } public OptionRelationForm(params object[] a) { }
} }
namespace NavegadorFiscalWinForms.Forms { public partial class xNFC220010 {
    public xNFC220010() { } public xNFC220010(params object[] a) { }
} }
namespace NavegadorFiscalWinForms.Forms.Navegador { public partial class xNFN410010 {
    public dynamic Caption1;
    public dynamic Caption2;
    public dynamic Caption3;
    public dynamic Caption4;
    public dynamic FieldName1;
    public dynamic FieldName2;
    public dynamic FieldName3;
    public dynamic FieldName4;
    public dynamic FiltroAyuda;
    public dynamic NombreAyuda;
    public dynamic drRes;
    public dynamic dt;
} }
namespace NavegadorFiscalWinForms.Forms.Navegador { public partial class xNFN430010 {
    public dynamic Caption1;
    public dynamic Caption2;
    public dynamic Caption3;
    public dynamic Caption4;
    public dynamic FieldName1;
    public dynamic FieldName2;
    public dynamic FieldName3;
    public dynamic FieldName4;
    public dynamic FiltroAyuda;
    public dynamic NombreAyuda;
    public dynamic drRes;
    public dynamic dt;
} }
namespace NavegadorFiscalWinForms.Forms { public partial class xNFR100011 {
    public xNFR100011() { } public xNFR100011(params object[] a) { }
} }
