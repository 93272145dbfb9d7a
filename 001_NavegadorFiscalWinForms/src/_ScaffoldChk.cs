// TEMPORARY SCAFFOLD (not project code): declarations that let the build bind until the real classes are written. Remove each as its real class lands.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Classes { public partial class ChkNavegacionFiscal { public event Action<int> ProgressPercent;
    public dynamic ExecuteAssemblyBookStructure(params object[] a) => null;
    public dynamic ProgressTable;
} }
