/*
 * Shows an upper-cased text editor limited to 50 characters and four buttons. Each button only
 * raises its own event, and the owner decides what Chronic, Last Xray, Pay or Deny and Clear
 * actually do. The typed value is reported, trimmed, through OnValueChanged when focus leaves the
 * editor or when Return is released in it. ID is stored for the owner and is not read anywhere in
 * this control.
 */
using System;
using System.Windows.Forms;
using ZendeTor;

namespace NorroTra.Modules.ChargeEntry
{
    public class LocalUseView : UserControl
    {
        public event EventHandler OnChronic;

        public event EventHandler OnXray;

        public event EventHandler OnPayDeny;

        public event EventHandler OnClear;

        /// <summary>
        /// One edit can raise this twice, first on Return and again when focus later leaves the
        /// editor, so handlers should tolerate repeats.
        /// </summary>
        public event EventHandler<ValueEventArgs> OnValueChanged;

        /// <summary>
        /// The getter trims but the setter does not: after setting " AB " the editor still shows
        /// the spaces, yet Value reads "AB".
        /// </summary>
        public string Value { get { return ValueEditor.Text.Trim(); } set { ValueEditor.Text = value; } }

        public int ID { get; set; }

        public LocalUseView()
        {
            InitializeComponent();
        }

        private void ChronicButton_Click(object sender, EventArgs e)
        {
            OnChronic?.Invoke(this, EventArgs.Empty);
        }

        private void XrayButton_Click(object sender, EventArgs e)
        {
            OnXray?.Invoke(this, EventArgs.Empty);
        }

        private void PayDenyButton_Click(object sender, EventArgs e)
        {
            OnPayDeny?.Invoke(this, EventArgs.Empty);
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            OnClear?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fires on every leave, even when the text did not change since the last report.
        /// </summary>
        private void ValueEditor_Leave(object sender, EventArgs e)
        {
            OnValueChanged?.Invoke(this, new ValueEventArgs(ValueEditor.Text.Trim()));
        }

        private void ValueEditor_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Return key reports, and it trims the same way as the Value getter.
            if (e.KeyCode == Keys.Return) OnValueChanged?.Invoke(this, new ValueEventArgs(ValueEditor.Text.Trim()));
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
            this.grpLocalUse = new Infragistics.Win.Misc.UltraGroupBox();
            this.ValueEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.PayDenyButton = new Infragistics.Win.Misc.UltraButton();
            this.ClearButton = new Infragistics.Win.Misc.UltraButton();
            this.ChronicButton = new Infragistics.Win.Misc.UltraButton();
            this.XrayButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)this.grpLocalUse).BeginInit();
            this.grpLocalUse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValueEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // grpLocalUse
            // 
            this.grpLocalUse.Controls.Add(this.ValueEditor);
            this.grpLocalUse.Controls.Add(this.PayDenyButton);
            this.grpLocalUse.Controls.Add(this.ClearButton);
            this.grpLocalUse.Controls.Add(this.ChronicButton);
            this.grpLocalUse.Controls.Add(this.XrayButton);
            this.grpLocalUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLocalUse.Location = new System.Drawing.Point(0, 0);
            this.grpLocalUse.Name = "grpLocalUse";
            this.grpLocalUse.Size = new System.Drawing.Size(302, 131);
            this.grpLocalUse.TabIndex = 0;
            this.grpLocalUse.Text = "Local Use - Box 19";
            // 
            // ValueEditor
            // 
            this.ValueEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ValueEditor.Location = new System.Drawing.Point(8, 25);
            this.ValueEditor.MaxLength = 50;
            this.ValueEditor.Name = "ValueEditor";
            this.ValueEditor.Size = new System.Drawing.Size(283, 26);
            this.ValueEditor.TabIndex = 0;
            this.ValueEditor.Tag = "";
            this.ValueEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValueEditor_KeyUp);
            this.ValueEditor.Leave += new System.EventHandler(this.ValueEditor_Leave);
            // 
            // PayDenyButton
            // 
            this.PayDenyButton.Location = new System.Drawing.Point(186, 57);
            this.PayDenyButton.Name = "PayDenyButton";
            this.PayDenyButton.Size = new System.Drawing.Size(107, 29);
            this.PayDenyButton.StyleSetName = "ButtonLink";
            this.PayDenyButton.TabIndex = 4;
            this.PayDenyButton.Text = "Pay or Deny";
            this.PayDenyButton.Click += new System.EventHandler(this.PayDenyButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(186, 92);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(107, 29);
            this.ClearButton.StyleSetName = "ButtonLink";
            this.ClearButton.TabIndex = 5;
            this.ClearButton.Text = "Clear";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // ChronicButton
            // 
            this.ChronicButton.Location = new System.Drawing.Point(8, 57);
            this.ChronicButton.Name = "ChronicButton";
            this.ChronicButton.Size = new System.Drawing.Size(73, 29);
            this.ChronicButton.StyleSetName = "ButtonLink";
            this.ChronicButton.TabIndex = 2;
            this.ChronicButton.Text = "Chronic";
            this.ChronicButton.Click += new System.EventHandler(this.ChronicButton_Click);
            // 
            // XrayButton
            // 
            this.XrayButton.Location = new System.Drawing.Point(87, 57);
            this.XrayButton.Name = "XrayButton";
            this.XrayButton.Size = new System.Drawing.Size(93, 29);
            this.XrayButton.StyleSetName = "ButtonLink";
            this.XrayButton.TabIndex = 3;
            this.XrayButton.Text = "Last Xray";
            this.XrayButton.Click += new System.EventHandler(this.XrayButton_Click);
            // 
            // LocalUseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpLocalUse);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "LocalUseView";
            this.Size = new System.Drawing.Size(302, 131);
            ((System.ComponentModel.ISupportInitialize)(this.grpLocalUse)).EndInit();
            this.grpLocalUse.ResumeLayout(false);
            this.grpLocalUse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValueEditor)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private Infragistics.Win.Misc.UltraGroupBox grpLocalUse;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ValueEditor;
        private Infragistics.Win.Misc.UltraButton PayDenyButton;
        private Infragistics.Win.Misc.UltraButton ClearButton;
        private Infragistics.Win.Misc.UltraButton ChronicButton;
        private Infragistics.Win.Misc.UltraButton XrayButton;
        #endregion
    }
}
