namespace CalroRio.Modules.PINarrative;

partial class TreatmentView
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreatmentView));
        SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo dictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
        TreatmentToDateEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        ProgressExamEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        HtmlEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
        ((System.ComponentModel.ISupportInitialize)TreatmentToDateEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ProgressExamEditor).BeginInit();
        HtmlEditor.Toolbar1.SuspendLayout();
        HtmlEditor.Toolbar2.SuspendLayout();
        HtmlEditor.SuspendLayout();
        SuspendLayout();
        // 
        // TreatmentToDateEditor
        // 
        appearance1.TextVAlignAsString = "Middle";
        TreatmentToDateEditor.Appearance = appearance1;
        TreatmentToDateEditor.AutoSize = true;
        TreatmentToDateEditor.Location = new System.Drawing.Point(14, 15);
        TreatmentToDateEditor.Margin = new System.Windows.Forms.Padding(2);
        TreatmentToDateEditor.Name = "TreatmentToDateEditor";
        TreatmentToDateEditor.Size = new System.Drawing.Size(227, 22);
        TreatmentToDateEditor.TabIndex = 0;
        TreatmentToDateEditor.Text = "Include total treatment to date";
        TreatmentToDateEditor.CheckedChanged += TreatmentToDateEditor_CheckedChanged;
        // 
        // ProgressExamEditor
        // 
        appearance2.TextVAlignAsString = "Middle";
        ProgressExamEditor.Appearance = appearance2;
        ProgressExamEditor.AutoSize = true;
        ProgressExamEditor.Location = new System.Drawing.Point(245, 15);
        ProgressExamEditor.Margin = new System.Windows.Forms.Padding(2);
        ProgressExamEditor.Name = "ProgressExamEditor";
        ProgressExamEditor.Size = new System.Drawing.Size(187, 22);
        ProgressExamEditor.TabIndex = 1;
        ProgressExamEditor.Text = "Include progress exams";
        ProgressExamEditor.CheckedChanged += ProgressExamEditor_CheckedChanged;
        // 
        // HtmlEditor
        // 
        HtmlEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        HtmlEditor.AutoScrollMargin = new System.Drawing.Size(0, 0);
        HtmlEditor.AutoScrollMinSize = new System.Drawing.Size(0, 0);
        HtmlEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        // 
        // BtnAlignCenter
        // 
        HtmlEditor.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnAlignCenter.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnAlignCenter.Image");
        HtmlEditor.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
        HtmlEditor.BtnAlignCenter.Size = new System.Drawing.Size(26, 35);
        HtmlEditor.BtnAlignCenter.Text = "Align Centre";
        // 
        // BtnAlignLeft
        // 
        HtmlEditor.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnAlignLeft.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnAlignLeft.Image");
        HtmlEditor.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
        HtmlEditor.BtnAlignLeft.Size = new System.Drawing.Size(26, 35);
        HtmlEditor.BtnAlignLeft.Text = "Align Left";
        // 
        // BtnAlignRight
        // 
        HtmlEditor.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnAlignRight.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnAlignRight.Image");
        HtmlEditor.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnAlignRight.Name = "_factoryBtnAlignRight";
        HtmlEditor.BtnAlignRight.Size = new System.Drawing.Size(26, 35);
        HtmlEditor.BtnAlignRight.Text = "Align Right";
        // 
        // BtnBodyStyle
        // 
        HtmlEditor.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnBodyStyle.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnBodyStyle.Image");
        HtmlEditor.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
        HtmlEditor.BtnBodyStyle.Size = new System.Drawing.Size(27, 35);
        HtmlEditor.BtnBodyStyle.Text = "Document Style ";
        // 
        // BtnBold
        // 
        HtmlEditor.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnBold.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnBold.Image");
        HtmlEditor.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnBold.Name = "_factoryBtnBold";
        HtmlEditor.BtnBold.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnBold.Text = "Bold";
        // 
        // BtnCopy
        // 
        HtmlEditor.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnCopy.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnCopy.Image");
        HtmlEditor.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnCopy.Name = "_factoryBtnCopy";
        HtmlEditor.BtnCopy.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnCopy.Text = "Copy";
        // 
        // BtnCut
        // 
        HtmlEditor.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnCut.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnCut.Image");
        HtmlEditor.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnCut.Name = "_factoryBtnCut";
        HtmlEditor.BtnCut.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnCut.Text = "Cut";
        // 
        // BtnFontColor
        // 
        HtmlEditor.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnFontColor.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnFontColor.Image");
        HtmlEditor.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnFontColor.Name = "_factoryBtnFontColor";
        HtmlEditor.BtnFontColor.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnFontColor.Text = "Apply Font Color";
        // 
        // BtnFormatRedo
        // 
        HtmlEditor.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnFormatRedo.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnFormatRedo.Image");
        HtmlEditor.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnFormatRedo.Name = "_factoryBtnRedo";
        HtmlEditor.BtnFormatRedo.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnFormatRedo.Text = "Redo";
        // 
        // BtnFormatReset
        // 
        HtmlEditor.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnFormatReset.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnFormatReset.Image");
        HtmlEditor.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnFormatReset.Name = "_factoryBtnFormatReset";
        HtmlEditor.BtnFormatReset.Size = new System.Drawing.Size(34, 35);
        HtmlEditor.BtnFormatReset.Text = "Remove Format";
        // 
        // BtnFormatUndo
        // 
        HtmlEditor.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnFormatUndo.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnFormatUndo.Image");
        HtmlEditor.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnFormatUndo.Name = "_factoryBtnUndo";
        HtmlEditor.BtnFormatUndo.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnFormatUndo.Text = "Undo";
        // 
        // BtnHighlightColor
        // 
        HtmlEditor.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnHighlightColor.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnHighlightColor.Image");
        HtmlEditor.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
        HtmlEditor.BtnHighlightColor.Size = new System.Drawing.Size(27, 35);
        HtmlEditor.BtnHighlightColor.Text = "Apply Highlight Color";
        // 
        // BtnHorizontalRule
        // 
        HtmlEditor.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnHorizontalRule.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnHorizontalRule.Image");
        HtmlEditor.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
        HtmlEditor.BtnHorizontalRule.Size = new System.Drawing.Size(24, 35);
        HtmlEditor.BtnHorizontalRule.Text = "Insert Horizontal Rule";
        // 
        // BtnHyperlink
        // 
        HtmlEditor.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnHyperlink.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnHyperlink.Image");
        HtmlEditor.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnHyperlink.Name = "_factoryBtnHyperlink";
        HtmlEditor.BtnHyperlink.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnHyperlink.Text = "Hyperlink";
        // 
        // BtnImage
        // 
        HtmlEditor.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnImage.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnImage.Image");
        HtmlEditor.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnImage.Name = "_factoryBtnImage";
        HtmlEditor.BtnImage.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnImage.Text = "Image";
        // 
        // BtnIndent
        // 
        HtmlEditor.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnIndent.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnIndent.Image");
        HtmlEditor.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnIndent.Name = "_factoryBtnIndent";
        HtmlEditor.BtnIndent.Size = new System.Drawing.Size(27, 35);
        HtmlEditor.BtnIndent.Text = "Indent";
        // 
        // BtnInsertYouTubeVideo
        // 
        HtmlEditor.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnInsertYouTubeVideo.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnInsertYouTubeVideo.Image");
        HtmlEditor.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
        HtmlEditor.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
        // 
        // BtnItalic
        // 
        HtmlEditor.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnItalic.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnItalic.Image");
        HtmlEditor.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnItalic.Name = "_factoryBtnItalic";
        HtmlEditor.BtnItalic.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnItalic.Text = "Italic";
        // 
        // BtnNew
        // 
        HtmlEditor.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnNew.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnNew.Image");
        HtmlEditor.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnNew.Name = "_factoryBtnNew";
        HtmlEditor.BtnNew.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnNew.Text = "New";
        // 
        // BtnOpen
        // 
        HtmlEditor.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnOpen.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnOpen.Image");
        HtmlEditor.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnOpen.Name = "_factoryBtnOpen";
        HtmlEditor.BtnOpen.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnOpen.Text = "Open";
        // 
        // BtnOrderedList
        // 
        HtmlEditor.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnOrderedList.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnOrderedList.Image");
        HtmlEditor.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnOrderedList.Name = "_factoryBtnOrderedList";
        HtmlEditor.BtnOrderedList.Size = new System.Drawing.Size(24, 35);
        HtmlEditor.BtnOrderedList.Text = "Numbered List";
        // 
        // BtnOutdent
        // 
        HtmlEditor.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnOutdent.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnOutdent.Image");
        HtmlEditor.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnOutdent.Name = "_factoryBtnOutdent";
        HtmlEditor.BtnOutdent.Size = new System.Drawing.Size(27, 35);
        HtmlEditor.BtnOutdent.Text = "Outdent";
        // 
        // BtnPaste
        // 
        HtmlEditor.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnPaste.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnPaste.Image");
        HtmlEditor.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnPaste.Name = "_factoryBtnPaste";
        HtmlEditor.BtnPaste.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnPaste.Text = "Paste";
        // 
        // BtnPasteFromMSWord
        // 
        HtmlEditor.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnPasteFromMSWord.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnPasteFromMSWord.Image");
        HtmlEditor.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
        HtmlEditor.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
        // 
        // BtnPrint
        // 
        HtmlEditor.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnPrint.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnPrint.Image");
        HtmlEditor.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnPrint.Name = "_factoryBtnPrint";
        HtmlEditor.BtnPrint.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnPrint.Text = "Print";
        // 
        // BtnSave
        // 
        HtmlEditor.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnSave.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnSave.Image");
        HtmlEditor.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnSave.Name = "_factoryBtnSave";
        HtmlEditor.BtnSave.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnSave.Text = "Save";
        // 
        // BtnSearch
        // 
        HtmlEditor.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnSearch.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnSearch.Image");
        HtmlEditor.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnSearch.Name = "_factoryBtnSearch";
        HtmlEditor.BtnSearch.Size = new System.Drawing.Size(24, 35);
        HtmlEditor.BtnSearch.Text = "Search";
        // 
        // BtnSpellCheck
        // 
        HtmlEditor.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnSpellCheck.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnSpellCheck.Image");
        HtmlEditor.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
        HtmlEditor.BtnSpellCheck.Size = new System.Drawing.Size(26, 35);
        HtmlEditor.BtnSpellCheck.Text = "Check Spelling";
        // 
        // BtnStrikeThrough
        // 
        HtmlEditor.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnStrikeThrough.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnStrikeThrough.Image");
        HtmlEditor.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
        HtmlEditor.BtnStrikeThrough.Size = new System.Drawing.Size(24, 35);
        HtmlEditor.BtnStrikeThrough.Text = "Strike Thru";
        // 
        // BtnSubscript
        // 
        HtmlEditor.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnSubscript.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnSubscript.Image");
        HtmlEditor.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnSubscript.Name = "_factoryBtnSubscript";
        HtmlEditor.BtnSubscript.Size = new System.Drawing.Size(27, 35);
        HtmlEditor.BtnSubscript.Text = "Subscript";
        // 
        // BtnSuperScript
        // 
        HtmlEditor.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnSuperScript.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnSuperScript.Image");
        HtmlEditor.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnSuperScript.Name = "_factoryBtnSuperScript";
        HtmlEditor.BtnSuperScript.Size = new System.Drawing.Size(27, 35);
        HtmlEditor.BtnSuperScript.Text = "Superscript";
        // 
        // BtnSymbol
        // 
        HtmlEditor.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnSymbol.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnSymbol.Image");
        HtmlEditor.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnSymbol.Name = "_factoryBtnSymbol";
        HtmlEditor.BtnSymbol.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnSymbol.Text = "Insert Symbols";
        // 
        // BtnTable
        // 
        HtmlEditor.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnTable.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnTable.Image");
        HtmlEditor.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnTable.Name = "_factoryBtnTable";
        HtmlEditor.BtnTable.Size = new System.Drawing.Size(24, 35);
        HtmlEditor.BtnTable.Text = "Table";
        // 
        // BtnUnderline
        // 
        HtmlEditor.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnUnderline.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnUnderline.Image");
        HtmlEditor.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnUnderline.Name = "_factoryBtnUnderline";
        HtmlEditor.BtnUnderline.Size = new System.Drawing.Size(23, 35);
        HtmlEditor.BtnUnderline.Text = "Underline";
        // 
        // BtnUnOrderedList
        // 
        HtmlEditor.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        HtmlEditor.BtnUnOrderedList.Image = (System.Drawing.Image)resources.GetObject("HtmlEditor.BtnUnOrderedList.Image");
        HtmlEditor.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        HtmlEditor.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
        HtmlEditor.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
        HtmlEditor.BtnUnOrderedList.Size = new System.Drawing.Size(24, 35);
        HtmlEditor.BtnUnOrderedList.Text = "Bullet List";
        // 
        // CmbFontName
        // 
        HtmlEditor.CmbFontName.AddSystemFonts = true;
        HtmlEditor.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        HtmlEditor.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        HtmlEditor.CmbFontName.MaxDropDownItems = 17;
        HtmlEditor.CmbFontName.Name = "_factoryCmbFontName";
        HtmlEditor.CmbFontName.Size = new System.Drawing.Size(219, 38);
        HtmlEditor.CmbFontName.Text = "Times New Roman";
        // 
        // CmbFontSize
        // 
        HtmlEditor.CmbFontSize.Name = "_factoryCmbFontSize";
        HtmlEditor.CmbFontSize.Size = new System.Drawing.Size(131, 38);
        HtmlEditor.CmbFontSize.Text = "12pt";
        // 
        // CmbTitleInsert
        // 
        HtmlEditor.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
        HtmlEditor.CmbTitleInsert.Size = new System.Drawing.Size(175, 38);
        HtmlEditor.EditorContextMenuStrip = null;
        HtmlEditor.HeaderStyleContentElementID = "page_style";
        HtmlEditor.HorizontalScroll = null;
        HtmlEditor.Location = new System.Drawing.Point(14, 54);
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
        HtmlEditor.Size = new System.Drawing.Size(698, 405);
        HtmlEditor.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
        dictionaryFileInfo1.AffixFilePath = null;
        dictionaryFileInfo1.DictionaryFilePath = null;
        dictionaryFileInfo1.EnableUserDictionary = true;
        dictionaryFileInfo1.UserDictionaryFilePath = null;
        HtmlEditor.SpellCheckOptions.DictionaryFile = dictionaryFileInfo1;
        HtmlEditor.SpellCheckOptions.NHunspellDllFolderPath = null;
        HtmlEditor.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
        HtmlEditor.TabIndex = 2;
        // 
        // TlstrpSeparator1
        // 
        HtmlEditor.TlstrpSeparator1.Name = "_toolStripSeparator1";
        HtmlEditor.TlstrpSeparator1.Size = new System.Drawing.Size(6, 38);
        // 
        // TlstrpSeparator2
        // 
        HtmlEditor.TlstrpSeparator2.Name = "_toolStripSeparator2";
        HtmlEditor.TlstrpSeparator2.Size = new System.Drawing.Size(6, 38);
        // 
        // TlstrpSeparator3
        // 
        HtmlEditor.TlstrpSeparator3.Name = "_toolStripSeparator3";
        HtmlEditor.TlstrpSeparator3.Size = new System.Drawing.Size(6, 38);
        // 
        // TlstrpSeparator4
        // 
        HtmlEditor.TlstrpSeparator4.Name = "_toolStripSeparator4";
        HtmlEditor.TlstrpSeparator4.Size = new System.Drawing.Size(6, 38);
        // 
        // TlstrpSeparator5
        // 
        HtmlEditor.TlstrpSeparator5.Name = "_toolStripSeparator5";
        HtmlEditor.TlstrpSeparator5.Size = new System.Drawing.Size(6, 38);
        // 
        // TlstrpSeparator6
        // 
        HtmlEditor.TlstrpSeparator6.Name = "_toolStripSeparator6";
        HtmlEditor.TlstrpSeparator6.Size = new System.Drawing.Size(6, 38);
        // 
        // TlstrpSeparator7
        // 
        HtmlEditor.TlstrpSeparator7.Name = "_toolStripSeparator7";
        HtmlEditor.TlstrpSeparator7.Size = new System.Drawing.Size(6, 38);
        // 
        // TlstrpSeparator8
        // 
        HtmlEditor.TlstrpSeparator8.Name = "_toolStripSeparator8";
        HtmlEditor.TlstrpSeparator8.Size = new System.Drawing.Size(6, 38);
        // 
        // TlstrpSeparator9
        // 
        HtmlEditor.TlstrpSeparator9.Name = "_toolStripSeparator9";
        HtmlEditor.TlstrpSeparator9.Size = new System.Drawing.Size(6, 38);
        // 
        // Toolbar1
        // 
        HtmlEditor.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            HtmlEditor.BtnNew,
            HtmlEditor.BtnOpen,
            HtmlEditor.BtnSave,
            HtmlEditor.TlstrpSeparator1,
            HtmlEditor.CmbFontName,
            HtmlEditor.CmbFontSize,
            HtmlEditor.TlstrpSeparator2,
            HtmlEditor.BtnCut,
            HtmlEditor.BtnCopy,
            HtmlEditor.BtnPaste,
            HtmlEditor.BtnPasteFromMSWord,
            HtmlEditor.TlstrpSeparator3,
            HtmlEditor.BtnBold,
            HtmlEditor.BtnItalic,
            HtmlEditor.BtnUnderline,
            HtmlEditor.TlstrpSeparator4,
            HtmlEditor.BtnFormatReset,
            HtmlEditor.BtnFormatUndo,
            HtmlEditor.BtnFormatRedo,
            HtmlEditor.BtnPrint,
            HtmlEditor.BtnSpellCheck,
            HtmlEditor.BtnSearch
        });
        HtmlEditor.Toolbar1.Location = new System.Drawing.Point(0, 0);
        HtmlEditor.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
        HtmlEditor.Toolbar1.Size = new System.Drawing.Size(931, 38);
        HtmlEditor.Toolbar1.TabIndex = 0;
        HtmlEditor.Toolbar1.Visible = false;
        // 
        // Toolbar2
        // 
        HtmlEditor.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            HtmlEditor.CmbTitleInsert,
            HtmlEditor.BtnHighlightColor,
            HtmlEditor.BtnFontColor,
            HtmlEditor.TlstrpSeparator5,
            HtmlEditor.BtnHyperlink,
            HtmlEditor.BtnImage,
            HtmlEditor.BtnInsertYouTubeVideo,
            HtmlEditor.BtnTable,
            HtmlEditor.BtnSymbol,
            HtmlEditor.BtnHorizontalRule,
            HtmlEditor.TlstrpSeparator6,
            HtmlEditor.BtnOrderedList,
            HtmlEditor.BtnUnOrderedList,
            HtmlEditor.TlstrpSeparator7,
            HtmlEditor.BtnAlignLeft,
            HtmlEditor.BtnAlignCenter,
            HtmlEditor.BtnAlignRight,
            HtmlEditor.TlstrpSeparator8,
            HtmlEditor.BtnOutdent,
            HtmlEditor.BtnIndent,
            HtmlEditor.TlstrpSeparator9,
            HtmlEditor.BtnStrikeThrough,
            HtmlEditor.BtnSuperScript,
            HtmlEditor.BtnSubscript,
            HtmlEditor.BtnBodyStyle
        });
        HtmlEditor.Toolbar2.Location = new System.Drawing.Point(0, 0);
        HtmlEditor.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
        HtmlEditor.Toolbar2.Size = new System.Drawing.Size(931, 38);
        HtmlEditor.Toolbar2.TabIndex = 0;
        HtmlEditor.Toolbar2.Visible = false;
        HtmlEditor.ToolbarContextMenuStrip = null;
        // 
        // ToolbarFooter
        // 
        HtmlEditor.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
        HtmlEditor.ToolbarFooter.Location = new System.Drawing.Point(0, 497);
        HtmlEditor.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
        HtmlEditor.ToolbarFooter.Size = new System.Drawing.Size(931, 33);
        HtmlEditor.ToolbarFooter.TabIndex = 7;
        HtmlEditor.ToolbarFooter.Visible = false;
        HtmlEditor.VerticalScroll = null;
        HtmlEditor.z__ignore = false;
        // 
        // TreatmentView
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(HtmlEditor);
        Controls.Add(TreatmentToDateEditor);
        Controls.Add(ProgressExamEditor);
        Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Name = "TreatmentView";
        Size = new System.Drawing.Size(730, 472);
        ((System.ComponentModel.ISupportInitialize)TreatmentToDateEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)ProgressExamEditor).EndInit();
        HtmlEditor.Toolbar1.ResumeLayout(false);
        HtmlEditor.Toolbar1.PerformLayout();
        HtmlEditor.Toolbar2.ResumeLayout(false);
        HtmlEditor.Toolbar2.PerformLayout();
        HtmlEditor.ResumeLayout(false);
        HtmlEditor.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor TreatmentToDateEditor;
    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ProgressExamEditor;
    private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditor;
}
