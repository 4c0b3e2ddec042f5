namespace NorroTra.Modules.EhrXray
{
    partial class XrayFindingsView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.AnteriorButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraTextEditor11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.DislocationsNoneButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SpondylolisthesisNoneButton = new Infragistics.Win.Misc.UltraButton();
            this.AdiWnlButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraTextEditor20 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.WbsRenvatecButton = new Infragistics.Win.Misc.UltraButton();
            this.PosteriorButton = new Infragistics.Win.Misc.UltraButton();
            this.LordRenvatecButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraTextEditor5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditor17 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.JointSpaceNoneButton = new Infragistics.Win.Misc.UltraButton();
            this.IncreasedButton = new Infragistics.Win.Misc.UltraButton();
            this.DecreasedButton = new Infragistics.Win.Misc.UltraButton();
            this.BoneDensityWnlButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraTextEditor12 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.KyphosisButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraTextEditor10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditor16 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.FacetsWnlButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SpondylolysisNoneButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraTextEditor9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.NeuroforaminaNoneButton = new Infragistics.Win.Misc.UltraButton();
            this.UncovertebralNoneButton = new Infragistics.Win.Misc.UltraButton();
            this.DiscSpaceNoneButton = new Infragistics.Win.Misc.UltraButton();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.UltraTextEditor15 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SoftTissueWnlButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.DextroButton = new Infragistics.Win.Misc.UltraButton();
            this.LevoButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraTextEditor19 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ScoliosisRenvatecButton = new Infragistics.Win.Misc.UltraButton();
            this.DegreesEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ApexEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.LordosisButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTextEditor13 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTextEditor14 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTextEditor8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditor7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.HypertrophicNoneButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraTextEditor6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.FractureNoneButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ImpressionsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTextEditor18 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.RecommendationsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.Panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor9)).BeginInit();
            this.Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApexEditor)).BeginInit();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor13)).BeginInit();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImpressionsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecommendationsEditor)).BeginInit();
            this.Panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // AnteriorButton
            // 
            this.AnteriorButton.Location = new System.Drawing.Point(277, 127);
            this.AnteriorButton.Name = "AnteriorButton";
            this.AnteriorButton.Size = new System.Drawing.Size(81, 29);
            this.AnteriorButton.TabIndex = 10;
            this.AnteriorButton.Text = "Anterior";
            // 
            // UltraTextEditor11
            // 
            this.UltraTextEditor11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor11.Location = new System.Drawing.Point(414, 201);
            this.UltraTextEditor11.MaxLength = 1000;
            this.UltraTextEditor11.Name = "UltraTextEditor11";
            this.UltraTextEditor11.ShowOverflowIndicator = true;
            this.UltraTextEditor11.Size = new System.Drawing.Size(900, 26);
            this.UltraTextEditor11.TabIndex = 11;
            this.UltraTextEditor11.Tag = "Visible Osseous Deformity / Pathology|Spondylolysis";
            // 
            // DislocationsNoneButton
            // 
            this.DislocationsNoneButton.Location = new System.Drawing.Point(190, 92);
            this.DislocationsNoneButton.Name = "DislocationsNoneButton";
            this.DislocationsNoneButton.Size = new System.Drawing.Size(81, 29);
            this.DislocationsNoneButton.TabIndex = 7;
            this.DislocationsNoneButton.Tag = "*";
            this.DislocationsNoneButton.Text = "None";
            // 
            // UltraTextEditor3
            // 
            this.UltraTextEditor3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor3.Location = new System.Drawing.Point(277, 93);
            this.UltraTextEditor3.MaxLength = 1000;
            this.UltraTextEditor3.Name = "UltraTextEditor3";
            this.UltraTextEditor3.ShowOverflowIndicator = true;
            this.UltraTextEditor3.Size = new System.Drawing.Size(1037, 26);
            this.UltraTextEditor3.TabIndex = 8;
            this.UltraTextEditor3.Tag = "Alignment|Dislocations";
            // 
            // SpondylolisthesisNoneButton
            // 
            this.SpondylolisthesisNoneButton.Location = new System.Drawing.Point(327, 235);
            this.SpondylolisthesisNoneButton.Name = "SpondylolisthesisNoneButton";
            this.SpondylolisthesisNoneButton.Size = new System.Drawing.Size(81, 29);
            this.SpondylolisthesisNoneButton.TabIndex = 12;
            this.SpondylolisthesisNoneButton.Text = "None";
            // 
            // AdiWnlButton
            // 
            this.AdiWnlButton.Location = new System.Drawing.Point(190, 197);
            this.AdiWnlButton.Name = "AdiWnlButton";
            this.AdiWnlButton.Size = new System.Drawing.Size(81, 29);
            this.AdiWnlButton.TabIndex = 19;
            this.AdiWnlButton.Text = "WNL";
            // 
            // UltraTextEditor20
            // 
            this.UltraTextEditor20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor20.Location = new System.Drawing.Point(277, 198);
            this.UltraTextEditor20.Name = "UltraTextEditor20";
            this.UltraTextEditor20.Size = new System.Drawing.Size(1037, 26);
            this.UltraTextEditor20.TabIndex = 20;
            this.UltraTextEditor20.Tag = "Alignment|ADI";
            // 
            // UltraTextEditor4
            // 
            this.UltraTextEditor4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor4.Location = new System.Drawing.Point(451, 128);
            this.UltraTextEditor4.MaxLength = 1000;
            this.UltraTextEditor4.Name = "UltraTextEditor4";
            this.UltraTextEditor4.ShowOverflowIndicator = true;
            this.UltraTextEditor4.Size = new System.Drawing.Size(863, 26);
            this.UltraTextEditor4.TabIndex = 12;
            this.UltraTextEditor4.Tag = "Alignment|Weight Bearing Shift";
            // 
            // WbsRenvatecButton
            // 
            this.WbsRenvatecButton.Location = new System.Drawing.Point(190, 127);
            this.WbsRenvatecButton.Name = "WbsRenvatecButton";
            this.WbsRenvatecButton.Size = new System.Drawing.Size(81, 29);
            this.WbsRenvatecButton.TabIndex = 9;
            this.WbsRenvatecButton.Text = "None";
            // 
            // PosteriorButton
            // 
            this.PosteriorButton.Location = new System.Drawing.Point(364, 127);
            this.PosteriorButton.Name = "PosteriorButton";
            this.PosteriorButton.Size = new System.Drawing.Size(81, 29);
            this.PosteriorButton.TabIndex = 11;
            this.PosteriorButton.Text = "Posterior";
            // 
            // LordRenvatecButton
            // 
            this.LordRenvatecButton.Location = new System.Drawing.Point(190, 25);
            this.LordRenvatecButton.Name = "LordRenvatecButton";
            this.LordRenvatecButton.Size = new System.Drawing.Size(81, 29);
            this.LordRenvatecButton.TabIndex = 0;
            this.LordRenvatecButton.Text = "WNL";
            // 
            // UltraTextEditor5
            // 
            this.UltraTextEditor5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor5.Location = new System.Drawing.Point(190, 232);
            this.UltraTextEditor5.MaxLength = 1000;
            this.UltraTextEditor5.Name = "UltraTextEditor5";
            this.UltraTextEditor5.ShowOverflowIndicator = true;
            this.UltraTextEditor5.Size = new System.Drawing.Size(1124, 26);
            this.UltraTextEditor5.TabIndex = 21;
            this.UltraTextEditor5.Tag = "Alignment|Other";
            // 
            // UltraTextEditor17
            // 
            this.UltraTextEditor17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor17.Location = new System.Drawing.Point(292, 61);
            this.UltraTextEditor17.MaxLength = 1000;
            this.UltraTextEditor17.Name = "UltraTextEditor17";
            this.UltraTextEditor17.ShowOverflowIndicator = true;
            this.UltraTextEditor17.Size = new System.Drawing.Size(1022, 26);
            this.UltraTextEditor17.TabIndex = 3;
            this.UltraTextEditor17.Tag = "Joint / Disc Spaces|Joint Space Narrowing";
            // 
            // JointSpaceNoneButton
            // 
            this.JointSpaceNoneButton.Location = new System.Drawing.Point(205, 60);
            this.JointSpaceNoneButton.Name = "JointSpaceNoneButton";
            this.JointSpaceNoneButton.Size = new System.Drawing.Size(81, 29);
            this.JointSpaceNoneButton.TabIndex = 2;
            this.JointSpaceNoneButton.Text = "None";
            // 
            // IncreasedButton
            // 
            this.IncreasedButton.Location = new System.Drawing.Point(277, 25);
            this.IncreasedButton.Name = "IncreasedButton";
            this.IncreasedButton.Size = new System.Drawing.Size(81, 29);
            this.IncreasedButton.TabIndex = 1;
            this.IncreasedButton.Text = "Increased";
            // 
            // DecreasedButton
            // 
            this.DecreasedButton.Location = new System.Drawing.Point(364, 26);
            this.DecreasedButton.Name = "DecreasedButton";
            this.DecreasedButton.Size = new System.Drawing.Size(81, 29);
            this.DecreasedButton.TabIndex = 2;
            this.DecreasedButton.Text = "Decreased";
            // 
            // BoneDensityWnlButton
            // 
            this.BoneDensityWnlButton.Location = new System.Drawing.Point(327, 270);
            this.BoneDensityWnlButton.Name = "BoneDensityWnlButton";
            this.BoneDensityWnlButton.Size = new System.Drawing.Size(81, 29);
            this.BoneDensityWnlButton.TabIndex = 14;
            this.BoneDensityWnlButton.Tag = "*";
            this.BoneDensityWnlButton.Text = "WNL";
            // 
            // UltraTextEditor12
            // 
            this.UltraTextEditor12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor12.Location = new System.Drawing.Point(414, 236);
            this.UltraTextEditor12.MaxLength = 1000;
            this.UltraTextEditor12.Name = "UltraTextEditor12";
            this.UltraTextEditor12.ShowOverflowIndicator = true;
            this.UltraTextEditor12.Size = new System.Drawing.Size(900, 26);
            this.UltraTextEditor12.TabIndex = 13;
            this.UltraTextEditor12.Tag = "Visible Osseous Deformity / Pathology|Spondylolisthesis";
            // 
            // KyphosisButton
            // 
            this.KyphosisButton.Location = new System.Drawing.Point(451, 25);
            this.KyphosisButton.Name = "KyphosisButton";
            this.KyphosisButton.Size = new System.Drawing.Size(81, 29);
            this.KyphosisButton.TabIndex = 3;
            this.KyphosisButton.Text = "Kyphosis";
            // 
            // UltraTextEditor10
            // 
            this.UltraTextEditor10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor10.Location = new System.Drawing.Point(414, 166);
            this.UltraTextEditor10.MaxLength = 1000;
            this.UltraTextEditor10.Name = "UltraTextEditor10";
            this.UltraTextEditor10.ShowOverflowIndicator = true;
            this.UltraTextEditor10.Size = new System.Drawing.Size(900, 26);
            this.UltraTextEditor10.TabIndex = 9;
            this.UltraTextEditor10.Tag = "Visible Osseous Deformity / Pathology|Articular Facets";
            // 
            // UltraTextEditor16
            // 
            this.UltraTextEditor16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor16.Location = new System.Drawing.Point(292, 26);
            this.UltraTextEditor16.MaxLength = 1000;
            this.UltraTextEditor16.Name = "UltraTextEditor16";
            this.UltraTextEditor16.ShowOverflowIndicator = true;
            this.UltraTextEditor16.Size = new System.Drawing.Size(1022, 26);
            this.UltraTextEditor16.TabIndex = 1;
            this.UltraTextEditor16.Tag = "Joint / Disc Spaces|Disc Space Narrowing";
            // 
            // FacetsWnlButton
            // 
            this.FacetsWnlButton.Location = new System.Drawing.Point(327, 165);
            this.FacetsWnlButton.Name = "FacetsWnlButton";
            this.FacetsWnlButton.Size = new System.Drawing.Size(81, 29);
            this.FacetsWnlButton.TabIndex = 8;
            this.FacetsWnlButton.Text = "WNL";
            // 
            // UltraTextEditor1
            // 
            this.UltraTextEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor1.Location = new System.Drawing.Point(625, 27);
            this.UltraTextEditor1.MaxLength = 1000;
            this.UltraTextEditor1.Name = "UltraTextEditor1";
            this.UltraTextEditor1.ShowOverflowIndicator = true;
            this.UltraTextEditor1.Size = new System.Drawing.Size(689, 26);
            this.UltraTextEditor1.TabIndex = 5;
            this.UltraTextEditor1.Tag = "Alignment|Lordosis/Kyphosis";
            // 
            // SpondylolysisNoneButton
            // 
            this.SpondylolysisNoneButton.Location = new System.Drawing.Point(327, 200);
            this.SpondylolysisNoneButton.Name = "SpondylolysisNoneButton";
            this.SpondylolysisNoneButton.Size = new System.Drawing.Size(81, 29);
            this.SpondylolysisNoneButton.TabIndex = 10;
            this.SpondylolysisNoneButton.Text = "None";
            // 
            // UltraTextEditor9
            // 
            this.UltraTextEditor9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor9.Location = new System.Drawing.Point(414, 131);
            this.UltraTextEditor9.MaxLength = 1000;
            this.UltraTextEditor9.Name = "UltraTextEditor9";
            this.UltraTextEditor9.ShowOverflowIndicator = true;
            this.UltraTextEditor9.Size = new System.Drawing.Size(900, 26);
            this.UltraTextEditor9.TabIndex = 7;
            this.UltraTextEditor9.Tag = "Visible Osseous Deformity / Pathology|Encroachment of the Neuroforamina";
            // 
            // NeuroforaminaNoneButton
            // 
            this.NeuroforaminaNoneButton.Location = new System.Drawing.Point(327, 130);
            this.NeuroforaminaNoneButton.Name = "NeuroforaminaNoneButton";
            this.NeuroforaminaNoneButton.Size = new System.Drawing.Size(81, 29);
            this.NeuroforaminaNoneButton.TabIndex = 6;
            this.NeuroforaminaNoneButton.Text = "None";
            // 
            // UncovertebralNoneButton
            // 
            this.UncovertebralNoneButton.Location = new System.Drawing.Point(327, 95);
            this.UncovertebralNoneButton.Name = "UncovertebralNoneButton";
            this.UncovertebralNoneButton.Size = new System.Drawing.Size(81, 29);
            this.UncovertebralNoneButton.TabIndex = 4;
            this.UncovertebralNoneButton.Text = "None";
            // 
            // DiscSpaceNoneButton
            // 
            this.DiscSpaceNoneButton.Location = new System.Drawing.Point(205, 25);
            this.DiscSpaceNoneButton.Name = "DiscSpaceNoneButton";
            this.DiscSpaceNoneButton.Size = new System.Drawing.Size(81, 29);
            this.DiscSpaceNoneButton.TabIndex = 0;
            this.DiscSpaceNoneButton.Text = "None";
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.UltraTextEditor15);
            this.Panel4.Controls.Add(this.SoftTissueWnlButton);
            this.Panel4.Controls.Add(this.UltraLabel23);
            this.Panel4.Location = new System.Drawing.Point(27, 783);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(1331, 68);
            this.Panel4.TabIndex = 66;
            // 
            // UltraTextEditor15
            // 
            this.UltraTextEditor15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor15.Location = new System.Drawing.Point(141, 31);
            this.UltraTextEditor15.MaxLength = 1000;
            this.UltraTextEditor15.Name = "UltraTextEditor15";
            this.UltraTextEditor15.ShowOverflowIndicator = true;
            this.UltraTextEditor15.Size = new System.Drawing.Size(1173, 26);
            this.UltraTextEditor15.TabIndex = 1;
            this.UltraTextEditor15.Tag = "Soft Tissue|Other";
            // 
            // SoftTissueWnlButton
            // 
            this.SoftTissueWnlButton.Location = new System.Drawing.Point(54, 30);
            this.SoftTissueWnlButton.Name = "SoftTissueWnlButton";
            this.SoftTissueWnlButton.Size = new System.Drawing.Size(81, 29);
            this.SoftTissueWnlButton.TabIndex = 0;
            this.SoftTissueWnlButton.Tag = "*";
            this.SoftTissueWnlButton.Text = "WNL";
            // 
            // UltraLabel23
            // 
            this.UltraLabel23.AutoSize = true;
            this.UltraLabel23.Location = new System.Drawing.Point(3, 5);
            this.UltraLabel23.Name = "UltraLabel23";
            this.UltraLabel23.Size = new System.Drawing.Size(83, 19);
            this.UltraLabel23.StyleSetName = "MenuHeader";
            this.UltraLabel23.TabIndex = 50;
            this.UltraLabel23.Text = "Soft Tissue";
            // 
            // UltraLabel28
            // 
            this.UltraLabel28.AutoSize = true;
            this.UltraLabel28.Location = new System.Drawing.Point(591, 167);
            this.UltraLabel28.Name = "UltraLabel28";
            this.UltraLabel28.Size = new System.Drawing.Size(41, 19);
            this.UltraLabel28.TabIndex = 10;
            this.UltraLabel28.Text = "Apex";
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(38, 236);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(44, 19);
            this.UltraLabel8.TabIndex = 10;
            this.UltraLabel8.Text = "Other";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(38, 202);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(31, 19);
            this.UltraLabel7.TabIndex = 9;
            this.UltraLabel7.Text = "ADI";
            // 
            // UltraLabel27
            // 
            this.UltraLabel27.AutoSize = true;
            this.UltraLabel27.Location = new System.Drawing.Point(451, 167);
            this.UltraLabel27.Name = "UltraLabel27";
            this.UltraLabel27.Size = new System.Drawing.Size(64, 19);
            this.UltraLabel27.TabIndex = 9;
            this.UltraLabel27.Text = "Degrees";
            // 
            // DextroButton
            // 
            this.DextroButton.Location = new System.Drawing.Point(364, 162);
            this.DextroButton.Name = "DextroButton";
            this.DextroButton.Size = new System.Drawing.Size(81, 29);
            this.DextroButton.TabIndex = 15;
            this.DextroButton.Text = "Dextro";
            // 
            // LevoButton
            // 
            this.LevoButton.Location = new System.Drawing.Point(277, 162);
            this.LevoButton.Name = "LevoButton";
            this.LevoButton.Size = new System.Drawing.Size(81, 29);
            this.LevoButton.TabIndex = 14;
            this.LevoButton.Text = "Levo";
            // 
            // UltraTextEditor19
            // 
            this.UltraTextEditor19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor19.Location = new System.Drawing.Point(709, 163);
            this.UltraTextEditor19.Name = "UltraTextEditor19";
            this.UltraTextEditor19.Size = new System.Drawing.Size(605, 26);
            this.UltraTextEditor19.TabIndex = 18;
            this.UltraTextEditor19.Tag = "Alignment|Scoliosis";
            // 
            // ScoliosisRenvatecButton
            // 
            this.ScoliosisRenvatecButton.Location = new System.Drawing.Point(190, 162);
            this.ScoliosisRenvatecButton.Name = "ScoliosisRenvatecButton";
            this.ScoliosisRenvatecButton.Size = new System.Drawing.Size(81, 29);
            this.ScoliosisRenvatecButton.TabIndex = 13;
            this.ScoliosisRenvatecButton.Text = "None";
            // 
            // DegreesEditor
            // 
            this.DegreesEditor.AlwaysInEditMode = true;
            this.DegreesEditor.Location = new System.Drawing.Point(521, 162);
            this.DegreesEditor.MaxValue = 90;
            this.DegreesEditor.MinValue = 0;
            this.DegreesEditor.Name = "DegreesEditor";
            this.DegreesEditor.Nullable = true;
            this.DegreesEditor.PromptChar = ' ';
            this.DegreesEditor.Size = new System.Drawing.Size(64, 26);
            this.DegreesEditor.SpinButtonDisplayStyle = ((Infragistics.Win.ButtonDisplayStyle)(2));
            this.DegreesEditor.TabIndex = 16;
            this.DegreesEditor.ValueChanged += new System.EventHandler(this.DegreesEditor_ValueChanged);
            // 
            // ApexEditor
            // 
            this.ApexEditor.Location = new System.Drawing.Point(638, 163);
            this.ApexEditor.MaxLength = 3;
            this.ApexEditor.Name = "ApexEditor";
            this.ApexEditor.Size = new System.Drawing.Size(65, 26);
            this.ApexEditor.TabIndex = 17;
            this.ApexEditor.Tag = "Apex";
            this.ApexEditor.Leave += new System.EventHandler(this.ApexEditor_Leave);
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(38, 132);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(146, 19);
            this.UltraLabel5.TabIndex = 7;
            this.UltraLabel5.Text = "Weight Bearing Shift";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(3, 5);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(74, 19);
            this.UltraLabel1.StyleSetName = "MenuHeader";
            this.UltraLabel1.TabIndex = 1;
            this.UltraLabel1.Text = "Alignment";
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(38, 97);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(89, 19);
            this.UltraLabel4.TabIndex = 6;
            this.UltraLabel4.Text = "Dislocations";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(38, 64);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(94, 19);
            this.UltraLabel3.TabIndex = 5;
            this.UltraLabel3.Text = "Subluxations";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(38, 30);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(131, 19);
            this.UltraLabel2.TabIndex = 4;
            this.UltraLabel2.Text = "Lordosis/Kyphosis";
            // 
            // Panel1
            // 
            this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel1.Controls.Add(this.AdiWnlButton);
            this.Panel1.Controls.Add(this.UltraTextEditor20);
            this.Panel1.Controls.Add(this.UltraLabel28);
            this.Panel1.Controls.Add(this.UltraLabel8);
            this.Panel1.Controls.Add(this.UltraLabel7);
            this.Panel1.Controls.Add(this.UltraTextEditor4);
            this.Panel1.Controls.Add(this.UltraLabel27);
            this.Panel1.Controls.Add(this.DislocationsNoneButton);
            this.Panel1.Controls.Add(this.DextroButton);
            this.Panel1.Controls.Add(this.WbsRenvatecButton);
            this.Panel1.Controls.Add(this.LevoButton);
            this.Panel1.Controls.Add(this.AnteriorButton);
            this.Panel1.Controls.Add(this.UltraTextEditor19);
            this.Panel1.Controls.Add(this.UltraTextEditor3);
            this.Panel1.Controls.Add(this.ScoliosisRenvatecButton);
            this.Panel1.Controls.Add(this.DegreesEditor);
            this.Panel1.Controls.Add(this.PosteriorButton);
            this.Panel1.Controls.Add(this.ApexEditor);
            this.Panel1.Controls.Add(this.LordRenvatecButton);
            this.Panel1.Controls.Add(this.UltraTextEditor5);
            this.Panel1.Controls.Add(this.IncreasedButton);
            this.Panel1.Controls.Add(this.UltraLabel5);
            this.Panel1.Controls.Add(this.UltraLabel1);
            this.Panel1.Controls.Add(this.DecreasedButton);
            this.Panel1.Controls.Add(this.UltraLabel4);
            this.Panel1.Controls.Add(this.UltraLabel3);
            this.Panel1.Controls.Add(this.UltraLabel2);
            this.Panel1.Controls.Add(this.KyphosisButton);
            this.Panel1.Controls.Add(this.UltraTextEditor1);
            this.Panel1.Controls.Add(this.LordosisButton);
            this.Panel1.Controls.Add(this.UltraTextEditor2);
            this.Panel1.Controls.Add(this.UltraLabel6);
            this.Panel1.Location = new System.Drawing.Point(27, 32);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(1331, 266);
            this.Panel1.TabIndex = 63;
            // 
            // LordosisButton
            // 
            this.LordosisButton.Location = new System.Drawing.Point(538, 26);
            this.LordosisButton.Name = "LordosisButton";
            this.LordosisButton.Size = new System.Drawing.Size(81, 29);
            this.LordosisButton.TabIndex = 4;
            this.LordosisButton.Text = "Lordosis";
            // 
            // UltraTextEditor2
            // 
            this.UltraTextEditor2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor2.Location = new System.Drawing.Point(190, 60);
            this.UltraTextEditor2.MaxLength = 1000;
            this.UltraTextEditor2.Name = "UltraTextEditor2";
            this.UltraTextEditor2.ShowOverflowIndicator = true;
            this.UltraTextEditor2.Size = new System.Drawing.Size(1124, 26);
            this.UltraTextEditor2.TabIndex = 6;
            this.UltraTextEditor2.Tag = "Alignment|Subluxations";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(38, 167);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(66, 19);
            this.UltraLabel6.TabIndex = 8;
            this.UltraLabel6.Text = "Scoliosis";
            // 
            // UltraTextEditor13
            // 
            this.UltraTextEditor13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor13.Location = new System.Drawing.Point(414, 271);
            this.UltraTextEditor13.MaxLength = 1000;
            this.UltraTextEditor13.Name = "UltraTextEditor13";
            this.UltraTextEditor13.ShowOverflowIndicator = true;
            this.UltraTextEditor13.Size = new System.Drawing.Size(900, 26);
            this.UltraTextEditor13.TabIndex = 15;
            this.UltraTextEditor13.Tag = "Visible Osseous Deformity / Pathology|Bone Density";
            // 
            // UltraLabel19
            // 
            this.UltraLabel19.AutoSize = true;
            this.UltraLabel19.Location = new System.Drawing.Point(3, 5);
            this.UltraLabel19.Name = "UltraLabel19";
            this.UltraLabel19.Size = new System.Drawing.Size(137, 19);
            this.UltraLabel19.StyleSetName = "MenuHeader";
            this.UltraLabel19.TabIndex = 45;
            this.UltraLabel19.Text = "Joint / Disc Spaces";
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(3, 5);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(268, 19);
            this.UltraLabel9.StyleSetName = "MenuHeader";
            this.UltraLabel9.TabIndex = 25;
            this.UltraLabel9.Text = "Visible Osseous Deformity / Pathology";
            // 
            // Panel2
            // 
            this.Panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel2.Controls.Add(this.BoneDensityWnlButton);
            this.Panel2.Controls.Add(this.UltraTextEditor13);
            this.Panel2.Controls.Add(this.SpondylolisthesisNoneButton);
            this.Panel2.Controls.Add(this.UltraLabel18);
            this.Panel2.Controls.Add(this.UltraLabel17);
            this.Panel2.Controls.Add(this.UltraTextEditor12);
            this.Panel2.Controls.Add(this.SpondylolysisNoneButton);
            this.Panel2.Controls.Add(this.UltraLabel16);
            this.Panel2.Controls.Add(this.UltraTextEditor14);
            this.Panel2.Controls.Add(this.UltraTextEditor11);
            this.Panel2.Controls.Add(this.FacetsWnlButton);
            this.Panel2.Controls.Add(this.UltraLabel15);
            this.Panel2.Controls.Add(this.UltraTextEditor10);
            this.Panel2.Controls.Add(this.UltraTextEditor9);
            this.Panel2.Controls.Add(this.UltraLabel14);
            this.Panel2.Controls.Add(this.NeuroforaminaNoneButton);
            this.Panel2.Controls.Add(this.UncovertebralNoneButton);
            this.Panel2.Controls.Add(this.UltraLabel13);
            this.Panel2.Controls.Add(this.UltraTextEditor8);
            this.Panel2.Controls.Add(this.UltraTextEditor7);
            this.Panel2.Controls.Add(this.UltraLabel12);
            this.Panel2.Controls.Add(this.HypertrophicNoneButton);
            this.Panel2.Controls.Add(this.UltraTextEditor6);
            this.Panel2.Controls.Add(this.FractureNoneButton);
            this.Panel2.Controls.Add(this.UltraLabel9);
            this.Panel2.Controls.Add(this.UltraLabel11);
            this.Panel2.Controls.Add(this.UltraLabel10);
            this.Panel2.Location = new System.Drawing.Point(27, 304);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(1331, 338);
            this.Panel2.TabIndex = 64;
            // 
            // UltraLabel18
            // 
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.Location = new System.Drawing.Point(38, 309);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(44, 19);
            this.UltraLabel18.TabIndex = 35;
            this.UltraLabel18.Text = "Other";
            // 
            // UltraLabel17
            // 
            this.UltraLabel17.AutoSize = true;
            this.UltraLabel17.Location = new System.Drawing.Point(38, 275);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new System.Drawing.Size(97, 19);
            this.UltraLabel17.TabIndex = 34;
            this.UltraLabel17.Text = "Bone Density";
            // 
            // UltraLabel16
            // 
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.Location = new System.Drawing.Point(38, 240);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new System.Drawing.Size(125, 19);
            this.UltraLabel16.TabIndex = 33;
            this.UltraLabel16.Text = "Spondylolisthesis";
            // 
            // UltraTextEditor14
            // 
            this.UltraTextEditor14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor14.Location = new System.Drawing.Point(327, 305);
            this.UltraTextEditor14.MaxLength = 1000;
            this.UltraTextEditor14.Name = "UltraTextEditor14";
            this.UltraTextEditor14.ShowOverflowIndicator = true;
            this.UltraTextEditor14.Size = new System.Drawing.Size(987, 26);
            this.UltraTextEditor14.TabIndex = 16;
            this.UltraTextEditor14.Tag = "Visible Osseous Deformity / Pathology|Other";
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.Location = new System.Drawing.Point(38, 205);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(100, 19);
            this.UltraLabel15.TabIndex = 32;
            this.UltraLabel15.Text = "Spondylolysis";
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.Location = new System.Drawing.Point(38, 170);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(113, 19);
            this.UltraLabel14.TabIndex = 31;
            this.UltraLabel14.Text = "Articular Facets";
            // 
            // UltraLabel13
            // 
            this.UltraLabel13.AutoSize = true;
            this.UltraLabel13.Location = new System.Drawing.Point(38, 135);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(255, 19);
            this.UltraLabel13.TabIndex = 30;
            this.UltraLabel13.Text = "Encroachment of the Neuroforamina";
            // 
            // UltraTextEditor8
            // 
            this.UltraTextEditor8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor8.Location = new System.Drawing.Point(414, 96);
            this.UltraTextEditor8.MaxLength = 1000;
            this.UltraTextEditor8.Name = "UltraTextEditor8";
            this.UltraTextEditor8.ShowOverflowIndicator = true;
            this.UltraTextEditor8.Size = new System.Drawing.Size(900, 26);
            this.UltraTextEditor8.TabIndex = 5;
            this.UltraTextEditor8.Tag = "Visible Osseous Deformity / Pathology|Uncovertebral Degeneration";
            // 
            // UltraTextEditor7
            // 
            this.UltraTextEditor7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor7.Location = new System.Drawing.Point(414, 61);
            this.UltraTextEditor7.MaxLength = 1000;
            this.UltraTextEditor7.Name = "UltraTextEditor7";
            this.UltraTextEditor7.ShowOverflowIndicator = true;
            this.UltraTextEditor7.Size = new System.Drawing.Size(900, 26);
            this.UltraTextEditor7.TabIndex = 3;
            this.UltraTextEditor7.Tag = "Visible Osseous Deformity / Pathology|Hypertrophic / Osteoarthritic Changes";
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new System.Drawing.Point(38, 100);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(199, 19);
            this.UltraLabel12.TabIndex = 29;
            this.UltraLabel12.Text = "Uncovertebral Degeneration";
            // 
            // HypertrophicNoneButton
            // 
            this.HypertrophicNoneButton.Location = new System.Drawing.Point(327, 60);
            this.HypertrophicNoneButton.Name = "HypertrophicNoneButton";
            this.HypertrophicNoneButton.Size = new System.Drawing.Size(81, 29);
            this.HypertrophicNoneButton.TabIndex = 2;
            this.HypertrophicNoneButton.Tag = "*";
            this.HypertrophicNoneButton.Text = "None";
            // 
            // UltraTextEditor6
            // 
            this.UltraTextEditor6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor6.Location = new System.Drawing.Point(414, 26);
            this.UltraTextEditor6.MaxLength = 1000;
            this.UltraTextEditor6.Name = "UltraTextEditor6";
            this.UltraTextEditor6.ShowOverflowIndicator = true;
            this.UltraTextEditor6.Size = new System.Drawing.Size(900, 26);
            this.UltraTextEditor6.TabIndex = 1;
            this.UltraTextEditor6.Tag = "Visible Osseous Deformity / Pathology|Recent Fracture of Visualized Structures";
            // 
            // FractureNoneButton
            // 
            this.FractureNoneButton.Location = new System.Drawing.Point(327, 25);
            this.FractureNoneButton.Name = "FractureNoneButton";
            this.FractureNoneButton.Size = new System.Drawing.Size(81, 29);
            this.FractureNoneButton.TabIndex = 0;
            this.FractureNoneButton.Tag = "*";
            this.FractureNoneButton.Text = "None";
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(38, 65);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(264, 19);
            this.UltraLabel11.TabIndex = 28;
            this.UltraLabel11.Text = "Hypertrophic / Osteoarthritic Changes";
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(38, 30);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(283, 19);
            this.UltraLabel10.TabIndex = 27;
            this.UltraLabel10.Text = "Recent Fracture of Visualized Structures";
            // 
            // ImpressionsEditor
            // 
            this.ImpressionsEditor.AcceptsReturn = true;
            this.ImpressionsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ImpressionsEditor.ButtonsRight.Add(editorButton1);
            this.ImpressionsEditor.Location = new System.Drawing.Point(65, 882);
            this.ImpressionsEditor.MaxLength = 1000;
            this.ImpressionsEditor.Multiline = true;
            this.ImpressionsEditor.Name = "ImpressionsEditor";
            this.ImpressionsEditor.ShowOverflowIndicator = true;
            this.ImpressionsEditor.Size = new System.Drawing.Size(1276, 45);
            this.ImpressionsEditor.TabIndex = 67;
            this.ImpressionsEditor.Tag = "Impressions";
            this.ImpressionsEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ImpressionsEditor_EditorButtonClick);
            // 
            // UltraLabel25
            // 
            this.UltraLabel25.AutoSize = true;
            this.UltraLabel25.Location = new System.Drawing.Point(14, 857);
            this.UltraLabel25.Name = "UltraLabel25";
            this.UltraLabel25.Size = new System.Drawing.Size(89, 19);
            this.UltraLabel25.StyleSetName = "LargeMenuHeader";
            this.UltraLabel25.TabIndex = 70;
            this.UltraLabel25.Text = "Impressions";
            // 
            // UltraLabel24
            // 
            this.UltraLabel24.AutoSize = true;
            this.UltraLabel24.Location = new System.Drawing.Point(14, 12);
            this.UltraLabel24.Name = "UltraLabel24";
            this.UltraLabel24.Size = new System.Drawing.Size(64, 19);
            this.UltraLabel24.StyleSetName = "LargeMenuHeader";
            this.UltraLabel24.TabIndex = 69;
            this.UltraLabel24.Text = "Findings";
            // 
            // UltraTextEditor18
            // 
            this.UltraTextEditor18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UltraTextEditor18.Location = new System.Drawing.Point(205, 95);
            this.UltraTextEditor18.MaxLength = 1000;
            this.UltraTextEditor18.Name = "UltraTextEditor18";
            this.UltraTextEditor18.ShowOverflowIndicator = true;
            this.UltraTextEditor18.Size = new System.Drawing.Size(1109, 26);
            this.UltraTextEditor18.TabIndex = 4;
            this.UltraTextEditor18.Tag = "Joint / Disc Spaces|Other";
            // 
            // UltraLabel22
            // 
            this.UltraLabel22.AutoSize = true;
            this.UltraLabel22.Location = new System.Drawing.Point(38, 99);
            this.UltraLabel22.Name = "UltraLabel22";
            this.UltraLabel22.Size = new System.Drawing.Size(44, 19);
            this.UltraLabel22.TabIndex = 49;
            this.UltraLabel22.Text = "Other";
            // 
            // UltraLabel21
            // 
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new System.Drawing.Point(38, 65);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new System.Drawing.Size(161, 19);
            this.UltraLabel21.TabIndex = 48;
            this.UltraLabel21.Text = "Joint Space Narrowing";
            // 
            // UltraLabel20
            // 
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(38, 30);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(158, 19);
            this.UltraLabel20.TabIndex = 47;
            this.UltraLabel20.Text = "Disc Space Narrowing";
            // 
            // RecommendationsEditor
            // 
            this.RecommendationsEditor.AcceptsReturn = true;
            this.RecommendationsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.RecommendationsEditor.ButtonsRight.Add(editorButton2);
            this.RecommendationsEditor.Location = new System.Drawing.Point(65, 958);
            this.RecommendationsEditor.MaxLength = 1000;
            this.RecommendationsEditor.Multiline = true;
            this.RecommendationsEditor.Name = "RecommendationsEditor";
            this.RecommendationsEditor.ShowOverflowIndicator = true;
            this.RecommendationsEditor.Size = new System.Drawing.Size(1276, 45);
            this.RecommendationsEditor.TabIndex = 68;
            this.RecommendationsEditor.Tag = "Recommendations";
            this.RecommendationsEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.RecommendationsEditor_EditorButtonClick);
            // 
            // UltraLabel26
            // 
            this.UltraLabel26.AutoSize = true;
            this.UltraLabel26.Location = new System.Drawing.Point(14, 933);
            this.UltraLabel26.Name = "UltraLabel26";
            this.UltraLabel26.Size = new System.Drawing.Size(134, 19);
            this.UltraLabel26.StyleSetName = "LargeMenuHeader";
            this.UltraLabel26.TabIndex = 71;
            this.UltraLabel26.Text = "Recommendations";
            // 
            // Panel3
            // 
            this.Panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel3.Controls.Add(this.UltraTextEditor17);
            this.Panel3.Controls.Add(this.JointSpaceNoneButton);
            this.Panel3.Controls.Add(this.UltraTextEditor16);
            this.Panel3.Controls.Add(this.UltraLabel22);
            this.Panel3.Controls.Add(this.UltraLabel21);
            this.Panel3.Controls.Add(this.UltraTextEditor18);
            this.Panel3.Controls.Add(this.DiscSpaceNoneButton);
            this.Panel3.Controls.Add(this.UltraLabel19);
            this.Panel3.Controls.Add(this.UltraLabel20);
            this.Panel3.Location = new System.Drawing.Point(27, 649);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(1331, 128);
            this.Panel3.TabIndex = 65;
            // 
            // XrayFindingsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.ImpressionsEditor);
            this.Controls.Add(this.UltraLabel25);
            this.Controls.Add(this.UltraLabel24);
            this.Controls.Add(this.RecommendationsEditor);
            this.Controls.Add(this.UltraLabel26);
            this.Controls.Add(this.Panel3);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "XrayFindingsView";
            this.Size = new System.Drawing.Size(1372, 1015);
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor9)).EndInit();
            this.Panel4.ResumeLayout(false);
            this.Panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApexEditor)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor13)).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImpressionsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecommendationsEditor)).EndInit();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraButton AnteriorButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor11;
        private Infragistics.Win.Misc.UltraButton DislocationsNoneButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor3;
        private Infragistics.Win.Misc.UltraButton SpondylolisthesisNoneButton;
        private Infragistics.Win.Misc.UltraButton AdiWnlButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor4;
        private Infragistics.Win.Misc.UltraButton WbsRenvatecButton;
        private Infragistics.Win.Misc.UltraButton PosteriorButton;
        private Infragistics.Win.Misc.UltraButton LordRenvatecButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor17;
        private Infragistics.Win.Misc.UltraButton JointSpaceNoneButton;
        private Infragistics.Win.Misc.UltraButton IncreasedButton;
        private Infragistics.Win.Misc.UltraButton DecreasedButton;
        private Infragistics.Win.Misc.UltraButton BoneDensityWnlButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor12;
        private Infragistics.Win.Misc.UltraButton KyphosisButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor16;
        private Infragistics.Win.Misc.UltraButton FacetsWnlButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor1;
        private Infragistics.Win.Misc.UltraButton SpondylolysisNoneButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor9;
        private Infragistics.Win.Misc.UltraButton NeuroforaminaNoneButton;
        private Infragistics.Win.Misc.UltraButton UncovertebralNoneButton;
        private Infragistics.Win.Misc.UltraButton DiscSpaceNoneButton;
        private System.Windows.Forms.Panel Panel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor15;
        private Infragistics.Win.Misc.UltraButton SoftTissueWnlButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel23;
        private Infragistics.Win.Misc.UltraLabel UltraLabel28;
        private Infragistics.Win.Misc.UltraLabel UltraLabel8;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private Infragistics.Win.Misc.UltraLabel UltraLabel27;
        private Infragistics.Win.Misc.UltraButton DextroButton;
        private Infragistics.Win.Misc.UltraButton LevoButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor19;
        private Infragistics.Win.Misc.UltraButton ScoliosisRenvatecButton;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor DegreesEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ApexEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private System.Windows.Forms.Panel Panel1;
        private Infragistics.Win.Misc.UltraButton LordosisButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor13;
        private Infragistics.Win.Misc.UltraLabel UltraLabel19;
        private Infragistics.Win.Misc.UltraLabel UltraLabel9;
        private System.Windows.Forms.Panel Panel2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel18;
        private Infragistics.Win.Misc.UltraLabel UltraLabel17;
        private Infragistics.Win.Misc.UltraLabel UltraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor14;
        private Infragistics.Win.Misc.UltraLabel UltraLabel15;
        private Infragistics.Win.Misc.UltraLabel UltraLabel14;
        private Infragistics.Win.Misc.UltraLabel UltraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor7;
        private Infragistics.Win.Misc.UltraLabel UltraLabel12;
        private Infragistics.Win.Misc.UltraButton HypertrophicNoneButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor6;
        private Infragistics.Win.Misc.UltraButton FractureNoneButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel11;
        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ImpressionsEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel25;
        private Infragistics.Win.Misc.UltraLabel UltraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditor18;
        private Infragistics.Win.Misc.UltraLabel UltraLabel22;
        private Infragistics.Win.Misc.UltraLabel UltraLabel21;
        private Infragistics.Win.Misc.UltraLabel UltraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor RecommendationsEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel26;
        private System.Windows.Forms.Panel Panel3;
    }
}
