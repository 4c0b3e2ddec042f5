/*
 * Builds the summary section of a narrative as HTML from a few settings: diagnoses and symptoms of
 * the last visit, an improvement percentage, a grid of impaired daily activities and a prognosis.
 * Initialize restores those settings from the pipe-joined SummarySettings value, or fills defaults
 * from the last visit, and then shows the saved SummaryHtml or generates new text. Every checkbox
 * change, improvement change, grid delete, ADL prompt sequence and prognosis dialog ends in
 * GenerateText, which rebuilds the HTML from the current controls and Db lookups. Save stores
 * GetSettings output and the editor HTML as two narrative values. Initialize must run first,
 * because the handlers and Save use Db and the IDs it sets.
 */
using System;
using System.Collections.Generic;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.TreatmentPlan;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using NorroTra.Modules.Common;
using CydeVo;
using System.Linq;
using NorroTra.Modules.Problem;
using NorroTra.Modules.Html;
using CydeVo.Model;
using CalroRio.Properties;
namespace CalroRio.Modules.PINarrative {
    public class SummaryView : System.Windows.Forms.UserControl {

        #region  Windows Form Designer generated code 

        public SummaryView() : base() {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // Both link buttons get the same edit image.
            PrognosisButton.Appearance.Image = AdlButton.Appearance.Image = NorroTra.Methods.GetAppImage("edit");
            // Loading stays true until the end of Initialize, so the change handlers skip
            // GenerateText while saved settings are pushed into the editors, and before Db and the
            // IDs are set.
            Loading = true;
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.Misc.UltraButton AdlButton;
        /// <summary>
        /// Bound to a one-column "Value" table of ADL sentences. AdlGrid_InitializeLayout adds a
        /// delete column to it.
        /// </summary>
        internal Infragistics.Win.UltraWinGrid.UltraGrid AdlGrid;
        /// <summary>
        /// Designer limits this to 0..100 with a three-digit mask. GenerateText and GetSettings
        /// treat 0 as "not set".
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor ImproveEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor SymptomsEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor DiagEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraButton PrognosisButton;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor PrognosisEditor;
        private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditor;

        /// <summary>
        /// Every change handler is wired here, so pushing values into these editors during
        /// Initialize would raise them. The Loading flag set in the constructor stops that. Both
        /// HTML editor toolbars and its footer are hidden, so formatting is only what GenerateText
        /// writes or the user types.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryView));
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo dictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            AdlButton = new Infragistics.Win.Misc.UltraButton();
            AdlGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ImproveEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            SymptomsEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            DiagEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            PrognosisButton = new Infragistics.Win.Misc.UltraButton();
            PrognosisEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            HtmlEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            ((System.ComponentModel.ISupportInitialize)(AdlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImproveEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SymptomsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DiagEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PrognosisEditor)).BeginInit();
            HtmlEditor.Toolbar1.SuspendLayout();
            HtmlEditor.Toolbar2.SuspendLayout();
            HtmlEditor.SuspendLayout();
            this.SuspendLayout();
            //
            //AdlButton
            //
            appearance1.BackColor = System.Drawing.Color.Gainsboro;
            AdlButton.Appearance = appearance1;
            AdlButton.AutoSize = true;
            AdlButton.Location = new System.Drawing.Point(549, 115);
            AdlButton.MinimumSize = new System.Drawing.Size(25, 25);
            AdlButton.Name = "AdlButton";
            AdlButton.Size = new System.Drawing.Size(25, 25);
            AdlButton.StyleSetName = "LinkButton";
            AdlButton.TabIndex = 4;
            AdlButton.Click += new System.EventHandler(AdlButton_Click);
            //
            //AdlGrid
            //
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            AdlGrid.DisplayLayout.Appearance = appearance2;
            AdlGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            AdlGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            AdlGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            AdlGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            AdlGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            AdlGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            AdlGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            AdlGrid.DisplayLayout.MaxColScrollRegions = 1;
            AdlGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            AdlGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            AdlGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            AdlGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            AdlGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            AdlGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            AdlGrid.DisplayLayout.Override.CellAppearance = appearance9;
            AdlGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            AdlGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            AdlGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            AdlGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            AdlGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            AdlGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            AdlGrid.DisplayLayout.Override.RowAppearance = appearance12;
            AdlGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            AdlGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            AdlGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            AdlGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            AdlGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            AdlGrid.Location = new System.Drawing.Point(269, 115);
            AdlGrid.Name = "AdlGrid";
            AdlGrid.Size = new System.Drawing.Size(274, 91);
            AdlGrid.TabIndex = 3;
            AdlGrid.TabStop = false;
            AdlGrid.Text = "UltraGrid1";
            AdlGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(AdlGrid_InitializeLayout);
            AdlGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(AdlGrid_ClickCellButton);
            //
            //ImproveEditor
            //
            ImproveEditor.Location = new System.Drawing.Point(269, 76);
            ImproveEditor.MaskInput = "nnn";
            ImproveEditor.MaxValue = 100;
            ImproveEditor.MinValue = 0;
            ImproveEditor.Name = "ImproveEditor";
            ImproveEditor.PromptChar = ' ';
            ImproveEditor.Size = new System.Drawing.Size(52, 26);
            ImproveEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            ImproveEditor.TabIndex = 2;
            ImproveEditor.ValueChanged += new System.EventHandler(ImproveEditor_ValueChanged);
            //
            //SymptomsEditor
            //
            appearance14.TextVAlignAsString = "Middle";
            SymptomsEditor.Appearance = appearance14;
            SymptomsEditor.AutoSize = true;
            SymptomsEditor.Location = new System.Drawing.Point(15, 41);
            SymptomsEditor.Name = "SymptomsEditor";
            SymptomsEditor.Size = new System.Drawing.Size(241, 22);
            SymptomsEditor.TabIndex = 1;
            SymptomsEditor.Text = "Include crash related symptoms";
            SymptomsEditor.CheckedChanged += new System.EventHandler(SymptomsEditor_CheckedChanged);
            //
            //DiagEditor
            //
            appearance15.TextVAlignAsString = "Middle";
            DiagEditor.Appearance = appearance15;
            DiagEditor.AutoSize = true;
            DiagEditor.Location = new System.Drawing.Point(15, 13);
            DiagEditor.Name = "DiagEditor";
            DiagEditor.Size = new System.Drawing.Size(194, 22);
            DiagEditor.TabIndex = 0;
            DiagEditor.Text = "Include current diagnosis";
            DiagEditor.CheckedChanged += new System.EventHandler(DiagEditor_CheckedChanged);
            //
            //UltraLabel1
            //
            UltraLabel1.Location = new System.Drawing.Point(15, 69);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(248, 40);
            UltraLabel1.TabIndex = 206;
            UltraLabel1.Text = "Overall improvement of symptoms since the start of care in this office:";
            //
            //UltraLabel2
            //
            UltraLabel2.Location = new System.Drawing.Point(15, 115);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(181, 40);
            UltraLabel2.TabIndex = 207;
            UltraLabel2.Text = "Current activities of daily living that are impaired or limited as a result of the crash:";
            //
            //PrognosisButton
            //
            appearance16.BackColor = System.Drawing.Color.Gainsboro;
            PrognosisButton.Appearance = appearance16;
            PrognosisButton.AutoSize = true;
            PrognosisButton.Location = new System.Drawing.Point(217, 216);
            PrognosisButton.MinimumSize = new System.Drawing.Size(25, 25);
            PrognosisButton.Name = "PrognosisButton";
            PrognosisButton.Size = new System.Drawing.Size(25, 25);
            PrognosisButton.StyleSetName = "LinkButton";
            PrognosisButton.TabIndex = 5;
            PrognosisButton.Click += new System.EventHandler(PrognosisButton_Click);
            //
            //PrognosisEditor
            //
            appearance17.TextVAlignAsString = "Middle";
            PrognosisEditor.Appearance = appearance17;
            PrognosisEditor.AutoSize = true;
            PrognosisEditor.Location = new System.Drawing.Point(15, 217);
            PrognosisEditor.Name = "PrognosisEditor";
            PrognosisEditor.Size = new System.Drawing.Size(196, 22);
            PrognosisEditor.TabIndex = 209;
            PrognosisEditor.Text = "Include current prognosis";
            PrognosisEditor.CheckedChanged += new System.EventHandler(PrognosisEditor_CheckedChanged);
            //
            //HtmlEditor
            //
            HtmlEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            HtmlEditor.AutoScrollMargin = new System.Drawing.Size(0, 0);
            HtmlEditor.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            HtmlEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            HtmlEditor.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnAlignCenter.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnAlignCenter.Image");
            HtmlEditor.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            HtmlEditor.BtnAlignCenter.Size = new System.Drawing.Size(26, 47);
            HtmlEditor.BtnAlignCenter.Text = "Align Centre";
            HtmlEditor.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnAlignLeft.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnAlignLeft.Image");
            HtmlEditor.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            HtmlEditor.BtnAlignLeft.Size = new System.Drawing.Size(26, 47);
            HtmlEditor.BtnAlignLeft.Text = "Align Left";
            HtmlEditor.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnAlignRight.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnAlignRight.Image");
            HtmlEditor.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnAlignRight.Name = "_factoryBtnAlignRight";
            HtmlEditor.BtnAlignRight.Size = new System.Drawing.Size(26, 47);
            HtmlEditor.BtnAlignRight.Text = "Align Right";
            HtmlEditor.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnBodyStyle.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnBodyStyle.Image");
            HtmlEditor.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            HtmlEditor.BtnBodyStyle.Size = new System.Drawing.Size(27, 47);
            HtmlEditor.BtnBodyStyle.Text = "Document Style ";
            HtmlEditor.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnBold.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnBold.Image");
            HtmlEditor.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnBold.Name = "_factoryBtnBold";
            HtmlEditor.BtnBold.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnBold.Text = "Bold";
            HtmlEditor.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnCopy.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnCopy.Image");
            HtmlEditor.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnCopy.Name = "_factoryBtnCopy";
            HtmlEditor.BtnCopy.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnCopy.Text = "Copy";
            HtmlEditor.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnCut.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnCut.Image");
            HtmlEditor.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnCut.Name = "_factoryBtnCut";
            HtmlEditor.BtnCut.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnCut.Text = "Cut";
            HtmlEditor.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnFontColor.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnFontColor.Image");
            HtmlEditor.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnFontColor.Name = "_factoryBtnFontColor";
            HtmlEditor.BtnFontColor.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnFontColor.Text = "Apply Font Color";
            HtmlEditor.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnFormatRedo.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnFormatRedo.Image");
            HtmlEditor.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnFormatRedo.Name = "_factoryBtnRedo";
            HtmlEditor.BtnFormatRedo.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnFormatRedo.Text = "Redo";
            HtmlEditor.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnFormatReset.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnFormatReset.Image");
            HtmlEditor.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnFormatReset.Name = "_factoryBtnFormatReset";
            HtmlEditor.BtnFormatReset.Size = new System.Drawing.Size(34, 47);
            HtmlEditor.BtnFormatReset.Text = "Remove Format";
            HtmlEditor.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnFormatUndo.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnFormatUndo.Image");
            HtmlEditor.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnFormatUndo.Name = "_factoryBtnUndo";
            HtmlEditor.BtnFormatUndo.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnFormatUndo.Text = "Undo";
            HtmlEditor.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnHighlightColor.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnHighlightColor.Image");
            HtmlEditor.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            HtmlEditor.BtnHighlightColor.Size = new System.Drawing.Size(27, 47);
            HtmlEditor.BtnHighlightColor.Text = "Apply Highlight Color";
            HtmlEditor.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnHorizontalRule.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnHorizontalRule.Image");
            HtmlEditor.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            HtmlEditor.BtnHorizontalRule.Size = new System.Drawing.Size(24, 47);
            HtmlEditor.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            HtmlEditor.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnHyperlink.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnHyperlink.Image");
            HtmlEditor.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnHyperlink.Name = "_factoryBtnHyperlink";
            HtmlEditor.BtnHyperlink.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnHyperlink.Text = "Hyperlink";
            HtmlEditor.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnImage.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnImage.Image");
            HtmlEditor.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnImage.Name = "_factoryBtnImage";
            HtmlEditor.BtnImage.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnImage.Text = "Image";
            HtmlEditor.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnIndent.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnIndent.Image");
            HtmlEditor.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnIndent.Name = "_factoryBtnIndent";
            HtmlEditor.BtnIndent.Size = new System.Drawing.Size(27, 47);
            HtmlEditor.BtnIndent.Text = "Indent";
            HtmlEditor.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnInsertYouTubeVideo.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnInsertYouTubeVideo.Image");
            HtmlEditor.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            HtmlEditor.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            HtmlEditor.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnItalic.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnItalic.Image");
            HtmlEditor.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnItalic.Name = "_factoryBtnItalic";
            HtmlEditor.BtnItalic.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnItalic.Text = "Italic";
            HtmlEditor.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnNew.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnNew.Image");
            HtmlEditor.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnNew.Name = "_factoryBtnNew";
            HtmlEditor.BtnNew.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnNew.Text = "New";
            HtmlEditor.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnOpen.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnOpen.Image");
            HtmlEditor.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnOpen.Name = "_factoryBtnOpen";
            HtmlEditor.BtnOpen.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnOpen.Text = "Open";
            HtmlEditor.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnOrderedList.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnOrderedList.Image");
            HtmlEditor.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnOrderedList.Name = "_factoryBtnOrderedList";
            HtmlEditor.BtnOrderedList.Size = new System.Drawing.Size(24, 47);
            HtmlEditor.BtnOrderedList.Text = "Numbered List";
            HtmlEditor.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnOutdent.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnOutdent.Image");
            HtmlEditor.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnOutdent.Name = "_factoryBtnOutdent";
            HtmlEditor.BtnOutdent.Size = new System.Drawing.Size(27, 47);
            HtmlEditor.BtnOutdent.Text = "Outdent";
            HtmlEditor.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnPaste.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnPaste.Image");
            HtmlEditor.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnPaste.Name = "_factoryBtnPaste";
            HtmlEditor.BtnPaste.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnPaste.Text = "Paste";
            HtmlEditor.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnPasteFromMSWord.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnPasteFromMSWord.Image");
            HtmlEditor.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            HtmlEditor.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            HtmlEditor.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnPrint.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnPrint.Image");
            HtmlEditor.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnPrint.Name = "_factoryBtnPrint";
            HtmlEditor.BtnPrint.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnPrint.Text = "Print";
            HtmlEditor.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnSave.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnSave.Image");
            HtmlEditor.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnSave.Name = "_factoryBtnSave";
            HtmlEditor.BtnSave.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnSave.Text = "Save";
            HtmlEditor.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnSearch.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnSearch.Image");
            HtmlEditor.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnSearch.Name = "_factoryBtnSearch";
            HtmlEditor.BtnSearch.Size = new System.Drawing.Size(24, 47);
            HtmlEditor.BtnSearch.Text = "Search";
            HtmlEditor.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnSpellCheck.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnSpellCheck.Image");
            HtmlEditor.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            HtmlEditor.BtnSpellCheck.Size = new System.Drawing.Size(26, 47);
            HtmlEditor.BtnSpellCheck.Text = "Check Spelling";
            HtmlEditor.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnStrikeThrough.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnStrikeThrough.Image");
            HtmlEditor.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            HtmlEditor.BtnStrikeThrough.Size = new System.Drawing.Size(24, 47);
            HtmlEditor.BtnStrikeThrough.Text = "Strike Thru";
            HtmlEditor.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnSubscript.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnSubscript.Image");
            HtmlEditor.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnSubscript.Name = "_factoryBtnSubscript";
            HtmlEditor.BtnSubscript.Size = new System.Drawing.Size(27, 47);
            HtmlEditor.BtnSubscript.Text = "Subscript";
            HtmlEditor.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnSuperScript.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnSuperScript.Image");
            HtmlEditor.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnSuperScript.Name = "_factoryBtnSuperScript";
            HtmlEditor.BtnSuperScript.Size = new System.Drawing.Size(27, 47);
            HtmlEditor.BtnSuperScript.Text = "Superscript";
            HtmlEditor.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnSymbol.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnSymbol.Image");
            HtmlEditor.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnSymbol.Name = "_factoryBtnSymbol";
            HtmlEditor.BtnSymbol.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnSymbol.Text = "Insert Symbols";
            HtmlEditor.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnTable.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnTable.Image");
            HtmlEditor.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnTable.Name = "_factoryBtnTable";
            HtmlEditor.BtnTable.Size = new System.Drawing.Size(24, 47);
            HtmlEditor.BtnTable.Text = "Table";
            HtmlEditor.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnUnderline.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnUnderline.Image");
            HtmlEditor.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnUnderline.Name = "_factoryBtnUnderline";
            HtmlEditor.BtnUnderline.Size = new System.Drawing.Size(23, 47);
            HtmlEditor.BtnUnderline.Text = "Underline";
            HtmlEditor.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HtmlEditor.BtnUnOrderedList.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnUnOrderedList.Image");
            HtmlEditor.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            HtmlEditor.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            HtmlEditor.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            HtmlEditor.BtnUnOrderedList.Size = new System.Drawing.Size(24, 47);
            HtmlEditor.BtnUnOrderedList.Text = "Bullet List";
            HtmlEditor.CmbFontName.AddSystemFonts = true;
            HtmlEditor.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            HtmlEditor.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            HtmlEditor.CmbFontName.MaxDropDownItems = 17;
            HtmlEditor.CmbFontName.Name = "_factoryCmbFontName";
            HtmlEditor.CmbFontName.Size = new System.Drawing.Size(291, 50);
            HtmlEditor.CmbFontName.Text = "Times New Roman";
            HtmlEditor.CmbFontSize.Name = "_factoryCmbFontSize";
            HtmlEditor.CmbFontSize.Size = new System.Drawing.Size(173, 50);
            HtmlEditor.CmbFontSize.Text = "12pt";
            HtmlEditor.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            HtmlEditor.CmbTitleInsert.Size = new System.Drawing.Size(232, 50);
            HtmlEditor.EditorContextMenuStrip = null;
            HtmlEditor.HeaderStyleContentElementID = "page_style";
            HtmlEditor.HorizontalScroll = null;
            HtmlEditor.Location = new System.Drawing.Point(15, 252);
            HtmlEditor.Margin = new System.Windows.Forms.Padding(4);
            HtmlEditor.Name = "HtmlEditor";
            HtmlEditor.Options.ContinueSameStyleAfterEnterKey = true;
            HtmlEditor.Options.ConvertFileUrlsToLocalPaths = true;
            HtmlEditor.Options.CustomDOCTYPE = null;
            HtmlEditor.Options.FooterTagNavigatorFont = null;
            HtmlEditor.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            HtmlEditor.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Active;
            HtmlEditor.Options.FTPSettingsForRemoteResources.Host = null;
            HtmlEditor.Options.FTPSettingsForRemoteResources.Password = null;
            HtmlEditor.Options.FTPSettingsForRemoteResources.Port = null;
            HtmlEditor.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            HtmlEditor.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            HtmlEditor.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            HtmlEditor.Options.FTPSettingsForRemoteResources.UserName = null;
            HtmlEditor.Options.PasteImageFromClipboardBehavior = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.UserOption.ImageStorage.Base64;
            HtmlEditor.Size = new System.Drawing.Size(650, 287);
            HtmlEditor.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            dictionaryFileInfo1.AffixFilePath = null;
            dictionaryFileInfo1.DictionaryFilePath = null;
            dictionaryFileInfo1.EnableUserDictionary = true;
            dictionaryFileInfo1.UserDictionaryFilePath = null;
            HtmlEditor.SpellCheckOptions.DictionaryFile = dictionaryFileInfo1;
            HtmlEditor.SpellCheckOptions.NHunspellDllFolderPath = null;
            HtmlEditor.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            HtmlEditor.TabIndex = 6;
            HtmlEditor.TlstrpSeparator1.Name = "_toolStripSeparator1";
            HtmlEditor.TlstrpSeparator1.Size = new System.Drawing.Size(6, 50);
            HtmlEditor.TlstrpSeparator2.Name = "_toolStripSeparator2";
            HtmlEditor.TlstrpSeparator2.Size = new System.Drawing.Size(6, 50);
            HtmlEditor.TlstrpSeparator3.Name = "_toolStripSeparator3";
            HtmlEditor.TlstrpSeparator3.Size = new System.Drawing.Size(6, 50);
            HtmlEditor.TlstrpSeparator4.Name = "_toolStripSeparator4";
            HtmlEditor.TlstrpSeparator4.Size = new System.Drawing.Size(6, 50);
            HtmlEditor.TlstrpSeparator5.Name = "_toolStripSeparator5";
            HtmlEditor.TlstrpSeparator5.Size = new System.Drawing.Size(6, 50);
            HtmlEditor.TlstrpSeparator6.Name = "_toolStripSeparator6";
            HtmlEditor.TlstrpSeparator6.Size = new System.Drawing.Size(6, 50);
            HtmlEditor.TlstrpSeparator7.Name = "_toolStripSeparator7";
            HtmlEditor.TlstrpSeparator7.Size = new System.Drawing.Size(6, 50);
            HtmlEditor.TlstrpSeparator8.Name = "_toolStripSeparator8";
            HtmlEditor.TlstrpSeparator8.Size = new System.Drawing.Size(6, 50);
            HtmlEditor.TlstrpSeparator9.Name = "_toolStripSeparator9";
            HtmlEditor.TlstrpSeparator9.Size = new System.Drawing.Size(6, 50);
            HtmlEditor.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { HtmlEditor.BtnNew, HtmlEditor.BtnOpen, HtmlEditor.BtnSave, HtmlEditor.TlstrpSeparator1, HtmlEditor.CmbFontName, HtmlEditor.CmbFontSize, HtmlEditor.TlstrpSeparator2, HtmlEditor.BtnCut, HtmlEditor.BtnCopy, HtmlEditor.BtnPaste, HtmlEditor.BtnPasteFromMSWord, HtmlEditor.TlstrpSeparator3, HtmlEditor.BtnBold, HtmlEditor.BtnItalic, HtmlEditor.BtnUnderline, HtmlEditor.TlstrpSeparator4, HtmlEditor.BtnFormatReset, HtmlEditor.BtnFormatUndo, HtmlEditor.BtnFormatRedo, HtmlEditor.BtnPrint, HtmlEditor.BtnSpellCheck, HtmlEditor.BtnSearch });
            HtmlEditor.Toolbar1.Location = new System.Drawing.Point(0, 0);
            HtmlEditor.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            HtmlEditor.Toolbar1.Size = new System.Drawing.Size(1156, 50);
            HtmlEditor.Toolbar1.TabIndex = 0;
            HtmlEditor.Toolbar1.Visible = false;
            HtmlEditor.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { HtmlEditor.CmbTitleInsert, HtmlEditor.BtnHighlightColor, HtmlEditor.BtnFontColor, HtmlEditor.TlstrpSeparator5, HtmlEditor.BtnHyperlink, HtmlEditor.BtnImage, HtmlEditor.BtnInsertYouTubeVideo, HtmlEditor.BtnTable, HtmlEditor.BtnSymbol, HtmlEditor.BtnHorizontalRule, HtmlEditor.TlstrpSeparator6, HtmlEditor.BtnOrderedList, HtmlEditor.BtnUnOrderedList, HtmlEditor.TlstrpSeparator7, HtmlEditor.BtnAlignLeft, HtmlEditor.BtnAlignCenter, HtmlEditor.BtnAlignRight, HtmlEditor.TlstrpSeparator8, HtmlEditor.BtnOutdent, HtmlEditor.BtnIndent, HtmlEditor.TlstrpSeparator9, HtmlEditor.BtnStrikeThrough, HtmlEditor.BtnSuperScript, HtmlEditor.BtnSubscript, HtmlEditor.BtnBodyStyle });
            HtmlEditor.Toolbar2.Location = new System.Drawing.Point(0, 0);
            HtmlEditor.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            HtmlEditor.Toolbar2.Size = new System.Drawing.Size(1156, 50);
            HtmlEditor.Toolbar2.TabIndex = 0;
            HtmlEditor.Toolbar2.Visible = false;
            HtmlEditor.ToolbarContextMenuStrip = null;
            HtmlEditor.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            HtmlEditor.ToolbarFooter.Location = new System.Drawing.Point(0, 449);
            HtmlEditor.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            HtmlEditor.ToolbarFooter.Size = new System.Drawing.Size(1156, 43);
            HtmlEditor.ToolbarFooter.TabIndex = 7;
            HtmlEditor.ToolbarFooter.Visible = false;
            HtmlEditor.VerticalScroll = null;
            HtmlEditor.z__ignore = false;
            //
            //SummaryView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(HtmlEditor);
            this.Controls.Add(AdlButton);
            this.Controls.Add(AdlGrid);
            this.Controls.Add(ImproveEditor);
            this.Controls.Add(SymptomsEditor);
            this.Controls.Add(DiagEditor);
            this.Controls.Add(UltraLabel1);
            this.Controls.Add(UltraLabel2);
            this.Controls.Add(PrognosisButton);
            this.Controls.Add(PrognosisEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "SummaryView";
            this.Size = new System.Drawing.Size(680, 555);
            ((System.ComponentModel.ISupportInitialize)(AdlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ImproveEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SymptomsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DiagEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PrognosisEditor)).EndInit();
            HtmlEditor.Toolbar1.ResumeLayout(false);
            HtmlEditor.Toolbar1.PerformLayout();
            HtmlEditor.Toolbar2.ResumeLayout(false);
            HtmlEditor.Toolbar2.PerformLayout();
            HtmlEditor.ResumeLayout(false);
            HtmlEditor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Each narrative value is read through Helpers.GetValue by key, and only "SummarySettings"
        /// and "SummaryHtml" are used. The Narrative supplies the case, patient, portal and report
        /// date used by every later lookup.
        /// </summary>
        public void Initialize(IEhrDataAccess db, CydeVo.Model.Narrative nar, List<CodeAndValue> values) {

            Db = db;
            PatientCaseID = nar.PatientCaseID;
            PatientID = nar.PatientID;
            PortalID = nar.PortalID;
            ReportDate = nar.ReportDate;
            // The button is enabled only by a saved non-empty prognosis or by
            // PrognosisEditor_CheckedChanged. That handler is skipped while Loading, so the
            // default branch checks the box without enabling the button.
            PrognosisButton.Enabled = false;

            var settings = Helpers.GetValue(values, "SummarySettings");
            // An empty SummarySettings value means the narrative has never been saved, so the
            // defaults below are filled in from the last visit.
            if (settings.Length > 0) {
                // Turns the string written by GetSettings back into separate entries. Each entry
                // is matched by prefix below, so the order of entries does not matter.
                var lines = settings.RemovePipes();
                DataTable dt = new DataTable();
                dt.Columns.Add("Value");
                foreach (var line in lines) {
                    if (line.StartsWith("IncludeDiag")) {
                        DiagEditor.Checked = true;
                    }
                    if (line.StartsWith("IncludeSymptoms")) {
                        SymptomsEditor.Checked = true;
                    }
                    if (line.StartsWith("Improve")) {
                        // Takes the text after '=' as the percentage. For example, "Improve=40"
                        // sets 40. A non-numeric part makes Convert.ToInt32 throw.
                        ImproveEditor.Value = Convert.ToInt32(line.Split('=')[1]);
                    }
                    if (line.StartsWith("Adl")) {
                        // Each comma-separated piece becomes one grid row. For example, "Adl=At
                        // work: lifting,Daily living: cooking" gives two rows.
                        var adls = line.Split('=')[1].RemoveCommas(false);
                        foreach (var s in adls) {
                            dt.Rows.Add(new[] { s });
                        }
                    }
                    if (line.StartsWith("Prognosis")) {
                        // The limit of 2 splits only at the first '=', so any '=' inside the
                        // prognosis HTML is kept. For example, "Prognosis=a=b" gives "a=b".
                        Prognosis = line.Split(new[] { '=' }, 2)[1];
                        // GetSettings writes "Prognosis=" even when the box is checked with no
                        // text. Such a line reloads with the box unchecked and the button
                        // disabled.
                        if (Prognosis.Length > 0) {
                            PrognosisEditor.Checked = true;
                            PrognosisButton.Enabled = true;
                        }
                    }
                }
                // This runs even with no Adl line, giving the grid an empty table with its Value
                // column.
                Ultra.SetGridDt(AdlGrid, dt);
            }
            else {
                DiagEditor.Checked = true;
                SymptomsEditor.Checked = true;
                // Only the first problem of the last visit up to the report date feeds the default
                // ADL rows. A vid of 0 or less leaves the grid unset.
                var vid = db.GetLastVisitID(nar.PatientCaseID, nar.ReportDate);
                if (vid > 0) {
                    var complaints = db.GetVisitProblemList(vid);
                    if (complaints.Count > 0) {
                        SetAdls(complaints[0].Work_List, complaints[0].Sleep, complaints[0].ADL_List, complaints[0].Other_List);
                    }
                }


                PrognosisEditor.Checked = true;
                // Only the checkbox is enabled here. PrognosisButton stays disabled from the start
                // of this method until the user toggles the box.
                PrognosisEditor.Enabled = true;
                DateTime? visitDate;
                // The prognosis window starts at the portal's visit date when a portal is set, and
                // at the patient's first visit otherwise. With no date, Prognosis stays null and
                // GenerateText omits that section.
                if (PortalID > 0) {
                    visitDate = db.GetPortal(PortalID).VisitDate;
                }
                else {
                    visitDate = db.GetPatient(PatientID).FirstVisitDate;
                }
                if (visitDate != null) {
                    // NarrativeBp is opened on the same connection string as Db and disposed right
                    // after the single lookup.
                    using (var nbp = new NarrativeBp(db.DbConnStr)) {
                        Prognosis = nbp.GetLastVisitPrognosis(PatientCaseID, visitDate.Value, ReportDate);
                    }
                }
            }
            // Saved HTML wins over regenerating, so manual edits made in the editor survive a
            // reopen. Text is built from the settings only when no HTML was saved.
            if (Helpers.GetValue(values, "SummaryHtml").Length > 0) {
                HtmlEditor.BodyHtml = Helpers.GetValue(values, "SummaryHtml");
            }
            else {
                GenerateText();
            }

            // Cleared last, so the change handlers start calling GenerateText only after every
            // control and property holds its loaded value.
            Loading = false;
        }



        private IEhrDataAccess Db { get; set; }
        private int PatientCaseID { get; set; }
        private int PatientID { get; set; }
        private int PortalID { get; set; }
        private DateTime ReportDate { get; set; }
        private bool Loading { get; set; }
        /// <summary>
        /// HTML for the prognosis bullet. It comes from the last visit, from saved settings or from
        /// PrognosisView. It stays null when no visit date was found.
        /// </summary>
        private string Prognosis { get; set; }


        /// <summary>
        /// Writes the settings first and the editor's current HTML second, both under the given
        /// narrative ID. It returns true without checking either write.
        /// </summary>
        public bool Save(int ID) {
            using (var nbp = new NarrativeBp(Db.DbConnStr)) {
                nbp.UpdateNarrativeValue(ID, "SummarySettings", GetSettings());
                nbp.UpdateNarrativeValue(ID, "SummaryHtml", HtmlEditor.BodyHtml);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the whole summary and overwrites BodyHtml, so any toggle, ADL change or
        /// prognosis change discards hand edits made in the editor. Sections always come in this
        /// order: diagnoses, symptoms, improvement, ADLs, prognosis.
        /// </summary>
        private void GenerateText() {
            // Accumulates the HTML fragment for every section. The headings are plain text, and
            // each is followed by the list that HtmlHelpers.AddBulletList appends to this same
            // string.
            string text = "";
            var vid = 0;
            List<string> dataSource = new List<string>();
            List<string> symsSource = new List<string>();

            // A visit lookup happens only when a visit-based section is wanted. Improvement and
            // ADLs never depend on it.
            if (DiagEditor.Checked || SymptomsEditor.Checked || PrognosisEditor.Checked) {
                vid = Db.GetLastVisitID(PatientCaseID, ReportDate);
            }
            // With no visit (vid 0), the diagnosis and symptom sections are dropped silently, and
            // each heading is written only when its list has items.
            if (DiagEditor.Checked && vid > 0) {

                var diags = Db.GetVisitDiagList(vid);
                if (diags.Count > 0) {
                    foreach (var x in diags) {
                        // Each diagnosis becomes one bullet, written as its code, a spaced dash,
                        // then its description.
                        dataSource.Add($"{x.Code} - {x.Description}");
                    }
                    text += "Current diagnosis as of the date of this report:";
                    HtmlHelpers.AddBulletList(ref text, dataSource);
                }
            }
            if (SymptomsEditor.Checked && vid > 0) {
                var complaints = Db.GetVisitProblemList(vid);
                foreach (var complaint in complaints) {
                    if (complaint.Symptoms.Length > 0) {
                        // Each problem with parsed symptoms gives its own bullet. For example,
                        // parsed symptoms A, B and C give "Pain travels to " followed by the list
                        // joined by AddCommasWithAnd. Problems with an empty Symptoms string add
                        // nothing.
                        var syms = ProblemHelpers.ParseSymptoms(complaint.Symptoms);
                        if (syms.Count > 0) {
                            symsSource.Add("Pain travels to " + syms.AddCommasWithAnd());
                        }
                    }
                }
                if (symsSource.Count > 0) {
                    text += "Current symptoms as of the date of this report:";
                    HtmlHelpers.AddBulletList(ref text, symsSource);
                }
            }
            // Convert.ToInt32 turns a null Value into 0, and 0 means the line is omitted. The
            // designer limits the value to 0..100.
            if (Convert.ToInt32(ImproveEditor.Value) > 0) {
                // Written as a plain line followed by two breaks from GetBr, not as a bullet list.
                // For example, a value of 40 gives "...in this office: 40%".
                text += $"Overall improvement of symptoms since the start of care in this office: {Convert.ToInt32(ImproveEditor.Value)}%" + HtmlHelpers.GetBr(2);
            }
            if (AdlGrid.Rows.Count > 0) {
                // dataSource still holds the diagnosis lines, and it is cleared here so they are
                // not repeated under the ADL heading.
                dataSource.Clear();
                foreach (UltraGridRow row in AdlGrid.Rows) {
                    // One bullet for each remaining grid row, in grid order. Deleted rows are
                    // already gone, because AdlGrid_ClickCellButton deletes the row before it
                    // calls this method.
                    dataSource.Add(row.GValue());
                }
                text += "Current activities of daily living that are impaired or limited as a result of the crash:";
                HtmlHelpers.AddBulletList(ref text, dataSource);
            }
            if (PrognosisEditor.Checked && !string.IsNullOrEmpty(Prognosis)) {
                text += "Current Prognosis";
                // The whole prognosis HTML becomes one bullet.
                HtmlHelpers.AddBulletList(ref text, new List<string>() { Prognosis });
            }

            // Replaces the editor body with the rebuilt text. An empty string clears the editor
            // when every section is off or empty.
            HtmlEditor.BodyHtml = text;
        }

        /// <summary>
        /// Inverse of the parsing in Initialize. Example: diagnoses on, 40% and one ADL row give
        /// "IncludeDiag", "Improve=40", "Adl=At work: lifting", joined by AddPipes.
        /// </summary>
        private string GetSettings() {
            // Each entry is written only when its control is active. Initialize treats an absent
            // entry as off, empty or left at its default.
            var list = new List<string>();
            if (DiagEditor.Checked) {
                list.Add("IncludeDiag");
            }
            if (SymptomsEditor.Checked) {
                list.Add("IncludeSymptoms");
            }
            // An improvement of 0 is not written, so a reload leaves ImproveEditor at its designer
            // default.
            if (Convert.ToInt32(ImproveEditor.Value) > 0) {
                // The value is appended through its string form, which Convert.ToInt32 in
                // Initialize reads back.
                list.Add("Improve=" + ImproveEditor.Value);
            }
            string str = "";
            foreach (UltraGridRow row in AdlGrid.Rows) {
                // Rows are joined with commas, and Initialize splits them back with RemoveCommas.
                str += (str.Length > 0 ? "," : "") + row.GValue();
            }
            if (str.Length > 0) {
                list.Add("Adl=" + str);
            }
            if (PrognosisEditor.Checked) {
                // A null Prognosis concatenates as an empty string, so this writes "Prognosis=".
                list.Add("Prognosis=" + Prognosis);
            }
            return list.AddPipes();
        }

        /// <summary>
        /// "Not at All" and any other unlisted answer fall to the default. For example, "Not at
        /// All" becomes "Effect on sleep: not at all". An empty answer gives "", which SetAdls
        /// drops.
        /// </summary>
        private string GetSleepAdl(string input) {
            // The answer is compared in lower case, so "Some" and "some" both match. The four
            // matched answers give full sentences built with Db.Hisher for the patient.
            switch (input.ToLower()) {
                case "some":
                    return "Interrupts " + Db.Hisher(PatientID) + " ability to get a restful night's sleep";
                case ("moderately"):
                    return "Pronounced effect on " + Db.Hisher(PatientID) +" ability to get a restful night's sleep";
                case ("frequently"):
                    return "Frequently interrupts " + Db.Hisher(PatientID) + " ability to get a restful night's sleep";
                case ("extremely"):
                    return "Severely limited " + Db.Hisher(PatientID) +" ability to get a restful night's sleep";
                default:
                    if (input.Length > 0) {
                        return "Effect on sleep: " + input.ToLower();
                    }
                    return "";
            }
        }

        /// <summary>
        /// Replaces every grid row. Only the sleep entry can be empty, because the other three
        /// always carry their prefix, even with an empty list.
        /// </summary>
        private void SetAdls(string work_list, string sleep, string adl_list, string other_list) {
            var dt = new DataTable();
            dt.Columns.Add("Value");
            // The four entries are always in the order work, sleep, daily living, other, and that
            // becomes the row order in the grid and the ADL bullets.
            var sources = new List<string> { "At work: " + work_list, GetSleepAdl(sleep), "Daily living: " + adl_list, "Other activities: " + other_list };
            if (sources.Count > 0) {
                foreach (var s in sources) {
                    // Only non-empty entries become rows, which in practice drops only an empty
                    // sleep answer.
                    if (s.Length > 0) {
                        dt.Rows.Add(new[] { s });
                    }
                }
            }
            // Binding the new table raises AdlGrid_InitializeLayout again for the new layout.
            Ultra.SetGridDt(AdlGrid, dt);
        }

        #region << events >>
        /// <summary>
        /// Like the other editor handlers here, it returns without changes while Initialize is
        /// still loading.
        /// </summary>
        private void DiagEditor_CheckedChanged(object sender, EventArgs e) {
            if (Loading) { return; }
            GenerateText();
        }

        private void SymptomsEditor_CheckedChanged(object sender, EventArgs e) {
            if (Loading) { return; }
            GenerateText();
        }

        private void ImproveEditor_ValueChanged(object sender, EventArgs e) {
            if (Loading) { return; }
            GenerateText();
        }

        private void PrognosisEditor_CheckedChanged(object sender, EventArgs e) {
            if (Loading) { return; }
            // Keeps the prognosis button in step with its checkbox once loading is done.
            PrognosisButton.Enabled = PrognosisEditor.Checked;
            GenerateText();
        }

        /// <summary>
        /// The sender must be a PrognosisView. Closing its parent form ends the ShowDialog in
        /// PrognosisButton_Click.
        /// </summary>
        private void Prognosis_OnComplete(object sender, EventArgs e) {
            // The HTML from the dialog replaces any prognosis loaded earlier, and GenerateText
            // puts it in the editor at once.
            Prognosis = (((NorroTra.Modules.TreatmentPlan.PrognosisView)sender)).Html;
            GenerateText();
            ((System.Windows.Forms.UserControl)sender).ParentForm.Close();
        }

        /// <summary>
        /// InitializeLayout fires again each time a table is bound, and the Exists check keeps a
        /// single delete column, placed first.
        /// </summary>
        private void AdlGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Only band 0 exists, because the bound table has one flat "Value" column.
            var b = e.Layout.Bands[0];
            if (!b.Columns.Exists("delete")) {
                b.Columns.Add("delete");
                b.SetVisiblePosition("delete", 0);
            }
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, false, false, false, true, false, false, false, AutoFitStyle.ExtendLastColumn, 1);
            // Gives the delete column the trash icon. Pressing a cell button in a row reaches
            // AdlGrid_ClickCellButton.
            b.FormatFuncCol("delete", "", Resources.trash_alt, true);
        }

        private void AdlGrid_ClickCellButton(object sender, CellEventArgs e) {
            // Deletes without a confirmation prompt, then rebuilds the text.
            e.Cell.Row.Delete(false);
            GenerateText();
        }

        /// <summary>
        /// Asks four steps in turn: work, sleep, daily living, other. Cancelling the work step
        /// leaves the grid unchanged. Cancelling a later step still replaces the grid with the
        /// answers gathered so far.
        /// </summary>
        private void AdlButton_Click(object sender, EventArgs e) {
            var list = new List<string>();
            string work_list = "";
            string sleep = "";
            string adl_list = "";
            string other_list = "";
            bool isCancelled = false;
            adl_list = String.Empty;
            list.Clear();
            // The work prompt choices are the descriptions from Db.GetWorkList, followed by a
            // final "Other".
            var workItems = Db.GetWorkList();
            foreach (var prob in workItems) {
                list.Add(prob.Description);
            }

            // "Other" is always the last work choice. The "other activities" list at 928 gets no
            // such entry.
            list.Add("Other");
            using (var cf = new ControlForm()) {
                using (var mcv = new MultiChoiceView()) {
                    NorroTra.Methods.InitializeForm(cf, mcv, "Work Activities");
                    // The same prompt is used for all three multi-choice steps. Only
                    // SelectedValues is used, and the severity answer is read but not stored.
                    mcv.Initialize(Db.GetPatient(PatientID), "What work activities are affected by the pain?", list, "", "Next", "How much does the pain interfere with work activities?");
                    cf.ShowDialog();
                    isCancelled = mcv.Cancelled;
                    if (!isCancelled) {
                        work_list = mcv.SelectedValues;
                        var sev = mcv.Severity;
                    }
                }
            }

            // Cancelling the first step returns before SetAdls, so the grid and the HTML stay as
            // they were.
            if (isCancelled) { return; }
            // The five choices match the cases in GetSleepAdl. "Not at All" falls to that method's
            // default wording.
            var result = NorroTra.Methods.SingleChoice("Sleep Severity", $"How much does {Db.TitleLast(PatientID)}'s condition affect sleep?", new List<string>() { "Not at All", "Some", "Moderately", "Frequently", "Extremely" }, 400, 45);
            if (result.Saved == true) {
                sleep = result.Value;
            }
            else {
                // Here the grid gets only the work row and the fixed prefixes of empty lists.
                // GenerateText is not called on this path.
                SetAdls(work_list, sleep, adl_list, other_list);
                return;
            }

            list.Clear();
            var dailyLiving = Db.GetADLList();
            foreach (var prob in dailyLiving) {
                list.Add(prob.Description);
            }

            list.Add("Other");
            using (var cf = new ControlForm()) {
                using (var mcv = new MultiChoiceView()) {
                    NorroTra.Methods.InitializeForm(cf, mcv, "Activities of Daily Living");
                    mcv.Initialize(Db.GetPatient(PatientID), "What daily activities are affected by the pain?", list, "", "Next", "How much does the pain interfere with daily activities?");
                    cf.ShowDialog();
                    isCancelled = mcv.Cancelled;
                    if (!isCancelled) {
                        adl_list = mcv.SelectedValues;
                        var sev = mcv.Severity;
                    }
                }
            }

            // Cancelling the daily-living step keeps the work and sleep answers and replaces the
            // grid. As with sleep, the text is not rebuilt here.
            if (isCancelled) { SetAdls(work_list, sleep, adl_list, other_list); return; }


            // The other-activities choices come straight from Db.GetOtherList and replace the
            // reused list.
            list = Db.GetOtherList();
            using (var cf = new ControlForm()) {
                using (var mcv = new MultiChoiceView()) {
                    NorroTra.Methods.InitializeForm(cf, mcv, "Other Activities");
                    mcv.Initialize(Db.GetPatient(PatientID), "What other activities are affected by the pain?", list, "", "Next", "How much does the pain interfere with other activities?");
                    cf.ShowDialog();
                    isCancelled = mcv.Cancelled;
                    if (!isCancelled) {
                        other_list = mcv.SelectedValues;
                        var sev = mcv.Severity;
                    }
                }
            }

            // Cancelling this last step still reaches here with an empty other list, so "Other
            // activities: " with nothing after it becomes a row.
            SetAdls(work_list, sleep, adl_list, other_list);
            // The full sequence is the only path through this handler that rebuilds the HTML.
            GenerateText();

        }

        private void PrognosisButton_Click(object sender, EventArgs e) {
            using (var cf = new ControlForm()) {
                // OnComplete is subscribed before ShowDialog, because Prognosis_OnComplete is what
                // closes this form. Closing the dialog any other way leaves Prognosis and the text
                // unchanged.
                using (var pv = new NorroTra.Modules.TreatmentPlan.PrognosisView()) {
                    NorroTra.Methods.InitializeForm(cf, pv, "Prognosis for PI Narrative");
                    pv.Initialize(PatientID, PatientCaseID, true);
                    pv.OnComplete += new EventHandler(Prognosis_OnComplete);
                    cf.ShowDialog();
                }
            }
        }
        #endregion
    }
}
