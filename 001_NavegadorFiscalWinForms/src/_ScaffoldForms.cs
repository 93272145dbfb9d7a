// TEMPORARY SCAFFOLD (not project code): declarations that let the build bind until the real classes are written. Remove each as its real class lands.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Controls { public partial class CTRL_LoadingSplash {
    public CTRL_LoadingSplash() { } public CTRL_LoadingSplash(params object[] a) { }
    public dynamic Hide(params object[] a) => null;
    public dynamic Show(params object[] a) => null;
    public dynamic Visible;
} }
namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public partial class xNFC170010 : Form { }
    public partial class xNFM100011 : Form { }
}
