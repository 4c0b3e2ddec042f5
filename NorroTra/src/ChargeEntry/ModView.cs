/*
 * Shows four labelled two-character editors and reports them together. OnValueChanged carries ID
 * and all four texts, but only after Initialize has hooked the editors, because the constructor
 * only builds the layout. The Mod properties read and write the editor text directly, without
 * trimming or checks beyond the two-character limit.
 */
using System;
using System.Windows.Forms;
using ZendeTor;

namespace NorroTra.Modules.ChargeEntry
{
    public class ModView : UserControl
    {
        /// <summary>
        /// Arguments carry ID followed by Mod1 to Mod4 in order, and all four are sent even when
        /// only one changed.
        /// </summary>
        public event EventHandler<ModEventArgs> OnValueChanged;

        public int ID { get; set; }

        /// <summary>
        /// Returns the editor text as it stands, so an empty editor gives an empty string.
        /// </summary>
        public string Mod1 { get { return Mod1Editor.Text; } set { Mod1Editor.Text = value; } }
        public string Mod2 { get { return Mod2Editor.Text; } set { Mod2Editor.Text = value; } }
        public string Mod3 { get { return Mod3Editor.Text; } set { Mod3Editor.Text = value; } }
        public string Mod4 { get { return Mod4Editor.Text; } set { Mod4Editor.Text = value; } }

        public ModView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called by the owner for edits to be reported. Each call adds another handler to
        /// every editor, so two calls raise OnValueChanged twice per change.
        /// </summary>
        public void Initialize()
        {
            Mod1Editor.ValueChanged += new EventHandler(ModEditor_ValueChanged);
            Mod2Editor.ValueChanged += new EventHandler(ModEditor_ValueChanged);
            Mod3Editor.ValueChanged += new EventHandler(ModEditor_ValueChanged);
            Mod4Editor.ValueChanged += new EventHandler(ModEditor_ValueChanged);
        }

        /// <summary>
        /// One handler serves all four editors and reads every editor's text instead of using
        /// sender.
        /// </summary>
        private void ModEditor_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged?.Invoke(this, new ModEventArgs(ID, Mod1Editor.Text, Mod2Editor.Text, Mod3Editor.Text, Mod4Editor.Text));
        }

        #region Auto Generated Code
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.Mod4Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Mod3Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Mod2Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.Mod1Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.Mod4Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod3Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod2Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod1Editor)).BeginInit();
            this.SuspendLayout();
            // 
            // Mod4Editor
            // 
            this.Mod4Editor.Location = new System.Drawing.Point(373, 4);
            this.Mod4Editor.MaxLength = 2;
            this.Mod4Editor.Name = "Mod4Editor";
            this.Mod4Editor.Size = new System.Drawing.Size(44, 26);
            this.Mod4Editor.TabIndex = 3;
            // 
            // Mod3Editor
            // 
            this.Mod3Editor.Location = new System.Drawing.Point(269, 4);
            this.Mod3Editor.MaxLength = 2;
            this.Mod3Editor.Name = "Mod3Editor";
            this.Mod3Editor.Size = new System.Drawing.Size(44, 26);
            this.Mod3Editor.TabIndex = 2;
            // 
            // Mod2Editor
            // 
            this.Mod2Editor.Location = new System.Drawing.Point(165, 4);
            this.Mod2Editor.MaxLength = 2;
            this.Mod2Editor.Name = "Mod2Editor";
            this.Mod2Editor.Size = new System.Drawing.Size(44, 26);
            this.Mod2Editor.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Mod 1";
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(111, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Mod 2";
            // 
            // ultraLabel3
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(215, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Mod 3";
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(319, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Mod 4";
            // 
            // Mod1Editor
            // 
            this.Mod1Editor.Location = new System.Drawing.Point(61, 4);
            this.Mod1Editor.MaxLength = 2;
            this.Mod1Editor.Name = "Mod1Editor";
            this.Mod1Editor.Size = new System.Drawing.Size(44, 26);
            this.Mod1Editor.TabIndex = 0;
            // 
            // ModView
            // 
            this.Controls.Add(this.Mod4Editor);
            this.Controls.Add(this.Mod3Editor);
            this.Controls.Add(this.Mod1Editor);
            this.Controls.Add(this.Mod2Editor);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ModView";
            this.Size = new System.Drawing.Size(431, 34);
            ((System.ComponentModel.ISupportInitialize)(this.Mod4Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod3Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod2Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod1Editor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Each Mod editor has MaxLength 2, set in InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Mod4Editor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Mod3Editor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Mod2Editor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Mod1Editor;
        #endregion
    }
}
