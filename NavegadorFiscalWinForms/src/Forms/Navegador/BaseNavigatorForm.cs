/*
 * Base ribbon window whose constructor runs the designer setup, which builds a ribbon with a
 * "Salir" button that closes the form, a fill-docked client panel and a resource-loaded image
 * collection. The components container owns the image collection and is released in Dispose. The
 * panel, ribbon and image collection are public so other code can add content.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using MinetraPresentation;
using MinetraPresentation.Applications;
using MinetraPresentation.Libraries.Messages;
using MinetraPresentation.Libraries.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;

namespace NavegadorFiscalWinForms.Forms.Navegador {
	/// <summary>
	/// Clase: BaseNavigatorForm
	/// Descripcion: Forma madre SDI, para mantenimientos en general..
	/// </summary>
	public class BaseNavigatorForm : DevExpress.XtraBars.Ribbon.RibbonForm {
		#region Propiedades de Instancia

		#region Propiedades Privadas 
		private bool bStart = true;
		private bool bEnableEvents = true;

		#endregion

		#endregion

		#region Componentes Miembro

		private System.ComponentModel.IContainer components;
		#endregion
		
		private DevExpress.XtraBars.BarButtonItem BackbarButtonItem;
		private DevExpress.XtraBars.BarButtonItem SalirbarButtonItem;

		/// <summary>
		/// Docked to fill; its 752-pixel height is the 801-pixel client area minus the 49-pixel
		/// ribbon.
		/// </summary>
		public DevExpress.XtraEditors.PanelControl ClientPanel;
		public DevExpress.Utils.ImageCollection GeneralSmallImageCollection;
		public DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl;

		
		public BaseNavigatorForm() {
			InitializeComponent();
		}

		#region Handlers de los eventos Controles 

		/// <summary>
		/// Wired to the ribbon's Salir button in InitializeComponent.
		/// </summary>
		private void SalirbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			this.Close();
		}
	

		#endregion
		#region Metodos Privados

		#region Dispose

		/// <summary>
		/// The container, owning the image collection, is disposed only on an explicit Dispose, not
		/// from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing) {
			 if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
			
		}
		#endregion
		#region Inicialización de Componentes
		/// <summary>
		/// BeginInit and SuspendLayout come before the property settings and EndInit and
		/// ResumeLayout after, so each control applies its settings as one batch.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseNavigatorForm));
			this.RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.SalirbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.BackbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.ClientPanel = new DevExpress.XtraEditors.PanelControl();
			this.GeneralSmallImageCollection = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
			this.SuspendLayout();
			// 
			// RibbonControl
			// 
			this.RibbonControl.AutoHideEmptyItems = true;
			this.RibbonControl.AutoSizeItems = true;
			this.RibbonControl.ButtonGroupsVertAlign = DevExpress.Utils.VertAlignment.Bottom;
			this.RibbonControl.ExpandCollapseItem.Id = 0;
			this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl.ExpandCollapseItem,
            this.SalirbarButtonItem,
            this.RibbonControl.SearchEditItem});
			this.RibbonControl.ItemsVertAlign = DevExpress.Utils.VertAlignment.Bottom;
			this.RibbonControl.Location = new System.Drawing.Point(0, 0);
			this.RibbonControl.MaxItemId = 244;
			this.RibbonControl.Name = "RibbonControl";
			this.RibbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
			this.RibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
			this.RibbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
			this.RibbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
			this.RibbonControl.ShowToolbarCustomizeItem = false;
			this.RibbonControl.Size = new System.Drawing.Size(1188, 49);
			this.RibbonControl.Toolbar.ShowCustomizeItem = false;
			this.RibbonControl.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
			// 
			// SalirbarButtonItem
			// 
			this.SalirbarButtonItem.Caption = "Salir";
			this.SalirbarButtonItem.Id = 238;
			this.SalirbarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SalirbarButtonItem.ImageOptions.SvgImage")));
			this.SalirbarButtonItem.Name = "SalirbarButtonItem";
			this.SalirbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SalirbarButtonItem_ItemClick);
			// 
			// BackbarButtonItem
			// 
			this.BackbarButtonItem.Name = "BackbarButtonItem";
			// 
			// ClientPanel
			// 
			this.ClientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ClientPanel.Location = new System.Drawing.Point(0, 49);
			this.ClientPanel.Name = "ClientPanel";
			this.ClientPanel.Size = new System.Drawing.Size(1188, 752);
			this.ClientPanel.TabIndex = 3;
			// 
			// GeneralSmallImageCollection
			// 
			this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
			// 
			// BaseNavigatorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1188, 801);
			this.Controls.Add(this.ClientPanel);
			this.Controls.Add(this.RibbonControl);
			this.IconOptions.ShowIcon = false;
			this.Name = "xNFB100010";
			this.Ribbon = this.RibbonControl;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xNFB100010";
			((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
