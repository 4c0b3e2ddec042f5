// Stands in for the SpiceLogic WinForms HTML editor control. No registry serves it here, and its
// browser-based editing surface can't run under Mono, so this is a control with the editor's
// toolbars over a plain text box that keeps the HTML it is given and hands it back. The
// clipboard, undo and the simple inline formatting buttons act on the text box.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions;
using SpiceLogic.HtmlEditorControl.Domain.DesignTime;

namespace SpiceLogic.HtmlEditorControl.Domain.DesignTime
{
    public class DictionaryFileInfo
    {
        public string AffixFilePath { get; set; }
        public string DictionaryFilePath { get; set; }
        public bool EnableUserDictionary { get; set; }
        public string UserDictionaryFilePath { get; set; }
    }
}

namespace SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions
{
    public class FTPSettings
    {
        public enum ConnectionModes
        {
            Active
        }

        public ConnectionModes ConnectionMode { get; set; }
        public string Host { get; set; }
        public string Password { get; set; }
        public int? Port { get; set; }
        public string RemoteFolderPath { get; set; }
        public int Timeout { get; set; }
        public string UrlOfTheRemoteFolderPath { get; set; }
        public string UserName { get; set; }
    }

    public class UserOption
    {
        public enum ImageStorage
        {
            Base64
        }

        public bool ContinueSameStyleAfterEnterKey { get; set; }
        public bool ConvertFileUrlsToLocalPaths { get; set; }
        public string CustomDOCTYPE { get; set; }
        public Font FooterTagNavigatorFont { get; set; }
        public Color FooterTagNavigatorTextColor { get; set; }
        public FTPSettings FTPSettingsForRemoteResources { get; } = new FTPSettings();
        public ImageStorage PasteImageFromClipboardBehavior { get; set; }
    }

    public class SpellCheckOption
    {
        public string CurlyUnderlineImageFilePath { get; set; }
        public DictionaryFileInfo DictionaryFile { get; set; }
        public string NHunspellDllFolderPath { get; set; }
        public string WaitAlertMessage { get; set; }
    }
}

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    /// <summary>The font box; with AddSystemFonts on it lists the installed font families.</summary>
    public class FontNameComboBox : ToolStripComboBox
    {
        private bool addSystemFonts;

        public bool AddSystemFonts
        {
            get => addSystemFonts;
            set
            {
                addSystemFonts = value;
                if (value && Items.Count == 0)
                {
                    using (var fonts = new InstalledFontCollection())
                        foreach (var family in fonts.Families)
                            Items.Add(family.Name);
                }
            }
        }
    }

    public class WinFormHtmlEditor : UserControl
    {
        private readonly TextBox editor = new TextBox
        {
            Multiline = true,
            ScrollBars = ScrollBars.Both,
            AcceptsReturn = true,
            AcceptsTab = true,
            Dock = DockStyle.Fill
        };

        public WinFormHtmlEditor()
        {
            Controls.Add(editor);
            Controls.Add(Toolbar2);
            Controls.Add(Toolbar1);
            Controls.Add(ToolbarFooter);
            Toolbar1.Dock = DockStyle.Top;
            Toolbar2.Dock = DockStyle.Top;
            ToolbarFooter.Dock = DockStyle.Bottom;

            // Only these eleven buttons get a click handler in this stub. The other buttons, the
            // font and size boxes, and the spell-check and FTP options do nothing here, whereas
            // the real editor acts on them itself.
            BtnCut.Click += (s, e) => editor.Cut();
            BtnCopy.Click += (s, e) => editor.Copy();
            BtnPaste.Click += (s, e) => editor.Paste();
            BtnFormatUndo.Click += (s, e) => editor.Undo();
            BtnNew.Click += (s, e) => editor.Clear();
            BtnBold.Click += (s, e) => Wrap("b");
            BtnItalic.Click += (s, e) => Wrap("i");
            BtnUnderline.Click += (s, e) => Wrap("u");
            BtnStrikeThrough.Click += (s, e) => Wrap("s");
            BtnSubscript.Click += (s, e) => Wrap("sub");
            BtnSuperScript.Click += (s, e) => Wrap("sup");
        }

        /// <summary>
        /// A host that lays out no toolbar of its own gets the editor's own first toolbar: Save (the
        /// host handles its click), the clipboard, the inline formatting and undo, each by its name.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (Toolbar1.Items.Count == 0)
            {
                var named = new (ToolStripButton Button, string Text)[] { (BtnSave, "Save"), (BtnCut, "Cut"), (BtnCopy, "Copy"), (BtnPaste, "Paste"), (BtnBold, "Bold"), (BtnItalic, "Italic"), (BtnUnderline, "Underline"), (BtnFormatUndo, "Undo") };
                foreach (var (button, text) in named) if (string.IsNullOrEmpty(button.Text)) button.Text = text;
                Toolbar1.Items.AddRange(new ToolStripItem[] { BtnSave, TlstrpSeparator1, BtnCut, BtnCopy, BtnPaste, TlstrpSeparator3, BtnBold, BtnItalic, BtnUnderline, TlstrpSeparator4, BtnFormatUndo });
            }
            base.OnLoad(e);
        }

        /// <summary>The HTML of the document body, kept as given.</summary>
        public string BodyHtml
        {
            get => editor.Text;
            set => editor.Text = value ?? "";
        }

        public string HeaderStyleContentElementID { get; set; }
        public ContextMenuStrip EditorContextMenuStrip { get; set; }
        public ContextMenuStrip ToolbarContextMenuStrip { get; set; }
        public new HScrollProperties HorizontalScroll { get; set; }
        public new VScrollProperties VerticalScroll { get; set; }
        public bool z__ignore { get; set; }
        public UserOption Options { get; } = new UserOption();
        public SpellCheckOption SpellCheckOptions { get; } = new SpellCheckOption();

        public ToolStrip Toolbar1 { get; } = new ToolStrip();
        public ToolStrip Toolbar2 { get; } = new ToolStrip();
        public ToolStrip ToolbarFooter { get; } = new ToolStrip();

        public FontNameComboBox CmbFontName { get; } = new FontNameComboBox();
        public ToolStripComboBox CmbFontSize { get; } = new ToolStripComboBox();
        public ToolStripComboBox CmbTitleInsert { get; } = new ToolStripComboBox();

        public ToolStripSeparator TlstrpSeparator1 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator2 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator3 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator4 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator5 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator6 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator7 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator8 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator9 { get; } = new ToolStripSeparator();

        public ToolStripButton BtnAlignCenter { get; } = new ToolStripButton();
        public ToolStripButton BtnAlignLeft { get; } = new ToolStripButton();
        public ToolStripButton BtnAlignRight { get; } = new ToolStripButton();
        public ToolStripButton BtnBodyStyle { get; } = new ToolStripButton();
        public ToolStripButton BtnBold { get; } = new ToolStripButton();
        public ToolStripButton BtnCopy { get; } = new ToolStripButton();
        public ToolStripButton BtnCut { get; } = new ToolStripButton();
        public ToolStripButton BtnFontColor { get; } = new ToolStripButton();
        public ToolStripButton BtnFormatRedo { get; } = new ToolStripButton();
        public ToolStripButton BtnFormatReset { get; } = new ToolStripButton();
        public ToolStripButton BtnFormatUndo { get; } = new ToolStripButton();
        public ToolStripButton BtnHighlightColor { get; } = new ToolStripButton();
        public ToolStripButton BtnHorizontalRule { get; } = new ToolStripButton();
        public ToolStripButton BtnHyperlink { get; } = new ToolStripButton();
        public ToolStripButton BtnImage { get; } = new ToolStripButton();
        public ToolStripButton BtnIndent { get; } = new ToolStripButton();
        public ToolStripButton BtnInsertYouTubeVideo { get; } = new ToolStripButton();
        public ToolStripButton BtnItalic { get; } = new ToolStripButton();
        public ToolStripButton BtnNew { get; } = new ToolStripButton();
        public ToolStripButton BtnOpen { get; } = new ToolStripButton();
        public ToolStripButton BtnOrderedList { get; } = new ToolStripButton();
        public ToolStripButton BtnOutdent { get; } = new ToolStripButton();
        public ToolStripButton BtnPaste { get; } = new ToolStripButton();
        public ToolStripButton BtnPasteFromMSWord { get; } = new ToolStripButton();
        public ToolStripButton BtnPrint { get; } = new ToolStripButton();
        public ToolStripButton BtnSave { get; } = new ToolStripButton();
        public ToolStripButton BtnSearch { get; } = new ToolStripButton();
        public ToolStripButton BtnSpellCheck { get; } = new ToolStripButton();
        public ToolStripButton BtnStrikeThrough { get; } = new ToolStripButton();
        public ToolStripButton BtnSubscript { get; } = new ToolStripButton();
        public ToolStripButton BtnSuperScript { get; } = new ToolStripButton();
        public ToolStripButton BtnSymbol { get; } = new ToolStripButton();
        public ToolStripButton BtnTable { get; } = new ToolStripButton();
        public ToolStripButton BtnUnOrderedList { get; } = new ToolStripButton();
        public ToolStripButton BtnUnderline { get; } = new ToolStripButton();

        /// <summary>Puts the selected text between an opening and a closing tag.</summary>
        private void Wrap(string tag)
        {
            int start = editor.SelectionStart;
            string selected = editor.SelectedText;
            // Unlike the real editor, which formats the selection on its rendered page, this stub
            // types the tags into the HTML source. For example, selecting "abc" at 5 and pressing
            // Bold gives "<b>abc</b>", and the new start of 5 + 1 + 2 = 8 selects "abc" again
            // inside the tags.
            editor.SelectedText = "<" + tag + ">" + selected + "</" + tag + ">";
            editor.Select(start + tag.Length + 2, selected.Length);
            editor.Focus();
        }
    }
}
