namespace NavegadorFiscalWinForms.Forms.Navegador 
{
    partial class CredentialsBrowserForm {
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CredentialsBrowserForm));
            this.FPgroupControl.TabIndex = 0;
            FPlayoutControl1.Controls.Add(FPlayoutControl2);
            FPlayoutControl1.Controls.Add(FPlayoutControl3);
            FPlayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            FPlayoutControl1.Location = new System.Drawing.Point(2, 20);
            FPlayoutControl1.Name = "FPlayoutControl1";
            FPlayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(875, 191, 650, 400);
            FPlayoutControl1.Root = FPlayoutControlGroup1;
            FPlayoutControl1.Size = new System.Drawing.Size(804, 503);
            FPlayoutControl1.TabIndex = 0;
            FPlayoutControl1.Text = "layoutControl14";

            FPlayoutControl2.Controls.Add(DelCredFPsimpleButton);
            FPlayoutControl2.Controls.Add(AddCredFPsimpleButton);
            FPlayoutControl2.Controls.Add(gridControlCredFP);
            FPlayoutControl2.Location = new System.Drawing.Point(12, 141);
            FPlayoutControl2.Name = "FPlayoutControl2";
            FPlayoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(868, 303, 650, 400);
            FPlayoutControl2.Root = FPlayoutControlGroup3;
            FPlayoutControl2.Size = new System.Drawing.Size(780, 350);
            FPlayoutControl2.TabIndex = 5;
            FPlayoutControl2.Text = "layoutControl16";

            DelCredFPsimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            DelCredFPsimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DelCredFPsimpleButton.ImageOptions.SvgImage")));
            DelCredFPsimpleButton.Location = new System.Drawing.Point(728, 54);
            DelCredFPsimpleButton.Name = "DelCredFPsimpleButton";
            DelCredFPsimpleButton.Size = new System.Drawing.Size(40, 38);
            DelCredFPsimpleButton.StyleController = FPlayoutControl2;
            DelCredFPsimpleButton.TabIndex = 6;
            DelCredFPsimpleButton.Click += new System.EventHandler(DelCredFPsimpleButton_Click_1);
            
            AddCredFPsimpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            AddCredFPsimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AddCredFPsimpleButton.ImageOptions.SvgImage")));
            AddCredFPsimpleButton.Location = new System.Drawing.Point(728, 12);
            AddCredFPsimpleButton.Name = "AddCredFPsimpleButton";
            AddCredFPsimpleButton.Size = new System.Drawing.Size(40, 38);
            AddCredFPsimpleButton.StyleController = FPlayoutControl2;
            AddCredFPsimpleButton.TabIndex = 5;
            AddCredFPsimpleButton.Click += new System.EventHandler(AddCredFPsimpleButton_Click_1);
            
            gridControlCredFP.Location = new System.Drawing.Point(12, 12);
            gridControlCredFP.MainView = gridViewCredFP;
            gridControlCredFP.MenuManager = RibbonControl;
            gridControlCredFP.Name = "gridControlCredFP";
            gridControlCredFP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { FPrepositoryItemTextEdit});
            gridControlCredFP.Size = new System.Drawing.Size(712, 326);
            gridControlCredFP.TabIndex = 4;
            gridControlCredFP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCredFP});

            gridViewCredFP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { FP_RFCgridColumn, FP_HomoclavegridColumn, FP_PasswordgridColumn});
            gridViewCredFP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewCredFP.GridControl = gridControlCredFP;
            gridViewCredFP.Name = "gridViewCredFP";
            gridViewCredFP.OptionsBehavior.Editable = false;
            gridViewCredFP.OptionsBehavior.ReadOnly = true;

            FP_RFCgridColumn.Caption = "R.F.C.";
            FP_RFCgridColumn.FieldName = "RFC";
            FP_RFCgridColumn.Name = "FP_RFCgridColumn";
            FP_RFCgridColumn.Visible = true;
            FP_RFCgridColumn.VisibleIndex = 0;
            
            FP_HomoclavegridColumn.Caption = "Homoclave";
            FP_HomoclavegridColumn.FieldName = "Homoclave";
            FP_HomoclavegridColumn.Name = "FP_HomoclavegridColumn";
            FP_HomoclavegridColumn.Visible = true;
            FP_HomoclavegridColumn.VisibleIndex = 1;

            FP_PasswordgridColumn.Caption = "Contraseña";
            FP_PasswordgridColumn.ColumnEdit = FPrepositoryItemTextEdit;
            FP_PasswordgridColumn.DisplayFormat.FormatString = "*";
            FP_PasswordgridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            FP_PasswordgridColumn.FieldName = "Password";
            FP_PasswordgridColumn.Name = "FP_PasswordgridColumn";
            FP_PasswordgridColumn.Visible = true;
            FP_PasswordgridColumn.VisibleIndex = 2;

            FPrepositoryItemTextEdit.AutoHeight = false;
            FPrepositoryItemTextEdit.Name = "FPrepositoryItemTextEdit";
            FPrepositoryItemTextEdit.PasswordChar = '*';
            
            FPlayoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            FPlayoutControlGroup3.GroupBordersVisible = false;
            FPlayoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {FPGridCtrlLayoutControlItem, FPemptySpaceItem6, FPAddBtnlayoutControlItem, FPDelBtnlayoutControlItem});
            FPlayoutControlGroup3.Name = "Root";
            FPlayoutControlGroup3.Size = new System.Drawing.Size(780, 350);
            FPlayoutControlGroup3.TextVisible = false;

            FPGridCtrlLayoutControlItem.Control = gridControlCredFP;
            FPGridCtrlLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            FPGridCtrlLayoutControlItem.Name = "FPGridCtrlLayoutControlItem";
            FPGridCtrlLayoutControlItem.Size = new System.Drawing.Size(716, 330);
            FPGridCtrlLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            FPGridCtrlLayoutControlItem.TextVisible = false;
            
            FPemptySpaceItem6.AllowHotTrack = false;
            FPemptySpaceItem6.Location = new System.Drawing.Point(716, 84);
            FPemptySpaceItem6.Name = "FPemptySpaceItem6";
            FPemptySpaceItem6.Size = new System.Drawing.Size(44, 246);
            FPemptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            
            FPAddBtnlayoutControlItem.Control = AddCredFPsimpleButton;
            FPAddBtnlayoutControlItem.Location = new System.Drawing.Point(716, 0);
            FPAddBtnlayoutControlItem.Name = "FPAddBtnlayoutControlItem";
            FPAddBtnlayoutControlItem.Size = new System.Drawing.Size(44, 42);
            FPAddBtnlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            FPAddBtnlayoutControlItem.TextVisible = false;
            
            FPDelBtnlayoutControlItem.Control = DelCredFPsimpleButton;
            FPDelBtnlayoutControlItem.Location = new System.Drawing.Point(716, 42);
            FPDelBtnlayoutControlItem.Name = "FPDelBtnlayoutControlItem";
            FPDelBtnlayoutControlItem.Size = new System.Drawing.Size(44, 42);
            FPDelBtnlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            FPDelBtnlayoutControlItem.TextVisible = false;

            FPlayoutControl3.Controls.Add(checkEditFunPub);
            FPlayoutControl3.Controls.Add(AceptFPsimpleButton);
            FPlayoutControl3.Controls.Add(CancelFPsimpleButton);
            FPlayoutControl3.Controls.Add(FPHomoclavetextEdit);
            FPlayoutControl3.Controls.Add(FPPasswordtextEdit);
            FPlayoutControl3.Controls.Add(FPRFCtextEdit);
            FPlayoutControl3.Location = new System.Drawing.Point(12, 12);
            FPlayoutControl3.Name = "FPlayoutControl3";
            FPlayoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(868, 222, 650, 400);
            FPlayoutControl3.Root = FPlayoutControlGroup2;
            FPlayoutControl3.Size = new System.Drawing.Size(780, 123);
            FPlayoutControl3.TabIndex = 4;
            FPlayoutControl3.Text = "layoutControl15";

            checkEditFunPub.EditValue = true;
            checkEditFunPub.Location = new System.Drawing.Point(382, 60);
            checkEditFunPub.MenuManager = RibbonControl;
            checkEditFunPub.Name = "checkEditFunPub";
            checkEditFunPub.Properties.Caption = "Ocultar caracteres";
            checkEditFunPub.Size = new System.Drawing.Size(191, 19);
            checkEditFunPub.StyleController = FPlayoutControl3;
            checkEditFunPub.TabIndex = 10;
            checkEditFunPub.CheckedChanged += new System.EventHandler(this.checkEditFunPub_CheckedChanged);

            AceptFPsimpleButton.Location = new System.Drawing.Point(233, 84);
            AceptFPsimpleButton.Name = "AceptFPsimpleButton";
            AceptFPsimpleButton.Size = new System.Drawing.Size(71, 22);
            AceptFPsimpleButton.StyleController = FPlayoutControl3;
            AceptFPsimpleButton.TabIndex = 9;
            AceptFPsimpleButton.Text = "Aceptar";
            AceptFPsimpleButton.Click += new System.EventHandler(AceptFPsimpleButton_Click);
            
            CancelFPsimpleButton.Location = new System.Drawing.Point(308, 84);
            CancelFPsimpleButton.Name = "CancelFPsimpleButton";
            CancelFPsimpleButton.Size = new System.Drawing.Size(70, 22);
            CancelFPsimpleButton.StyleController = FPlayoutControl3;
            CancelFPsimpleButton.TabIndex = 8;
            CancelFPsimpleButton.Text = "Cancelar";
            CancelFPsimpleButton.Click += new System.EventHandler(CancelFPsimpleButton_Click);
            
            FPHomoclavetextEdit.Location = new System.Drawing.Point(83, 36);
            FPHomoclavetextEdit.MenuManager = RibbonControl;
            FPHomoclavetextEdit.Name = "FPHomoclavetextEdit";
            FPHomoclavetextEdit.Size = new System.Drawing.Size(295, 20);
            FPHomoclavetextEdit.StyleController = FPlayoutControl3;
            FPHomoclavetextEdit.TabIndex = 7;
            
            FPPasswordtextEdit.Location = new System.Drawing.Point(83, 60);
            FPPasswordtextEdit.MenuManager = RibbonControl;
            FPPasswordtextEdit.Name = "FPPasswordtextEdit";
            FPPasswordtextEdit.Properties.PasswordChar = '*';
            FPPasswordtextEdit.Size = new System.Drawing.Size(295, 20);
            FPPasswordtextEdit.StyleController = FPlayoutControl3;
            FPPasswordtextEdit.TabIndex = 6;
            
            FPRFCtextEdit.Location = new System.Drawing.Point(83, 12);
            FPRFCtextEdit.Name = "FPRFCtextEdit";
            FPRFCtextEdit.Size = new System.Drawing.Size(295, 20);
            FPRFCtextEdit.StyleController = FPlayoutControl3;
            FPRFCtextEdit.TabIndex = 4;
            
            FPlayoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            FPlayoutControlGroup2.GroupBordersVisible = false;
            FPlayoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {RFCFPlayoutControlItem, PassFPlayoutControlItem, HmcveFPlayoutControlItem, FPemptySpaceItem1, FPemptySpaceItem2, FPemptySpaceItem3, FPemptySpaceItem4, FPemptySpaceItem5, FPlayoutControlItem2, FPlayoutControlItem1, layoutControlItem65});
            FPlayoutControlGroup2.Name = "Root";
            FPlayoutControlGroup2.Size = new System.Drawing.Size(780, 123);
            FPlayoutControlGroup2.TextVisible = false;

            RFCFPlayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            RFCFPlayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            RFCFPlayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            RFCFPlayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            RFCFPlayoutControlItem.Control = FPRFCtextEdit;
            RFCFPlayoutControlItem.Location = new System.Drawing.Point(0, 0);
            RFCFPlayoutControlItem.Name = "RFCFPlayoutControlItem";
            RFCFPlayoutControlItem.Size = new System.Drawing.Size(370, 24);
            RFCFPlayoutControlItem.Text = "R.F.C:";
            RFCFPlayoutControlItem.TextSize = new System.Drawing.Size(68, 13);

            PassFPlayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            PassFPlayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            PassFPlayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            PassFPlayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            PassFPlayoutControlItem.Control = FPPasswordtextEdit;
            PassFPlayoutControlItem.Location = new System.Drawing.Point(0, 48);
            PassFPlayoutControlItem.Name = "PassFPlayoutControlItem";
            PassFPlayoutControlItem.Size = new System.Drawing.Size(370, 24);
            PassFPlayoutControlItem.Text = "Contraseña:";
            PassFPlayoutControlItem.TextSize = new System.Drawing.Size(68, 13);
            
            HmcveFPlayoutControlItem.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            HmcveFPlayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            HmcveFPlayoutControlItem.AppearanceItemCaption.Options.UseFont = true;
            HmcveFPlayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            HmcveFPlayoutControlItem.Control = FPHomoclavetextEdit;
            HmcveFPlayoutControlItem.Location = new System.Drawing.Point(0, 24);
            HmcveFPlayoutControlItem.Name = "HmcveFPlayoutControlItem";
            HmcveFPlayoutControlItem.Size = new System.Drawing.Size(370, 24);
            HmcveFPlayoutControlItem.Text = "Homoclave";
            HmcveFPlayoutControlItem.TextSize = new System.Drawing.Size(68, 13);

            FPemptySpaceItem1.AllowHotTrack = false;
            FPemptySpaceItem1.Location = new System.Drawing.Point(370, 0);
            FPemptySpaceItem1.Name = "FPemptySpaceItem1";
            FPemptySpaceItem1.Size = new System.Drawing.Size(390, 24);
            FPemptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);

            FPemptySpaceItem2.AllowHotTrack = false;
            FPemptySpaceItem2.Location = new System.Drawing.Point(370, 24);
            FPemptySpaceItem2.Name = "FPemptySpaceItem2";
            FPemptySpaceItem2.Size = new System.Drawing.Size(390, 24);
            FPemptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);

            FPemptySpaceItem3.AllowHotTrack = false;
            FPemptySpaceItem3.Location = new System.Drawing.Point(565, 48);
            FPemptySpaceItem3.Name = "FPemptySpaceItem3";
            FPemptySpaceItem3.Size = new System.Drawing.Size(195, 24);
            FPemptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

            FPemptySpaceItem4.AllowHotTrack = false;
            FPemptySpaceItem4.Location = new System.Drawing.Point(370, 72);
            FPemptySpaceItem4.Name = "FPemptySpaceItem4";
            FPemptySpaceItem4.Size = new System.Drawing.Size(390, 31);
            FPemptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);

            FPemptySpaceItem5.AllowHotTrack = false;
            FPemptySpaceItem5.Location = new System.Drawing.Point(0, 72);
            FPemptySpaceItem5.Name = "FPemptySpaceItem5";
            FPemptySpaceItem5.Size = new System.Drawing.Size(221, 31);
            FPemptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);

            FPlayoutControlItem2.Control = CancelFPsimpleButton;
            FPlayoutControlItem2.Location = new System.Drawing.Point(296, 72);
            FPlayoutControlItem2.Name = "FPlayoutControlItem2";
            FPlayoutControlItem2.Size = new System.Drawing.Size(74, 31);
            FPlayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            FPlayoutControlItem2.TextVisible = false;

            FPlayoutControlItem1.Control = AceptFPsimpleButton;
            FPlayoutControlItem1.Location = new System.Drawing.Point(221, 72);
            FPlayoutControlItem1.Name = "FPlayoutControlItem1";
            FPlayoutControlItem1.Size = new System.Drawing.Size(75, 31);
            FPlayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            FPlayoutControlItem1.TextVisible = false;

            layoutControlItem65.Control = checkEditFunPub;
            layoutControlItem65.Location = new System.Drawing.Point(370, 48);
            layoutControlItem65.Name = "layoutControlItem65";
            layoutControlItem65.Size = new System.Drawing.Size(195, 24);
            layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem65.TextVisible = false;
            
            FPlayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            FPlayoutControlGroup1.GroupBordersVisible = false;
            FPlayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {AddCredentialsFPlayoutControlItem, FPsimpleSeparator, ShowCredFPlayoutControlItem});
            FPlayoutControlGroup1.Name = "Root";
            FPlayoutControlGroup1.Size = new System.Drawing.Size(804, 503);
            FPlayoutControlGroup1.TextVisible = false;

            AddCredentialsFPlayoutControlItem.Control = FPlayoutControl3;
            AddCredentialsFPlayoutControlItem.Location = new System.Drawing.Point(0, 0);
            AddCredentialsFPlayoutControlItem.Name = "AddCredentialsFPlayoutControlItem";
            AddCredentialsFPlayoutControlItem.Size = new System.Drawing.Size(784, 127);
            AddCredentialsFPlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            AddCredentialsFPlayoutControlItem.TextVisible = false;
            AddCredentialsFPlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            FPsimpleSeparator.AllowHotTrack = false;
            FPsimpleSeparator.Location = new System.Drawing.Point(0, 127);
            FPsimpleSeparator.Name = "FPsimpleSeparator";
            FPsimpleSeparator.Size = new System.Drawing.Size(784, 2);

            ShowCredFPlayoutControlItem.Control = FPlayoutControl2;
            ShowCredFPlayoutControlItem.Location = new System.Drawing.Point(0, 129);
            ShowCredFPlayoutControlItem.Name = "ShowCredFPlayoutControlItem";
            ShowCredFPlayoutControlItem.Size = new System.Drawing.Size(784, 354);
            ShowCredFPlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            ShowCredFPlayoutControlItem.TextVisible = false;
            
            PEMEX.Controls.Add(this.groupControl6);
            PEMEX.Name = "PEMEX";
            PEMEX.Size = new System.Drawing.Size(807, 525);
            PEMEX.Text = "PEMEX";
            
            this.groupControl6.Controls.Add(this.layoutControl14);
            this.groupControl6.Location = new System.Drawing.Point(-4, 1);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.ShowCaption = false;
            this.groupControl6.Size = new System.Drawing.Size(814, 522);
            this.groupControl6.TabIndex = 1;
            this.groupControl6.Text = "groupControl6";
            
            this.layoutControl14.Controls.Add(layoutControl15);
            this.layoutControl14.Controls.Add(layoutControl16);
            this.layoutControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl14.Location = new System.Drawing.Point(2, 2);
            this.layoutControl14.Name = "layoutControl14";
            layoutControl14.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(988, 331, 650, 401);
            layoutControl14.Root = layoutControlGroup15;
            this.layoutControl14.Size = new System.Drawing.Size(810, 518);
            this.layoutControl14.TabIndex = 0;
            this.layoutControl14.Text = "layoutControl14";
            
            layoutControl15.Controls.Add(DeletePEMEXsimpleButton);
            layoutControl15.Controls.Add(AddPEMEXsimpleButton);
            layoutControl15.Controls.Add(PEMEXgridControl);
            layoutControl15.Location = new System.Drawing.Point(12, 126);
            layoutControl15.Name = "layoutControl15";
            layoutControl15.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(868, 303, 650, 400);
            layoutControl15.Root = layoutControlGroup13;
            layoutControl15.Size = new System.Drawing.Size(786, 380);
            layoutControl15.TabIndex = 5;
            layoutControl15.Text = "layoutControl13";
            
            DeletePEMEXsimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DeletePEMEXsimpleButton.ImageOptions.SvgImage")));
            DeletePEMEXsimpleButton.Location = new System.Drawing.Point(734, 54);
            DeletePEMEXsimpleButton.Name = "DeletePEMEXsimpleButton";
            DeletePEMEXsimpleButton.Size = new System.Drawing.Size(40, 38);
            DeletePEMEXsimpleButton.StyleController = layoutControl15;
            DeletePEMEXsimpleButton.TabIndex = 6;
            DeletePEMEXsimpleButton.Click += new System.EventHandler(this.DeletePEMEXsimpleButton_Click);
            
            AddPEMEXsimpleButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("AddPEMEXsimpleButton.ImageOptions.SvgImage")));
            AddPEMEXsimpleButton.Location = new System.Drawing.Point(734, 12);
            AddPEMEXsimpleButton.Name = "AddPEMEXsimpleButton";
            AddPEMEXsimpleButton.Size = new System.Drawing.Size(40, 38);
            AddPEMEXsimpleButton.StyleController = layoutControl15;
            AddPEMEXsimpleButton.TabIndex = 5;
            AddPEMEXsimpleButton.Click += new System.EventHandler(this.AddPEMEXsimpleButton_Click);
            
            PEMEXgridControl.Location = new System.Drawing.Point(12, 12);
            PEMEXgridControl.MainView = PEMEXgridView;
            PEMEXgridControl.MenuManager = RibbonControl;
            PEMEXgridControl.Name = "PEMEXgridControl";
            PEMEXgridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {repositoryItemTextEdit2});
            PEMEXgridControl.Size = new System.Drawing.Size(718, 356);
            PEMEXgridControl.TabIndex = 4;
            PEMEXgridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {PEMEXgridView});
            
            PEMEXgridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { userPEMEXgridColumn, passPEMEXgridColumn});
            PEMEXgridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            PEMEXgridView.GridControl = PEMEXgridControl;
            PEMEXgridView.Name = "PEMEXgridView";
            PEMEXgridView.OptionsBehavior.Editable = false;
            
            userPEMEXgridColumn.Caption = "Usuario";
            userPEMEXgridColumn.DisplayFormat.FormatString = "*";
            userPEMEXgridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            userPEMEXgridColumn.FieldName = "User";
            userPEMEXgridColumn.Name = "userPEMEXgridColumn";
            userPEMEXgridColumn.Visible = true;
            userPEMEXgridColumn.VisibleIndex = 0;
            
            passPEMEXgridColumn.Caption = "Contraseña";
            passPEMEXgridColumn.ColumnEdit = repositoryItemTextEdit2;
            passPEMEXgridColumn.FieldName = "Password";
            passPEMEXgridColumn.Name = "passPEMEXgridColumn";
            passPEMEXgridColumn.Visible = true;
            passPEMEXgridColumn.VisibleIndex = 1;
            
            repositoryItemTextEdit2.AutoHeight = false;
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            repositoryItemTextEdit2.PasswordChar = '*';
            
            layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup13.GroupBordersVisible = false;
            layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem55,
            emptySpaceItem50,
            layoutControlItem56,
            layoutControlItem57});
            layoutControlGroup13.Name = "Root";
            layoutControlGroup13.Size = new System.Drawing.Size(786, 380);
            layoutControlGroup13.TextVisible = false;
            
            layoutControlItem55.Control = PEMEXgridControl;
            layoutControlItem55.Location = new System.Drawing.Point(0, 0);
            layoutControlItem55.Name = "layoutControlItem48";
            layoutControlItem55.Size = new System.Drawing.Size(722, 360);
            layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem55.TextVisible = false;
            
            emptySpaceItem50.AllowHotTrack = false;
            emptySpaceItem50.Location = new System.Drawing.Point(722, 84);
            emptySpaceItem50.Name = "emptySpaceItem41";
            emptySpaceItem50.Size = new System.Drawing.Size(44, 276);
            emptySpaceItem50.TextSize = new System.Drawing.Size(0, 0);
            
            layoutControlItem56.Control = AddPEMEXsimpleButton;
            layoutControlItem56.Location = new System.Drawing.Point(722, 0);
            layoutControlItem56.Name = "layoutControlItem49";
            layoutControlItem56.Size = new System.Drawing.Size(44, 42);
            layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem56.TextVisible = false;
            
            layoutControlItem57.Control = DeletePEMEXsimpleButton;
            layoutControlItem57.Location = new System.Drawing.Point(722, 42);
            layoutControlItem57.Name = "layoutControlItem50";
            layoutControlItem57.Size = new System.Drawing.Size(44, 42);
            layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem57.TextVisible = false;
            
            layoutControl16.Controls.Add(checkEditPEMEX);
            layoutControl16.Controls.Add(CancelPemexsimpleButton);
            layoutControl16.Controls.Add(AceptarPEMEXsimpleButton);
            layoutControl16.Controls.Add(PassPEMEXtextEdit);
            layoutControl16.Controls.Add(UserPEMEXtextEdit);
            layoutControl16.Location = new System.Drawing.Point(12, 12);
            layoutControl16.Name = "layoutControl16";
            layoutControl16.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1096, 85, 650, 401);
            layoutControl16.Root = layoutControlGroup14;
            layoutControl16.Size = new System.Drawing.Size(786, 108);
            layoutControl16.TabIndex = 4;
            layoutControl16.Text = "layoutControl12";
            
            checkEditPEMEX.EditValue = true;
            checkEditPEMEX.Location = new System.Drawing.Point(395, 36);
            checkEditPEMEX.MenuManager = RibbonControl;
            checkEditPEMEX.Name = "checkEditPEMEX";
            checkEditPEMEX.Properties.Caption = "Ocultar caracteres";
            checkEditPEMEX.Size = new System.Drawing.Size(187, 19);
            checkEditPEMEX.StyleController = layoutControl16;
            checkEditPEMEX.TabIndex = 8;
            checkEditPEMEX.CheckedChanged += new System.EventHandler(this.checkEditPEMEX_CheckedChanged);
            
            CancelPemexsimpleButton.Location = new System.Drawing.Point(299, 62);
            CancelPemexsimpleButton.Name = "CancelPemexsimpleButton";
            CancelPemexsimpleButton.Size = new System.Drawing.Size(78, 22);
            CancelPemexsimpleButton.StyleController = layoutControl16;
            CancelPemexsimpleButton.TabIndex = 7;
            CancelPemexsimpleButton.Text = "Cancelar";
            CancelPemexsimpleButton.Click += new System.EventHandler(this.CancelPemexsimpleButton_Click);
            
            AceptarPEMEXsimpleButton.Location = new System.Drawing.Point(203, 62);
            AceptarPEMEXsimpleButton.Name = "AceptarPEMEXsimpleButton";
            AceptarPEMEXsimpleButton.Size = new System.Drawing.Size(92, 22);
            AceptarPEMEXsimpleButton.StyleController = layoutControl16;
            AceptarPEMEXsimpleButton.TabIndex = 6;
            AceptarPEMEXsimpleButton.Text = "Aceptar";
            AceptarPEMEXsimpleButton.Click += new System.EventHandler(this.AceptarPEMEXsimpleButton_Click);
            
            PassPEMEXtextEdit.Location = new System.Drawing.Point(83, 36);
            PassPEMEXtextEdit.MenuManager = RibbonControl;
            PassPEMEXtextEdit.Name = "PassPEMEXtextEdit";
            PassPEMEXtextEdit.Properties.PasswordChar = '*';
            PassPEMEXtextEdit.Size = new System.Drawing.Size(308, 20);
            PassPEMEXtextEdit.StyleController = layoutControl16;
            PassPEMEXtextEdit.TabIndex = 5;
            
            UserPEMEXtextEdit.Location = new System.Drawing.Point(83, 12);
            UserPEMEXtextEdit.MenuManager = RibbonControl;
            UserPEMEXtextEdit.Name = "UserPEMEXtextEdit";
            UserPEMEXtextEdit.Size = new System.Drawing.Size(308, 20);
            UserPEMEXtextEdit.StyleController = layoutControl16;
            UserPEMEXtextEdit.TabIndex = 4;
            
            layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup14.GroupBordersVisible = false;
            layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {layoutControlItem58, layoutControlItem59, emptySpaceItem52, emptySpaceItem53, emptySpaceItem54, emptySpaceItem55, layoutControlItem60, layoutControlItem61, simpleSeparator7, layoutControlItem66});
            layoutControlGroup14.Name = "Root";
            layoutControlGroup14.Size = new System.Drawing.Size(786, 108);
            layoutControlGroup14.TextVisible = false;
            
            layoutControlItem58.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            layoutControlItem58.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            layoutControlItem58.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem58.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem58.Control = UserPEMEXtextEdit;
            layoutControlItem58.Location = new System.Drawing.Point(0, 0);
            layoutControlItem58.Name = "layoutControlItem51";
            layoutControlItem58.Size = new System.Drawing.Size(383, 24);
            layoutControlItem58.Text = "Usuario: ";
            layoutControlItem58.TextSize = new System.Drawing.Size(68, 13);
            
            layoutControlItem59.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            layoutControlItem59.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            layoutControlItem59.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem59.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem59.Control = PassPEMEXtextEdit;
            layoutControlItem59.Location = new System.Drawing.Point(0, 24);
            layoutControlItem59.Name = "layoutControlItem52";
            layoutControlItem59.Size = new System.Drawing.Size(383, 24);
            layoutControlItem59.Text = "Contraseña:";
            layoutControlItem59.TextSize = new System.Drawing.Size(68, 13);
            
            emptySpaceItem52.AllowHotTrack = false;
            emptySpaceItem52.Location = new System.Drawing.Point(369, 50);
            emptySpaceItem52.Name = "emptySpaceItem46";
            emptySpaceItem52.Size = new System.Drawing.Size(397, 38);
            emptySpaceItem52.TextSize = new System.Drawing.Size(0, 0);
            
            emptySpaceItem53.AllowHotTrack = false;
            emptySpaceItem53.Location = new System.Drawing.Point(0, 50);
            emptySpaceItem53.Name = "emptySpaceItem47";
            emptySpaceItem53.Size = new System.Drawing.Size(191, 38);
            emptySpaceItem53.TextSize = new System.Drawing.Size(0, 0);
            
            emptySpaceItem54.AllowHotTrack = false;
            emptySpaceItem54.Location = new System.Drawing.Point(383, 0);
            emptySpaceItem54.Name = "emptySpaceItem48";
            emptySpaceItem54.Size = new System.Drawing.Size(383, 24);
            emptySpaceItem54.TextSize = new System.Drawing.Size(0, 0);
            
            emptySpaceItem55.AllowHotTrack = false;
            emptySpaceItem55.Location = new System.Drawing.Point(574, 24);
            emptySpaceItem55.Name = "emptySpaceItem49";
            emptySpaceItem55.Size = new System.Drawing.Size(192, 24);
            emptySpaceItem55.TextSize = new System.Drawing.Size(0, 0);
            
            layoutControlItem60.Control = AceptarPEMEXsimpleButton;
            layoutControlItem60.Location = new System.Drawing.Point(191, 50);
            layoutControlItem60.Name = "layoutControlItem53";
            layoutControlItem60.Size = new System.Drawing.Size(96, 38);
            layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem60.TextVisible = false;
            
            layoutControlItem61.Control = CancelPemexsimpleButton;
            layoutControlItem61.Location = new System.Drawing.Point(287, 50);
            layoutControlItem61.Name = "layoutControlItem54";
            layoutControlItem61.Size = new System.Drawing.Size(82, 38);
            layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem61.TextVisible = false;
            
            simpleSeparator7.AllowHotTrack = false;
            simpleSeparator7.Location = new System.Drawing.Point(0, 48);
            simpleSeparator7.Name = "simpleSeparator6";
            simpleSeparator7.Size = new System.Drawing.Size(766, 2);
            
            layoutControlItem66.Control = checkEditPEMEX;
            layoutControlItem66.Location = new System.Drawing.Point(383, 24);
            layoutControlItem66.Name = "layoutControlItem66";
            layoutControlItem66.Size = new System.Drawing.Size(191, 24);
            layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem66.TextVisible = false;
            
            layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup15.GroupBordersVisible = false;
            layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            PEMEXlayoutControlItem,
            layoutControlItem63,
            simpleSeparator8});
            layoutControlGroup15.Name = "Root";
            layoutControlGroup15.Size = new System.Drawing.Size(810, 518);
            layoutControlGroup15.TextVisible = false;
            PEMEXlayoutControlItem.Control = layoutControl16;
            PEMEXlayoutControlItem.Location = new System.Drawing.Point(0, 0);
            PEMEXlayoutControlItem.Name = "PEMEXlayoutControlItem";
            PEMEXlayoutControlItem.Size = new System.Drawing.Size(790, 112);
            PEMEXlayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            PEMEXlayoutControlItem.TextVisible = false;
            PEMEXlayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            
            layoutControlItem63.Control = layoutControl15;
            layoutControlItem63.Location = new System.Drawing.Point(0, 114);
            layoutControlItem63.Name = "layoutControlItem47";
            layoutControlItem63.Size = new System.Drawing.Size(790, 384);
            layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem63.TextVisible = false;
            
            simpleSeparator8.AllowHotTrack = false;
            simpleSeparator8.Location = new System.Drawing.Point(0, 112);
            simpleSeparator8.Name = "simpleSeparator5";
            simpleSeparator8.Size = new System.Drawing.Size(790, 2);

            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            emptySpaceItem45});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(847, 577);
            Root.TextVisible = false;
            
            layoutControlItem1.Control = this.CredencialesxtraTabControl;
            layoutControlItem1.Location = new System.Drawing.Point(10, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(817, 557);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            
            emptySpaceItem45.AllowHotTrack = false;
            emptySpaceItem45.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem45.Name = "emptySpaceItem45";
            emptySpaceItem45.Size = new System.Drawing.Size(10, 557);
            emptySpaceItem45.TextSize = new System.Drawing.Size(0, 0);

            layoutControlItem11.Control = this.groupControlCredInfonavit;
            layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(783, 133);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            barButtonItem2.Caption = "Agregar";
            barButtonItem2.Id = 10;
            barButtonItem2.Name = "barButtonItem2";
            barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            
            barButtonItem3.Caption = "Agregar";
            barButtonItem3.Id = 10;
            barButtonItem3.Name = "barButtonItem3";
            barButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;

            simpleLabelItem1.AllowHotTrack = false;
            simpleLabelItem1.Location = new System.Drawing.Point(0, 77);
            simpleLabelItem1.Name = "simpleLabelItem1";
            simpleLabelItem1.Size = new System.Drawing.Size(1252, 23);
            simpleLabelItem1.TextSize = new System.Drawing.Size(99, 19);

            emptySpaceItem26.AllowHotTrack = false;
            emptySpaceItem26.Location = new System.Drawing.Point(379, 0);
            emptySpaceItem26.Name = "emptySpaceItem26";
            emptySpaceItem26.Size = new System.Drawing.Size(380, 24);
            emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);

            emptySpaceItem27.AllowHotTrack = false;
            emptySpaceItem27.Location = new System.Drawing.Point(0, 24);
            emptySpaceItem27.Name = "emptySpaceItem27";
            emptySpaceItem27.Size = new System.Drawing.Size(759, 24);
            emptySpaceItem27.TextSize = new System.Drawing.Size(0, 0);

            emptySpaceItem28.AllowHotTrack = false;
            emptySpaceItem28.Location = new System.Drawing.Point(0, 50);
            emptySpaceItem28.Name = "emptySpaceItem28";
            emptySpaceItem28.Size = new System.Drawing.Size(759, 17);
            emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
        }
    }
}
