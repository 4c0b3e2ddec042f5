namespace NorroTra.Modules.Setup
{
    partial class EntitySetupView
    {
        /// <summary>
        ///  Design Variables
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private System.Windows.Forms.Panel ControlPanel;
        private Infragistics.Win.Misc.UltraSplitter SplitterBar;
        private NorroTra.Modules.Common.PhoneEditor FaxEditor;
        private NorroTra.Modules.Common.PhoneEditor PhoneEditor;
        private Infragistics.Win.Misc.UltraButton ActiveButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblLastName;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboEdiSetup;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor MiddleInitialEditor;
        private Infragistics.Win.Misc.UltraLabel lblEmail;
        private Infragistics.Win.Misc.UltraLabel lblCode;
        private Infragistics.Win.Misc.UltraLabel lblContact;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContact;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboTaxIDTypeID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor LastNameEditor;
        private Infragistics.Win.Misc.UltraLabel lblNPI;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNPI;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CompanyEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FirstNameEditor;
        private Infragistics.Win.Misc.UltraLabel lblTaxonomyCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTaxonomyCode;
        private Infragistics.Win.Misc.UltraLabel lblTaxIDType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CodeEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SuffixEditor;
        private Infragistics.Win.Misc.UltraLabel lblTaxID;
        private Infragistics.Win.Misc.UltraLabel lblCompany;
        private System.Windows.Forms.Panel PhysicalAddressPanel;
        private Infragistics.Win.Misc.UltraLabel lblAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CityEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor StateEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ZipEditor;
        private Infragistics.Win.Misc.UltraLabel lblAddress2;
        private Infragistics.Win.Misc.UltraLabel lblCity;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTaxID;
        private System.Windows.Forms.Panel PayToAddressPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PayToSameAsPhysicalEditor;
        private Infragistics.Win.Misc.UltraLabel lblPayToAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPayToAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPayToAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PayToCityEditor;
        private Infragistics.Win.Misc.UltraLabel lblPayToCity;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PayToStateEditor;
        private Infragistics.Win.Misc.UltraLabel lblPayToAddress2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PayToZipEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo cboEntityType;
        private Infragistics.Win.Misc.UltraLabel lblEntityType;
        private Infragistics.Win.Misc.UltraLabel lblPhone;
        private Infragistics.Win.Misc.UltraLabel lblFax;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource EdiTypeDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource TaxIdTypeDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource EntityTypeDataSource;
        private System.Windows.Forms.Panel CompanyPanel;
        private System.Windows.Forms.Panel SettingsPanel;
        private System.Windows.Forms.Panel PhonePanel;
        private Infragistics.Win.Misc.UltraLabel PayToAddStateLabel;
        private Infragistics.Win.Misc.UltraLabel PhysAddStateLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel FortisPanel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FortisEditor;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.SettingsPanel = new System.Windows.Forms.Panel();
            this.lblEntityType = new Infragistics.Win.Misc.UltraLabel();
            this.cboEntityType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.EntityTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.txtTaxID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTaxID = new Infragistics.Win.Misc.UltraLabel();
            this.cboEdiSetup = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.EdiTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lblTaxIDType = new Infragistics.Win.Misc.UltraLabel();
            this.txtTaxonomyCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboTaxIDTypeID = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.TaxIdTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lblTaxonomyCode = new Infragistics.Win.Misc.UltraLabel();
            this.lblNPI = new Infragistics.Win.Misc.UltraLabel();
            this.txtNPI = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.PhonePanel = new System.Windows.Forms.Panel();
            this.lblPhone = new Infragistics.Win.Misc.UltraLabel();
            this.lblFax = new Infragistics.Win.Misc.UltraLabel();
            this.FaxEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.PhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
            this.lblContact = new Infragistics.Win.Misc.UltraLabel();
            this.txtContact = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.PayToAddressPanel = new System.Windows.Forms.Panel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.PayToAddStateLabel = new Infragistics.Win.Misc.UltraLabel();
            this.PayToSameAsPhysicalEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblPayToAddress = new Infragistics.Win.Misc.UltraLabel();
            this.txtPayToAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPayToAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.PayToCityEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPayToCity = new Infragistics.Win.Misc.UltraLabel();
            this.PayToStateEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPayToAddress2 = new Infragistics.Win.Misc.UltraLabel();
            this.PayToZipEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.PhysicalAddressPanel = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.PhysAddStateLabel = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddress = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CityEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.StateEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ZipEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAddress2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCity = new Infragistics.Win.Misc.UltraLabel();
            this.CompanyPanel = new System.Windows.Forms.Panel();
            this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.SuffixEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ActiveButton = new Infragistics.Win.Misc.UltraButton();
            this.FirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CompanyEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblLastName = new Infragistics.Win.Misc.UltraLabel();
            this.LastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCode = new Infragistics.Win.Misc.UltraLabel();
            this.MiddleInitialEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SplitterBar = new Infragistics.Win.Misc.UltraSplitter();
            this.FortisPanel = new System.Windows.Forms.Panel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.FortisEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            this.ControlPanel.SuspendLayout();
            this.SettingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEntityType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEdiSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdiTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxonomyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxIDTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxIdTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPI)).BeginInit();
            this.PhonePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            this.PayToAddressPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayToSameAsPhysicalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayToAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayToAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToCityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToStateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToZipEditor)).BeginInit();
            this.PhysicalAddressPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).BeginInit();
            this.CompanyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuffixEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiddleInitialEditor)).BeginInit();
            this.FortisPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FortisEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(996, 23);
            this.ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(996, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(996, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(996, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // ListGrid
            // 
            this.ListGrid.DataSource = this.GridDataSource;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ListGrid.DisplayLayout.Appearance = appearance24;
            this.ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Width = 90;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn19.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn7,
            ultraGridColumn19});
            this.ListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.GroupByBox.Appearance = appearance40;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
            this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ListGrid.DisplayLayout.Override.CellAppearance = appearance19;
            this.ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ListGrid.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            appearance9.TextHAlignAsString = "Left";
            this.ListGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.ListGrid.DisplayLayout.Override.RowAppearance = appearance22;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance6;
            this.ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ListGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.ListGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListGrid.Location = new System.Drawing.Point(0, 23);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(300, 792);
            this.ListGrid.TabIndex = 0;
            this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ListGrid_InitializeRow);
            this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
            // 
            // GridDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(bool);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // ControlPanel
            // 
            this.ControlPanel.AutoScroll = true;
            this.ControlPanel.Controls.Add(this.FortisPanel);
            this.ControlPanel.Controls.Add(this.SettingsPanel);
            this.ControlPanel.Controls.Add(this.PhonePanel);
            this.ControlPanel.Controls.Add(this.PayToAddressPanel);
            this.ControlPanel.Controls.Add(this.PhysicalAddressPanel);
            this.ControlPanel.Controls.Add(this.CompanyPanel);
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlPanel.Location = new System.Drawing.Point(300, 23);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(696, 792);
            this.ControlPanel.TabIndex = 1;
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.Controls.Add(this.lblEntityType);
            this.SettingsPanel.Controls.Add(this.cboEntityType);
            this.SettingsPanel.Controls.Add(this.txtTaxID);
            this.SettingsPanel.Controls.Add(this.UltraLabel1);
            this.SettingsPanel.Controls.Add(this.lblTaxID);
            this.SettingsPanel.Controls.Add(this.cboEdiSetup);
            this.SettingsPanel.Controls.Add(this.lblTaxIDType);
            this.SettingsPanel.Controls.Add(this.txtTaxonomyCode);
            this.SettingsPanel.Controls.Add(this.cboTaxIDTypeID);
            this.SettingsPanel.Controls.Add(this.lblTaxonomyCode);
            this.SettingsPanel.Controls.Add(this.lblNPI);
            this.SettingsPanel.Controls.Add(this.txtNPI);
            this.SettingsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SettingsPanel.Location = new System.Drawing.Point(0, 568);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(696, 177);
            this.SettingsPanel.TabIndex = 4;
            // 
            // lblEntityType
            // 
            appearance50.TextHAlignAsString = "Right";
            this.lblEntityType.Appearance = appearance50;
            this.lblEntityType.AutoSize = true;
            this.lblEntityType.Location = new System.Drawing.Point(91, 11);
            this.lblEntityType.Name = "lblEntityType";
            this.lblEntityType.Size = new System.Drawing.Size(83, 19);
            this.lblEntityType.TabIndex = 85;
            this.lblEntityType.Text = "Entity Type";
            // 
            // cboEntityType
            // 
            this.cboEntityType.DataSource = this.EntityTypeDataSource;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboEntityType.DisplayLayout.Appearance = appearance51;
            this.cboEntityType.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33});
            this.cboEntityType.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cboEntityType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboEntityType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.cboEntityType.DisplayLayout.GroupByBox.Appearance = appearance45;
            appearance47.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboEntityType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance47;
            this.cboEntityType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboEntityType.DisplayLayout.GroupByBox.Hidden = true;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance54.BackColor2 = System.Drawing.SystemColors.Control;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboEntityType.DisplayLayout.GroupByBox.PromptAppearance = appearance54;
            this.cboEntityType.DisplayLayout.MaxColScrollRegions = 1;
            this.cboEntityType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboEntityType.DisplayLayout.Override.ActiveCellAppearance = appearance52;
            appearance44.BackColor = System.Drawing.SystemColors.Highlight;
            appearance44.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboEntityType.DisplayLayout.Override.ActiveRowAppearance = appearance44;
            this.cboEntityType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboEntityType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            this.cboEntityType.DisplayLayout.Override.CardAreaAppearance = appearance55;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            appearance53.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboEntityType.DisplayLayout.Override.CellAppearance = appearance53;
            this.cboEntityType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cboEntityType.DisplayLayout.Override.CellPadding = 0;
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.cboEntityType.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            appearance49.TextHAlignAsString = "Left";
            this.cboEntityType.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.cboEntityType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboEntityType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            appearance62.BorderColor = System.Drawing.Color.Silver;
            this.cboEntityType.DisplayLayout.Override.RowAppearance = appearance62;
            this.cboEntityType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance57.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboEntityType.DisplayLayout.Override.TemplateAddRowAppearance = appearance57;
            this.cboEntityType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboEntityType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboEntityType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboEntityType.DisplayMember = "Description";
            this.cboEntityType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboEntityType.DropDownWidth = 145;
            this.cboEntityType.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEntityType.Location = new System.Drawing.Point(181, 7);
            this.cboEntityType.Name = "cboEntityType";
            this.cboEntityType.Size = new System.Drawing.Size(155, 27);
            this.cboEntityType.TabIndex = 0;
            this.cboEntityType.Tag = "EntityTypeID";
            this.cboEntityType.ValueMember = "ID";
            // 
            // EntityTypeDataSource
            // 
            ultraDataColumn9.DataType = typeof(int);
            this.EntityTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10});
            // 
            // txtTaxID
            // 
            this.txtTaxID.Location = new System.Drawing.Point(381, 42);
            this.txtTaxID.Name = "txtTaxID";
            this.txtTaxID.Size = new System.Drawing.Size(178, 26);
            this.txtTaxID.TabIndex = 2;
            this.txtTaxID.Tag = "TaxID";
            // 
            // UltraLabel1
            // 
            appearance36.TextHAlignAsString = "Right";
            this.UltraLabel1.Appearance = appearance36;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(104, 149);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(70, 19);
            this.UltraLabel1.TabIndex = 89;
            this.UltraLabel1.Text = "EDI Type";
            // 
            // lblTaxID
            // 
            this.lblTaxID.AutoSize = true;
            this.lblTaxID.Location = new System.Drawing.Point(322, 46);
            this.lblTaxID.Name = "lblTaxID";
            this.lblTaxID.Size = new System.Drawing.Size(51, 19);
            this.lblTaxID.TabIndex = 80;
            this.lblTaxID.Text = "Tax ID";
            // 
            // cboEdiSetup
            // 
            this.cboEdiSetup.DataSource = this.EdiTypeDataSource;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboEdiSetup.DisplayLayout.Appearance = appearance37;
            this.cboEdiSetup.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand7.ColHeadersVisible = false;
            ultraGridColumn48.Header.VisiblePosition = 0;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 1;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn48,
            ultraGridColumn49});
            this.cboEdiSetup.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.cboEdiSetup.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboEdiSetup.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.cboEdiSetup.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboEdiSetup.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.cboEdiSetup.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboEdiSetup.DisplayLayout.GroupByBox.Hidden = true;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboEdiSetup.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.cboEdiSetup.DisplayLayout.MaxColScrollRegions = 1;
            this.cboEdiSetup.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboEdiSetup.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboEdiSetup.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.cboEdiSetup.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboEdiSetup.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.cboEdiSetup.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboEdiSetup.DisplayLayout.Override.CellAppearance = appearance3;
            this.cboEdiSetup.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cboEdiSetup.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.cboEdiSetup.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            appearance30.TextHAlignAsString = "Left";
            this.cboEdiSetup.DisplayLayout.Override.HeaderAppearance = appearance30;
            this.cboEdiSetup.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboEdiSetup.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.cboEdiSetup.DisplayLayout.Override.RowAppearance = appearance26;
            this.cboEdiSetup.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboEdiSetup.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cboEdiSetup.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboEdiSetup.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboEdiSetup.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboEdiSetup.DisplayMember = "Description";
            this.cboEdiSetup.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboEdiSetup.DropDownWidth = 234;
            this.cboEdiSetup.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEdiSetup.Location = new System.Drawing.Point(181, 145);
            this.cboEdiSetup.Name = "cboEdiSetup";
            this.cboEdiSetup.Size = new System.Drawing.Size(244, 27);
            this.cboEdiSetup.TabIndex = 5;
            this.cboEdiSetup.Tag = "EDISetupID";
            this.cboEdiSetup.ValueMember = "ID";
            // 
            // EdiTypeDataSource
            // 
            ultraDataColumn14.DataType = typeof(int);
            this.EdiTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn14,
            ultraDataColumn15});
            // 
            // lblTaxIDType
            // 
            appearance10.TextHAlignAsString = "Right";
            this.lblTaxIDType.Appearance = appearance10;
            this.lblTaxIDType.AutoSize = true;
            this.lblTaxIDType.Location = new System.Drawing.Point(84, 46);
            this.lblTaxIDType.Name = "lblTaxIDType";
            this.lblTaxIDType.Size = new System.Drawing.Size(90, 19);
            this.lblTaxIDType.TabIndex = 86;
            this.lblTaxIDType.Text = "Tax ID Type";
            // 
            // txtTaxonomyCode
            // 
            this.txtTaxonomyCode.Location = new System.Drawing.Point(181, 77);
            this.txtTaxonomyCode.MaxLength = 30;
            this.txtTaxonomyCode.Name = "txtTaxonomyCode";
            this.txtTaxonomyCode.Size = new System.Drawing.Size(378, 26);
            this.txtTaxonomyCode.TabIndex = 3;
            this.txtTaxonomyCode.Tag = "TaxonomyCode";
            // 
            // cboTaxIDTypeID
            // 
            this.cboTaxIDTypeID.DataSource = this.TaxIdTypeDataSource;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboTaxIDTypeID.DisplayLayout.Appearance = appearance41;
            this.cboTaxIDTypeID.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10});
            this.cboTaxIDTypeID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboTaxIDTypeID.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboTaxIDTypeID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.cboTaxIDTypeID.DisplayLayout.GroupByBox.Appearance = appearance38;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboTaxIDTypeID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.cboTaxIDTypeID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboTaxIDTypeID.DisplayLayout.GroupByBox.Hidden = true;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboTaxIDTypeID.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
            this.cboTaxIDTypeID.DisplayLayout.MaxColScrollRegions = 1;
            this.cboTaxIDTypeID.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboTaxIDTypeID.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboTaxIDTypeID.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.cboTaxIDTypeID.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboTaxIDTypeID.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.cboTaxIDTypeID.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboTaxIDTypeID.DisplayLayout.Override.CellAppearance = appearance17;
            this.cboTaxIDTypeID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cboTaxIDTypeID.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.cboTaxIDTypeID.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance21.TextHAlignAsString = "Left";
            this.cboTaxIDTypeID.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.cboTaxIDTypeID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboTaxIDTypeID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            this.cboTaxIDTypeID.DisplayLayout.Override.RowAppearance = appearance7;
            this.cboTaxIDTypeID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboTaxIDTypeID.DisplayLayout.Override.TemplateAddRowAppearance = appearance5;
            this.cboTaxIDTypeID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboTaxIDTypeID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboTaxIDTypeID.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboTaxIDTypeID.DisplayMember = "Description";
            this.cboTaxIDTypeID.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboTaxIDTypeID.DropDownWidth = 123;
            this.cboTaxIDTypeID.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTaxIDTypeID.Location = new System.Drawing.Point(181, 42);
            this.cboTaxIDTypeID.Name = "cboTaxIDTypeID";
            this.cboTaxIDTypeID.Size = new System.Drawing.Size(133, 27);
            this.cboTaxIDTypeID.TabIndex = 1;
            this.cboTaxIDTypeID.Tag = "TaxIDTypeID";
            this.cboTaxIDTypeID.ValueMember = "ID";
            // 
            // TaxIdTypeDataSource
            // 
            ultraDataColumn5.DataType = typeof(int);
            this.TaxIdTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // lblTaxonomyCode
            // 
            appearance42.TextHAlignAsString = "Right";
            this.lblTaxonomyCode.Appearance = appearance42;
            this.lblTaxonomyCode.AutoSize = true;
            this.lblTaxonomyCode.Location = new System.Drawing.Point(55, 81);
            this.lblTaxonomyCode.Name = "lblTaxonomyCode";
            this.lblTaxonomyCode.Size = new System.Drawing.Size(119, 19);
            this.lblTaxonomyCode.TabIndex = 81;
            this.lblTaxonomyCode.Text = "Taxonomy Code";
            // 
            // lblNPI
            // 
            appearance65.TextHAlignAsString = "Right";
            this.lblNPI.Appearance = appearance65;
            this.lblNPI.AutoSize = true;
            this.lblNPI.Location = new System.Drawing.Point(143, 115);
            this.lblNPI.Name = "lblNPI";
            this.lblNPI.Size = new System.Drawing.Size(31, 19);
            this.lblNPI.TabIndex = 82;
            this.lblNPI.Text = "NPI";
            // 
            // txtNPI
            // 
            this.txtNPI.Location = new System.Drawing.Point(181, 111);
            this.txtNPI.MaxLength = 20;
            this.txtNPI.Name = "txtNPI";
            this.txtNPI.Size = new System.Drawing.Size(378, 26);
            this.txtNPI.TabIndex = 4;
            this.txtNPI.Tag = "NPI";
            // 
            // PhonePanel
            // 
            this.PhonePanel.Controls.Add(this.lblPhone);
            this.PhonePanel.Controls.Add(this.lblFax);
            this.PhonePanel.Controls.Add(this.FaxEditor);
            this.PhonePanel.Controls.Add(this.PhoneEditor);
            this.PhonePanel.Controls.Add(this.lblEmail);
            this.PhonePanel.Controls.Add(this.lblContact);
            this.PhonePanel.Controls.Add(this.txtContact);
            this.PhonePanel.Controls.Add(this.txtEmail);
            this.PhonePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PhonePanel.Location = new System.Drawing.Point(0, 460);
            this.PhonePanel.Name = "PhonePanel";
            this.PhonePanel.Size = new System.Drawing.Size(696, 108);
            this.PhonePanel.TabIndex = 3;
            // 
            // lblPhone
            // 
            appearance63.TextHAlignAsString = "Right";
            this.lblPhone.Appearance = appearance63;
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(124, 11);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(50, 19);
            this.lblPhone.TabIndex = 78;
            this.lblPhone.Text = "Phone";
            // 
            // lblFax
            // 
            appearance58.TextHAlignAsString = "Right";
            this.lblFax.Appearance = appearance58;
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(339, 11);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(31, 19);
            this.lblFax.TabIndex = 79;
            this.lblFax.Text = "Fax";
            // 
            // FaxEditor
            // 
            this.FaxEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FaxEditor.Location = new System.Drawing.Point(377, 7);
            this.FaxEditor.MaximumSize = new System.Drawing.Size(120, 26);
            this.FaxEditor.Name = "FaxEditor";
            this.FaxEditor.ReadOnly = false;
            this.FaxEditor.Size = new System.Drawing.Size(120, 26);
            this.FaxEditor.TabIndex = 1;
            this.FaxEditor.Tag = "Fax";
            // 
            // PhoneEditor
            // 
            this.PhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhoneEditor.Location = new System.Drawing.Point(181, 7);
            this.PhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
            this.PhoneEditor.Name = "PhoneEditor";
            this.PhoneEditor.ReadOnly = false;
            this.PhoneEditor.Size = new System.Drawing.Size(120, 26);
            this.PhoneEditor.TabIndex = 0;
            this.PhoneEditor.Tag = "Phone";
            // 
            // lblEmail
            // 
            appearance56.TextHAlignAsString = "Right";
            this.lblEmail.Appearance = appearance56;
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(130, 44);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(44, 19);
            this.lblEmail.TabIndex = 84;
            this.lblEmail.Text = "Email";
            // 
            // lblContact
            // 
            appearance59.TextHAlignAsString = "Right";
            this.lblContact.Appearance = appearance59;
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(115, 78);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(59, 19);
            this.lblContact.TabIndex = 83;
            this.lblContact.Text = "Contact";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(181, 74);
            this.txtContact.MaxLength = 50;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(378, 26);
            this.txtContact.TabIndex = 3;
            this.txtContact.Tag = "Contact";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(181, 40);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(378, 26);
            this.txtEmail.TabIndex = 2;
            this.txtEmail.Tag = "Email";
            // 
            // PayToAddressPanel
            // 
            this.PayToAddressPanel.Controls.Add(this.ultraLabel3);
            this.PayToAddressPanel.Controls.Add(this.PayToAddStateLabel);
            this.PayToAddressPanel.Controls.Add(this.PayToSameAsPhysicalEditor);
            this.PayToAddressPanel.Controls.Add(this.lblPayToAddress);
            this.PayToAddressPanel.Controls.Add(this.txtPayToAddress);
            this.PayToAddressPanel.Controls.Add(this.txtPayToAddress2);
            this.PayToAddressPanel.Controls.Add(this.PayToCityEditor);
            this.PayToAddressPanel.Controls.Add(this.lblPayToCity);
            this.PayToAddressPanel.Controls.Add(this.PayToStateEditor);
            this.PayToAddressPanel.Controls.Add(this.lblPayToAddress2);
            this.PayToAddressPanel.Controls.Add(this.PayToZipEditor);
            this.PayToAddressPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PayToAddressPanel.Location = new System.Drawing.Point(0, 285);
            this.PayToAddressPanel.Name = "PayToAddressPanel";
            this.PayToAddressPanel.Size = new System.Drawing.Size(696, 175);
            this.PayToAddressPanel.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            appearance60.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance60;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(50, 10);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(115, 19);
            this.ultraLabel3.StyleSetName = "LargeMenuHeader";
            this.ultraLabel3.TabIndex = 41;
            this.ultraLabel3.Text = "Pay To Address";
            // 
            // PayToAddStateLabel
            // 
            appearance61.TextHAlignAsString = "Right";
            this.PayToAddStateLabel.Appearance = appearance61;
            this.PayToAddStateLabel.Location = new System.Drawing.Point(8, 146);
            this.PayToAddStateLabel.Name = "PayToAddStateLabel";
            this.PayToAddStateLabel.Size = new System.Drawing.Size(166, 19);
            this.PayToAddStateLabel.TabIndex = 40;
            this.PayToAddStateLabel.Text = "State, Zip";
            // 
            // PayToSameAsPhysicalEditor
            // 
            this.PayToSameAsPhysicalEditor.Location = new System.Drawing.Point(182, 7);
            this.PayToSameAsPhysicalEditor.Name = "PayToSameAsPhysicalEditor";
            this.PayToSameAsPhysicalEditor.Size = new System.Drawing.Size(228, 25);
            this.PayToSameAsPhysicalEditor.TabIndex = 0;
            this.PayToSameAsPhysicalEditor.Tag = "PayToSameAsPhysical";
            this.PayToSameAsPhysicalEditor.Text = "Same as Physical Address";
            // 
            // lblPayToAddress
            // 
            appearance66.TextHAlignAsString = "Right";
            this.lblPayToAddress.Appearance = appearance66;
            this.lblPayToAddress.AutoSize = true;
            this.lblPayToAddress.Location = new System.Drawing.Point(66, 44);
            this.lblPayToAddress.Name = "lblPayToAddress";
            this.lblPayToAddress.Size = new System.Drawing.Size(108, 19);
            this.lblPayToAddress.TabIndex = 37;
            this.lblPayToAddress.Text = "Street Address";
            // 
            // txtPayToAddress
            // 
            this.txtPayToAddress.Location = new System.Drawing.Point(181, 40);
            this.txtPayToAddress.MaxLength = 50;
            this.txtPayToAddress.Name = "txtPayToAddress";
            this.txtPayToAddress.Size = new System.Drawing.Size(378, 26);
            this.txtPayToAddress.TabIndex = 1;
            this.txtPayToAddress.Tag = "PayToAddress";
            // 
            // txtPayToAddress2
            // 
            this.txtPayToAddress2.Location = new System.Drawing.Point(181, 74);
            this.txtPayToAddress2.MaxLength = 50;
            this.txtPayToAddress2.Name = "txtPayToAddress2";
            this.txtPayToAddress2.Size = new System.Drawing.Size(378, 26);
            this.txtPayToAddress2.TabIndex = 2;
            this.txtPayToAddress2.Tag = "PayToAddress2";
            // 
            // PayToCityEditor
            // 
            this.PayToCityEditor.Location = new System.Drawing.Point(181, 108);
            this.PayToCityEditor.MaxLength = 25;
            this.PayToCityEditor.Name = "PayToCityEditor";
            this.PayToCityEditor.Size = new System.Drawing.Size(240, 26);
            this.PayToCityEditor.TabIndex = 3;
            this.PayToCityEditor.Tag = "PayToCity";
            // 
            // lblPayToCity
            // 
            appearance67.TextHAlignAsString = "Right";
            this.lblPayToCity.Appearance = appearance67;
            this.lblPayToCity.AutoSize = true;
            this.lblPayToCity.Location = new System.Drawing.Point(142, 112);
            this.lblPayToCity.Name = "lblPayToCity";
            this.lblPayToCity.Size = new System.Drawing.Size(32, 19);
            this.lblPayToCity.TabIndex = 39;
            this.lblPayToCity.Text = "City";
            // 
            // PayToStateEditor
            // 
            this.PayToStateEditor.Location = new System.Drawing.Point(182, 142);
            this.PayToStateEditor.MaxLength = 2;
            this.PayToStateEditor.Name = "PayToStateEditor";
            this.PayToStateEditor.Size = new System.Drawing.Size(59, 26);
            this.PayToStateEditor.TabIndex = 4;
            this.PayToStateEditor.Tag = "PayToState";
            // 
            // lblPayToAddress2
            // 
            appearance39.TextHAlignAsString = "Right";
            this.lblPayToAddress2.Appearance = appearance39;
            this.lblPayToAddress2.AutoSize = true;
            this.lblPayToAddress2.Location = new System.Drawing.Point(99, 78);
            this.lblPayToAddress2.Name = "lblPayToAddress2";
            this.lblPayToAddress2.Size = new System.Drawing.Size(75, 19);
            this.lblPayToAddress2.TabIndex = 38;
            this.lblPayToAddress2.Text = "Address 2";
            // 
            // PayToZipEditor
            // 
            this.PayToZipEditor.Location = new System.Drawing.Point(249, 142);
            this.PayToZipEditor.MaxLength = 10;
            this.PayToZipEditor.Name = "PayToZipEditor";
            this.PayToZipEditor.Size = new System.Drawing.Size(125, 26);
            this.PayToZipEditor.TabIndex = 5;
            this.PayToZipEditor.Tag = "PayToZip";
            this.PayToZipEditor.Leave += new System.EventHandler(this.PayToZipEditor_Leave);
            // 
            // PhysicalAddressPanel
            // 
            this.PhysicalAddressPanel.Controls.Add(this.ultraLabel2);
            this.PhysicalAddressPanel.Controls.Add(this.PhysAddStateLabel);
            this.PhysicalAddressPanel.Controls.Add(this.lblAddress);
            this.PhysicalAddressPanel.Controls.Add(this.txtAddress);
            this.PhysicalAddressPanel.Controls.Add(this.txtAddress2);
            this.PhysicalAddressPanel.Controls.Add(this.CityEditor);
            this.PhysicalAddressPanel.Controls.Add(this.StateEditor);
            this.PhysicalAddressPanel.Controls.Add(this.ZipEditor);
            this.PhysicalAddressPanel.Controls.Add(this.lblAddress2);
            this.PhysicalAddressPanel.Controls.Add(this.lblCity);
            this.PhysicalAddressPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PhysicalAddressPanel.Location = new System.Drawing.Point(0, 111);
            this.PhysicalAddressPanel.Name = "PhysicalAddressPanel";
            this.PhysicalAddressPanel.Size = new System.Drawing.Size(696, 174);
            this.PhysicalAddressPanel.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance64.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance64;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(49, 7);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(124, 19);
            this.ultraLabel2.StyleSetName = "LargeMenuHeader";
            this.ultraLabel2.TabIndex = 29;
            this.ultraLabel2.Text = "Physical Address";
            // 
            // PhysAddStateLabel
            // 
            appearance11.TextHAlignAsString = "Right";
            this.PhysAddStateLabel.Appearance = appearance11;
            this.PhysAddStateLabel.Location = new System.Drawing.Point(14, 141);
            this.PhysAddStateLabel.Name = "PhysAddStateLabel";
            this.PhysAddStateLabel.Size = new System.Drawing.Size(159, 19);
            this.PhysAddStateLabel.TabIndex = 28;
            this.PhysAddStateLabel.Text = "Province, Postal Code";
            // 
            // lblAddress
            // 
            appearance46.TextHAlignAsString = "Right";
            this.lblAddress.Appearance = appearance46;
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(65, 40);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(108, 19);
            this.lblAddress.TabIndex = 25;
            this.lblAddress.Text = "Street Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(181, 36);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(377, 26);
            this.txtAddress.TabIndex = 0;
            this.txtAddress.Tag = "Address";
            // 
            // txtAddress2
            // 
            this.txtAddress2.AutoSize = false;
            this.txtAddress2.Location = new System.Drawing.Point(180, 70);
            this.txtAddress2.MaxLength = 50;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(377, 25);
            this.txtAddress2.TabIndex = 1;
            this.txtAddress2.Tag = "Address2";
            // 
            // CityEditor
            // 
            this.CityEditor.Location = new System.Drawing.Point(181, 103);
            this.CityEditor.MaxLength = 25;
            this.CityEditor.Name = "CityEditor";
            this.CityEditor.Size = new System.Drawing.Size(240, 26);
            this.CityEditor.TabIndex = 2;
            this.CityEditor.Tag = "City";
            // 
            // StateEditor
            // 
            this.StateEditor.Location = new System.Drawing.Point(181, 137);
            this.StateEditor.MaxLength = 2;
            this.StateEditor.Name = "StateEditor";
            this.StateEditor.Size = new System.Drawing.Size(59, 26);
            this.StateEditor.TabIndex = 3;
            this.StateEditor.Tag = "State";
            // 
            // ZipEditor
            // 
            this.ZipEditor.Location = new System.Drawing.Point(248, 137);
            this.ZipEditor.MaxLength = 10;
            this.ZipEditor.Name = "ZipEditor";
            this.ZipEditor.Size = new System.Drawing.Size(124, 26);
            this.ZipEditor.TabIndex = 4;
            this.ZipEditor.Tag = "Zip";
            this.ZipEditor.Leave += new System.EventHandler(this.ZipEditor_Leave);
            // 
            // lblAddress2
            // 
            appearance43.TextHAlignAsString = "Right";
            this.lblAddress2.Appearance = appearance43;
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Location = new System.Drawing.Point(98, 73);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(75, 19);
            this.lblAddress2.TabIndex = 26;
            this.lblAddress2.Text = "Address 2";
            // 
            // lblCity
            // 
            appearance13.TextHAlignAsString = "Right";
            this.lblCity.Appearance = appearance13;
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(141, 107);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(32, 19);
            this.lblCity.TabIndex = 27;
            this.lblCity.Text = "City";
            // 
            // CompanyPanel
            // 
            this.CompanyPanel.Controls.Add(this.CodeEditor);
            this.CompanyPanel.Controls.Add(this.lblCompany);
            this.CompanyPanel.Controls.Add(this.SuffixEditor);
            this.CompanyPanel.Controls.Add(this.ActiveButton);
            this.CompanyPanel.Controls.Add(this.FirstNameEditor);
            this.CompanyPanel.Controls.Add(this.CompanyEditor);
            this.CompanyPanel.Controls.Add(this.lblLastName);
            this.CompanyPanel.Controls.Add(this.LastNameEditor);
            this.CompanyPanel.Controls.Add(this.lblCode);
            this.CompanyPanel.Controls.Add(this.MiddleInitialEditor);
            this.CompanyPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CompanyPanel.Location = new System.Drawing.Point(0, 0);
            this.CompanyPanel.Name = "CompanyPanel";
            this.CompanyPanel.Size = new System.Drawing.Size(696, 111);
            this.CompanyPanel.TabIndex = 0;
            // 
            // CodeEditor
            // 
            this.CodeEditor.Location = new System.Drawing.Point(181, 10);
            this.CodeEditor.MaxLength = 10;
            this.CodeEditor.Name = "CodeEditor";
            this.CodeEditor.Size = new System.Drawing.Size(172, 26);
            this.CodeEditor.TabIndex = 0;
            this.CodeEditor.Tag = "Code";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(102, 49);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(72, 19);
            this.lblCompany.TabIndex = 88;
            this.lblCompany.Text = "Company";
            // 
            // SuffixEditor
            // 
            this.SuffixEditor.Location = new System.Drawing.Point(567, 78);
            this.SuffixEditor.MaxLength = 10;
            this.SuffixEditor.Name = "SuffixEditor";
            this.SuffixEditor.Size = new System.Drawing.Size(75, 26);
            this.SuffixEditor.TabIndex = 5;
            this.SuffixEditor.Tag = "Suffix";
            // 
            // ActiveButton
            // 
            this.ActiveButton.AutoSize = true;
            this.ActiveButton.Location = new System.Drawing.Point(566, 43);
            this.ActiveButton.Name = "ActiveButton";
            this.ActiveButton.Size = new System.Drawing.Size(88, 29);
            this.ActiveButton.StyleSetName = "ButtonLink";
            this.ActiveButton.TabIndex = 90;
            this.ActiveButton.Text = "Deactivate";
            this.ActiveButton.Visible = false;
            this.ActiveButton.Click += new System.EventHandler(this.ActiveButton_Click);
            // 
            // FirstNameEditor
            // 
            this.FirstNameEditor.Location = new System.Drawing.Point(181, 78);
            this.FirstNameEditor.MaxLength = 25;
            this.FirstNameEditor.Name = "FirstNameEditor";
            this.FirstNameEditor.Size = new System.Drawing.Size(157, 25);
            this.FirstNameEditor.TabIndex = 2;
            this.FirstNameEditor.Tag = "FirstName";
            this.FirstNameEditor.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // CompanyEditor
            // 
            this.CompanyEditor.Location = new System.Drawing.Point(181, 44);
            this.CompanyEditor.MaxLength = 100;
            this.CompanyEditor.Name = "CompanyEditor";
            this.CompanyEditor.Size = new System.Drawing.Size(378, 26);
            this.CompanyEditor.TabIndex = 1;
            this.CompanyEditor.Tag = "Company";
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(28, 82);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(146, 19);
            this.lblLastName.TabIndex = 77;
            this.lblLastName.Text = "First, MI, Last, Suffix";
            // 
            // LastNameEditor
            // 
            this.LastNameEditor.Location = new System.Drawing.Point(402, 78);
            this.LastNameEditor.MaxLength = 25;
            this.LastNameEditor.Name = "LastNameEditor";
            this.LastNameEditor.Size = new System.Drawing.Size(157, 26);
            this.LastNameEditor.TabIndex = 4;
            this.LastNameEditor.Tag = "LastName";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(132, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(42, 19);
            this.lblCode.TabIndex = 87;
            this.lblCode.Tag = "";
            this.lblCode.Text = "Code";
            // 
            // MiddleInitialEditor
            // 
            this.MiddleInitialEditor.Location = new System.Drawing.Point(346, 78);
            this.MiddleInitialEditor.MaxLength = 1;
            this.MiddleInitialEditor.Name = "MiddleInitialEditor";
            this.MiddleInitialEditor.Size = new System.Drawing.Size(48, 26);
            this.MiddleInitialEditor.TabIndex = 3;
            this.MiddleInitialEditor.Tag = "MI";
            // 
            // SplitterBar
            // 
            this.SplitterBar.Location = new System.Drawing.Point(300, 23);
            this.SplitterBar.Name = "SplitterBar";
            this.SplitterBar.RestoreExtent = 0;
            this.SplitterBar.Size = new System.Drawing.Size(6, 792);
            this.SplitterBar.TabIndex = 3;
            // 
            // FortisPanel
            // 
            this.FortisPanel.Controls.Add(this.ultraLabel4);
            this.FortisPanel.Controls.Add(this.FortisEditor);
            this.FortisPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FortisPanel.Location = new System.Drawing.Point(0, 745);
            this.FortisPanel.Name = "FortisPanel";
            this.FortisPanel.Size = new System.Drawing.Size(696, 44);
            this.FortisPanel.TabIndex = 5;
            // 
            // ultraLabel4
            // 
            appearance68.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance68;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(53, 11);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(121, 19);
            this.ultraLabel4.TabIndex = 84;
            this.ultraLabel4.Text = "Fortis Product ID";
            // 
            // FortisEditor
            // 
            this.FortisEditor.Location = new System.Drawing.Point(182, 7);
            this.FortisEditor.MaxLength = 30;
            this.FortisEditor.Name = "FortisEditor";
            this.FortisEditor.Size = new System.Drawing.Size(378, 26);
            this.FortisEditor.TabIndex = 83;
            this.FortisEditor.Tag = "FortisProductTransactionID";
            // 
            // EntitySetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.SplitterBar);
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.ListGrid);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EntitySetupView";
            this.Size = new System.Drawing.Size(996, 815);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            this.ControlPanel.ResumeLayout(false);
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEntityType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEdiSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdiTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxonomyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxIDTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxIdTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNPI)).EndInit();
            this.PhonePanel.ResumeLayout(false);
            this.PhonePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            this.PayToAddressPanel.ResumeLayout(false);
            this.PayToAddressPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayToSameAsPhysicalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayToAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayToAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToCityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToStateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayToZipEditor)).EndInit();
            this.PhysicalAddressPanel.ResumeLayout(false);
            this.PhysicalAddressPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).EndInit();
            this.CompanyPanel.ResumeLayout(false);
            this.CompanyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuffixEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiddleInitialEditor)).EndInit();
            this.FortisPanel.ResumeLayout(false);
            this.FortisPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FortisEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
