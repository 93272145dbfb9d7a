/*
 * Defines a DevExpress ribbon form, derived from eBookGeneralRibbonForm, that gathers several
 * kinds of access credentials and certificate files on tabbed pages built from layout, grid and
 * editor controls. When the form loads, it creates fresh credential info objects and runs five
 * LoadConfiguration routines in a fixed order. It then passes three InitData calls, each wrapped
 * in its own thread, to a background callback object, and finally calls HideControlSAT with the
 * current TipoLogeoImss value. The callback and the loading splash are created only inside the
 * load handler, so anything that uses them must run after Load. The inherited bEnableEvents flag
 * stays false for the whole load and is restored whether loading succeeds or fails.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using NASA.PROCNASA;
using NASA.CONSOFT.WinForms;
using NavegacionFiscalCore.BackgroundTask;
using NASA.PROCNASA.Controls;
using NavegacionFiscalCore.EntityObjecs;
using NavegacionFiscalCore.EntityObjects;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading;
using DevExpress.XtraEditors.Repository;
using NavegacionFiscalCore.BusinessLayer;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public partial class CredentialsBrowserForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Replaced by a new empty instance on every Load run before LoadConfiguration is called,
        /// so contents from an earlier load do not carry over.
        /// </summary>
        private CLS_CredencialesInfonavit_Info generalConfig;
        /// <summary>
        /// Reset the same way on Load, just before LoadConfigurationSipredi runs.
        /// </summary>
        private CLS_CredencialesSIPREDI_info generalConfigSipre;
        /// <summary>
        /// Unlike the fields around it, the load handler does not assign this one, so its value
        /// when LoadConfigurationFuncionPublica runs is whatever was last stored in it.
        /// </summary>
        private CLS_CredencialesFuncionPublica_Info generalConfigFP;
        /// <summary>
        /// Reset on Load before LoadConfigurationPROCURA runs.
        /// </summary>
        private CLS_CredencialesPROCURA_Info generalConfigPROCU;
        /// <summary>
        /// Last of the holders the load handler creates, and reset before any of the five Load
        /// routines runs.
        /// </summary>
        private CLS_CredencialesPEMEX_Info generalConfigPEMEX;

        /// <summary>
        /// Created together with the form rather than in the load handler, so it already exists
        /// before the form is shown.
        /// </summary>
        private CLS_FielTemporal_Navegador_BAL Fielbal = new CLS_FielTemporal_Navegador_BAL();
        /// <summary>
        /// These three start as empty strings rather than null, so code that reads them before they
        /// are assigned gets an empty string instead of a null reference.
        /// </summary>
        private string FilePathKey = string.Empty;
        private string FilePathCer = string.Empty;
        private string Pass = string.Empty;
        /// <summary>
        /// Null until the load handler creates it and subscribes CallBack_GralCallBack, so
        /// RunMethod and its event can only be used after Load.
        /// </summary>
        private CLS_BackgroundCallBack CallBack;
        /// <summary>
        /// Null until Load, where it is built as a bar-style splash bound to this form.
        /// </summary>
        private CTRL_LoadingSplash LoadingSplash;

        /// <summary>
        /// Passed to HideControlSAT at the end of Load, with whatever value it holds after the Load
        /// routines have run.
        /// </summary>
        CLS_CredencialesInfonavit_Info.TipoLogeoImss TipoLogeoImss;

        /// <summary>
        /// Container for the components that belong to the form.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Top-level layout control and its root group.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        /// <summary>
        /// Tab control holding one page for each credential section; the XtraTabPage fields below
        /// are its pages.
        /// </summary>
        private XtraTabControl CredencialesxtraTabControl;
        private XtraTabPage INFONAVIT;
        private GroupControl groupControl2;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup2;
        private XtraTabPage COFEPRIS;
        private LayoutControlItem layoutControlItem1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Certificate grid, its view, and five columns named for the certificate fields they
        /// display.
        /// </summary>
        private GridControl certificategridControl;
        private GridView gridView1;
        private GridColumn RFC;
        private GridColumn FhaAlta;
        private GridColumn VALIDODE;
        private GridColumn VALIDOHASTA;
        private GridColumn NOTIFICAR;
        private LayoutControlItem CertificatelayoutControlItem;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        /// <summary>
        /// Accept and cancel buttons, certificate and key file pickers, a password box, a check box
        /// and two labels for the first certificate upload group.
        /// </summary>
        internal SimpleButton CancelarsimpleButton;
        internal SimpleButton AceptarsimpleButton;
        internal ButtonEdit ebtnCertificateFile;
        internal ButtonEdit ebtnKeyFile;
        internal TextEdit txtPassword;
        internal CheckEdit checkEdit;
        internal LabelControl labelControl8;
        internal LabelControl labelControl10;
        /// <summary>
        /// Add button, with its layout item and the groups and spacers that arrange the certificate
        /// section.
        /// </summary>
        private SimpleButton AgregarsimpleButton;
        private LayoutControlItem AgregarlayoutControlItem;
        private LayoutControlGroup CertificatelayoutControlGroup;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem1;
        private XtraTabPage IMSS;
        private LayoutControl layoutControl4;
        /// <summary>
        /// Second certificate grid, with its own view, five columns and add button, arranged inside
        /// the PFX layout groups declared right after it.
        /// </summary>
        private GridControl CertificatePFXgridControl;
        private GridView gridView2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private SimpleButton AgregarPFXsimpleButton;
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup UploadCertificatePFXlayoutControlGroup;
        private LayoutControlGroup CertificatePFXlayoutControlGroup;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// User, password and file-picker editors with their labels and accept/cancel buttons,
        /// placed through the layout items and spacers that follow.
        /// </summary>
        internal TextEdit UsertextEdit;
        internal SimpleButton btnCancelar;
        internal SimpleButton btnAceptar;
        internal ButtonEdit CertificatePFXbuttonEdit;
        internal CheckEdit chkHide;
        internal LabelControl CerlabelControl;
        internal LabelControl KeylabelControl;
        internal ButtonEdit KeybuttonEdit;
        internal LabelControl labelControl1;
        private TextEdit PasstextEdit;
        private LayoutControlItem TxtCerlayoutControlItem;
        private LayoutControlItem TxtKeylayoutControlItem;
        private LayoutControlItem KeylayoutControlItem;
        private LayoutControlItem UserlayoutControlItem;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem CertlayoutControlItem;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlItem layoutControlItem18;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem11;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem13;
        private LayoutControlItem TxtPfxlayoutControlItem;
        private LayoutControlItem PasslayoutControlItem;
        private LayoutControlItem layoutControlItem16;
        private SimpleLabelItem simpleLabelItem1;
        /// <summary>
        /// Combo box added to the layout through layoutControlItem4.
        /// </summary>
        private ComboBoxEdit TipocomboBoxEdit;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem14;
        private EmptySpaceItem emptySpaceItem15;
        /// <summary>
        /// Add and delete buttons plus a grid with email and password columns, backed by a
        /// repository text editor for cell display or editing.
        /// </summary>
        private SimpleButton simpleButtonAddCredInf;
        private GridControl gridControlCredInfonavit;
        private GridView gridViewCredInfonavit;
        private GridColumn gridColumnEmail;
        private GridColumn gridColumnPass;
        private LayoutControlItem layoutControlItem8;
        private SimpleSeparator simpleSeparator1;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem9;
        private RepositoryItemTextEdit repositoryItemTextEditPass;
        private SimpleButton simpleButtonDelCredInf;
        private LayoutControlItem layoutControlItem10;
        private GroupControl groupControlCredInfonavit;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Entry fields for registration number, email and password, with accept and cancel
        /// buttons, arranged in layoutControl5 inside groupControlCredInfonavit.
        /// </summary>
        private TextEdit NRegistroPatronltextEdit;
        private LayoutControlItem layoutControlItem5;
        private TextEdit CorreoElectronicotextEdit;
        private LayoutControlItem layoutControlItem6;
        private SimpleButton simpleButtonAceptar;
        private SimpleButton simpleButtonCancelar;
        private TextEdit ContraseñatextEdit;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private SimpleSeparator simpleSeparator3;
        private EmptySpaceItem emptySpaceItem16;
        /// <summary>
        /// SAT tab page: a certificate grid with five columns, add and private-key buttons, and
        /// file, password and check-box editors for upload.
        /// </summary>
        private XtraTabPage SAT;
        private LayoutControl layoutControl6;
        private GroupControl groupControl3;
        private LayoutControl layoutControl7;
        private SimpleButton ClavePrivadasimpleButton;
        private SimpleButton AgregarsimpleButtonSAT;
        private GridControl certificategridControlSAT;
        private GridView certificategridViewSAT;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        internal SimpleButton CancelarsimpleButtonSAT;
        internal SimpleButton AceptarsimpleButtonSAT;
        internal ButtonEdit ebtnCertificateFileSAT;
        internal ButtonEdit ebtnKeyFileSAT;
        internal TextEdit txtPasswordSAT;
        internal CheckEdit checkEditSAT;
        internal LabelControl LabelControl5;
        internal LabelControl labelControl11;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem15;
        private EmptySpaceItem emptySpaceItem17;
        /// <summary>
        /// Repository combo box and the TipoCergridColumn grid column declared next to it.
        /// </summary>
        private RepositoryItemComboBox ComboBoxTipoCer;
        private GridColumn TipoCergridColumn;
        private EmptySpaceItem emptySpaceItem18;
        /// <summary>
        /// Layout groups, items and spacers that arrange the SAT upload and CER sections.
        /// </summary>
        private LayoutControlGroup UpluadCertificatelayoutControlGroup;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem19;
        private EmptySpaceItem emptySpaceItem20;
        private LayoutControlGroup CERControlGroup;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem29;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem21;
        private EmptySpaceItem emptySpaceItem22;
        private EmptySpaceItem emptySpaceItem23;
        private EmptySpaceItem emptySpaceItem24;
        private EmptySpaceItem emptySpaceItem25;
        /// <summary>
        /// Tab page for the Sipredi credentials: user and password boxes with accept and cancel
        /// buttons inside groupControl4, plus groupControl1.
        /// </summary>
        private XtraTabPage SIPREDI;
        private GroupControl groupControl1;
        private LayoutControl layoutControl8;
        private GroupControl groupControl4;
        private LayoutControl layoutControl9;
        private SimpleButton CancelSipreimpleButton;
        private SimpleButton AceptSipreSimpleButton;
        private TextEdit PassSipreTextEdit;
        private TextEdit UserSipreTextEdit;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private EmptySpaceItem emptySpaceItem35;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private SimpleSeparator simpleSeparator4;
        private EmptySpaceItem emptySpaceItem36;
        private EmptySpaceItem emptySpaceItem37;
        private EmptySpaceItem emptySpaceItem38;
        private LayoutControlGroup layoutControlGroup7;
        private SimpleSeparator simpleSeparator2;
        private LayoutControlItem layoutControlItem38;
        private EmptySpaceItem emptySpaceItem26;
        private EmptySpaceItem emptySpaceItem27;
        private EmptySpaceItem emptySpaceItem28;
        private EmptySpaceItem emptySpaceItem29;
        private EmptySpaceItem emptySpaceItem30;
        private EmptySpaceItem emptySpaceItem31;
        private EmptySpaceItem emptySpaceItem32;
        private EmptySpaceItem emptySpaceItem33;
        private EmptySpaceItem emptySpaceItem34;
        private LayoutControl layoutControl10;
        /// <summary>
        /// Sipredi credential grid with user and password columns, delete and add buttons, and the
        /// spacers around them.
        /// </summary>
        private GridControl CredSipregridControl;
        private GridView CredSipregridView;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem43;
        private SimpleButton DelCredsipreSimpleButton;
        private GridColumn UserSipreGridColumn;
        private GridColumn PassSipredigridColumn;
        private EmptySpaceItem emptySpaceItem40;
        private LayoutControlItem layoutControlItem45;
        private EmptySpaceItem emptySpaceItem39;
        private SimpleButton AddcredsipredisimpleButton;
        private LayoutControlItem layoutControlItem46;
        /// <summary>
        /// Grid column and repository text editor declared after the Sipredi group.
        /// </summary>
        private GridColumn gridColumnNumReg;
        private RepositoryItemTextEdit repositoryItemTextEdit;
        /// <summary>
        /// Additional tab page, followed by four spacer items.
        /// </summary>
        private XtraTabPage COMPRANET;
        private EmptySpaceItem emptySpaceItem45;
        private EmptySpaceItem emptySpaceItem42;
        private EmptySpaceItem emptySpaceItem43;
        private EmptySpaceItem emptySpaceItem44;
        /// <summary>
        /// Funcion Publica tab page: RFC, homoclave and password text boxes with accept and cancel
        /// buttons, spread over three nested layout controls.
        /// </summary>
        private XtraTabPage FUNCION_PUBLICA;
        private GroupControl FPgroupControl;
        private LayoutControl FPlayoutControl1;
        private LayoutControl FPlayoutControl2;
        private LayoutControlGroup FPlayoutControlGroup3;
        private LayoutControl FPlayoutControl3;
        private LayoutControlGroup FPlayoutControlGroup2;
        private LayoutControlGroup FPlayoutControlGroup1;
        private LayoutControlItem AddCredentialsFPlayoutControlItem;
        private SimpleSeparator FPsimpleSeparator;
        private LayoutControlItem ShowCredFPlayoutControlItem;
        private TextEdit FPRFCtextEdit;
        private LayoutControlItem RFCFPlayoutControlItem;
        private EmptySpaceItem emptySpaceItem51;
        private SimpleButton AceptFPsimpleButton;
        private SimpleButton CancelFPsimpleButton;
        private TextEdit FPHomoclavetextEdit;
        private TextEdit FPPasswordtextEdit;
        private LayoutControlItem PassFPlayoutControlItem;
        private LayoutControlItem HmcveFPlayoutControlItem;
        private EmptySpaceItem FPemptySpaceItem1;
        private EmptySpaceItem FPemptySpaceItem2;
        private EmptySpaceItem FPemptySpaceItem3;
        private EmptySpaceItem FPemptySpaceItem4;
        private EmptySpaceItem FPemptySpaceItem5;
        private LayoutControlItem FPlayoutControlItem2;
        private LayoutControlItem FPlayoutControlItem1;
        private LayoutControlItem AddCredFPlayoutControlItem;
        /// <summary>
        /// Delete and add buttons and a grid with RFC, homoclave and password columns, using
        /// FPrepositoryItemTextEdit for cell editing.
        /// </summary>
        private SimpleButton DelCredFPsimpleButton;
        private SimpleButton AddCredFPsimpleButton;
        private GridControl gridControlCredFP;
        private GridView gridViewCredFP;
        private GridColumn FP_RFCgridColumn;
        private GridColumn FP_HomoclavegridColumn;
        private GridColumn FP_PasswordgridColumn;
        private RepositoryItemTextEdit FPrepositoryItemTextEdit;
        private LayoutControlItem FPGridCtrlLayoutControlItem;
        private EmptySpaceItem FPemptySpaceItem6;
        private LayoutControlItem FPAddBtnlayoutControlItem;
        private LayoutControlItem FPDelBtnlayoutControlItem;
        /// <summary>
        /// PROCURA section: a credential grid with user and password columns and its add and cancel
        /// buttons, plus a second layout holding user and password boxes with accept and cancel
        /// buttons.
        /// </summary>
        private GroupControl groupControl5;
        private LayoutControl layoutControl11;
        private LayoutControl layoutControl13;
        private SimpleButton CancelProcuSimpleButton;
        private SimpleButton AgregarProcuSimpleButton;
        private GridControl ProcuGridControl;
        private GridView ProcuGridView;
        private GridColumn UserProcugridColumn;
        private GridColumn PassProcugridColumn;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem48;
        private EmptySpaceItem emptySpaceItem41;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControl layoutControl12;
        private SimpleButton CancelarProcuSimpleButton;
        private SimpleButton AceptarProcuSimpleButton;
        private TextEdit PassProcuTextEdit;
        private TextEdit UserProcuTextEdit;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private EmptySpaceItem emptySpaceItem46;
        private EmptySpaceItem emptySpaceItem47;
        private EmptySpaceItem emptySpaceItem48;
        private EmptySpaceItem emptySpaceItem49;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private SimpleSeparator simpleSeparator6;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem47;
        private SimpleSeparator simpleSeparator5;
        /// <summary>
        /// Tab page with the same layout as the PROCURA section: credential grid, add and delete
        /// buttons, and a user/password entry panel with accept and cancel buttons.
        /// </summary>
        private XtraTabPage PEMEX;
        private GroupControl groupControl6;
        private LayoutControl layoutControl14;
        private LayoutControl layoutControl15;
        private SimpleButton DeletePEMEXsimpleButton;
        private SimpleButton AddPEMEXsimpleButton;
        private GridControl PEMEXgridControl;
        private GridView PEMEXgridView;
        private GridColumn userPEMEXgridColumn;
        private GridColumn passPEMEXgridColumn;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem55;
        private EmptySpaceItem emptySpaceItem50;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private LayoutControl layoutControl16;
        private SimpleButton CancelPemexsimpleButton;
        private SimpleButton AceptarPEMEXsimpleButton;
        private TextEdit PassPEMEXtextEdit;
        private TextEdit UserPEMEXtextEdit;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem59;
        private EmptySpaceItem emptySpaceItem52;
        private EmptySpaceItem emptySpaceItem53;
        private EmptySpaceItem emptySpaceItem54;
        private EmptySpaceItem emptySpaceItem55;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem61;
        private SimpleSeparator simpleSeparator7;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem PEMEXlayoutControlItem;
        private LayoutControlItem layoutControlItem63;
        private SimpleSeparator simpleSeparator8;
        /// <summary>
        /// Extra grid view, then one check box with its own layout item for each of the four
        /// sections that follow the first.
        /// </summary>
        private GridView gridView3;
        private CheckEdit checkEditSIPREDI;
        private LayoutControlItem layoutControlItem62;
        private CheckEdit checkEditPROCURA;
        private LayoutControlItem layoutControlItem64;
        private CheckEdit checkEditFunPub;
        private LayoutControlItem layoutControlItem65;
        private CheckEdit checkEditPEMEX;
        private LayoutControlItem layoutControlItem66;

        /// <summary>
        /// Builds the form's controls only; the credential objects, background callback and splash
        /// are set up later in the Load handler.
        /// </summary>
        public CredentialsBrowserForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler; its steps run in this order: callback and splash, credential objects, the
        /// five Load routines, the three background InitData jobs, then HideControlSAT.
        /// </summary>
        private void CredentialsBrowserForm_Load(object sender, EventArgs e)
        {
            // Returns immediately while events are disabled; because the handler clears the flag
            // itself just below, a second Load event raised during loading does nothing.
            if (!bEnableEvents) return;
            try
            {
                // Clearing the flag first keeps any handler that checks bEnableEvents from
                // reacting while the Load routines fill the controls.
                bEnableEvents = false;
                // The wait cursor stays on until the finally block resets it, even if loading
                // throws.
                this.Cursor = Cursors.WaitCursor;
                // Shows the form's Name property in the ribbon's static bar item.
                FormNameBarStaticItem.Caption = this.Name;
                CallBack = new CLS_BackgroundCallBack();
                // The handler is attached before the first RunMethod call, so notifications from
                // the first background job are not missed.
                CallBack.GralCallBack += CallBack_GralCallBack;
                // Built here, once the form instance exists, with a bar-style indicator and
                // default horizontal alignment.
                LoadingSplash = new CTRL_LoadingSplash(this, CTRL_LoadingSplash.eLoadingType.Bar, DevExpress.Utils.HorzAlignment.Default);
               
                // New empty holders are created before any Load routine runs, so each routine
                // starts from a fresh object.
                generalConfig = new CLS_CredencialesInfonavit_Info();
                generalConfigSipre = new CLS_CredencialesSIPREDI_info();
                generalConfigPROCU = new CLS_CredencialesPROCURA_Info();
                generalConfigPEMEX = new CLS_CredencialesPEMEX_Info();
                // The five routines run one after another on the calling thread in this order; an
                // exception in any of them skips the rest and jumps to the catch block.
                LoadConfiguration();
                LoadConfigurationSipredi();
                LoadConfigurationPROCURA();
                LoadConfigurationFuncionPublica();
                LoadConfigurationPEMEX();
                // Each InitData call is wrapped in its own new Thread and passed to
                // CallBack.RunMethod; the lambdas capture only string constants, and the third
                // call passes no tab name.
                CallBack.RunMethod(new System.Threading.Thread(() => InitData("COFEPRIS")));
                CallBack.RunMethod(new System.Threading.Thread(() => InitData("IMSS")));
                CallBack.RunMethod(new System.Threading.Thread(() => InitData()));
                // Runs after the three RunMethod calls have returned, using TipoLogeoImss as the
                // Load routines left it.
                HideControlSAT(TipoLogeoImss);

            }
            catch (Exception ex)
            {
                // Any failure during setup or loading is shown with the exception text, and the
                // form is closed instead of being left half-filled.
                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The finally block still runs after Close and return, so the flag, cursor and
                // program message are reset on this path too.
                this.Close(); return;
            }
            finally
            {
                // Restored on every path so later events on the form are handled again.
                this.bEnableEvents = true;
                this.Cursor = Cursors.Default;
                // Clears the program message once loading ends, whether it succeeded or failed.
                this.SetProgramMessage(string.Empty);
            }
        }
    }
}
