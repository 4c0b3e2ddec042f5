using ZendeTor;

namespace NorroTra.Modules.CarrierInfo
{
    public partial class CarrierEobSettingsView: System.Windows.Forms.UserControl {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton AutoButton;
        private System.Windows.Forms.Panel LeftPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoPaidEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Common.CheckBoxOptionSet BalGoesToOption;
        private System.Windows.Forms.Panel FillPanel;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.AutoButton = new Infragistics.Win.Misc.UltraButton();
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.AutoPaidEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.BalGoesToOption = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.FillPanel = new System.Windows.Forms.Panel();
            this.LeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoPaidEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // AutoButton
            // 
            this.AutoButton.AutoSize = true;
            this.AutoButton.Location = new System.Drawing.Point(22, 17);
            this.AutoButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.AutoButton.Name = "AutoButton";
            this.AutoButton.Size = new System.Drawing.Size(199, 29);
            this.AutoButton.TabIndex = 3;
            this.AutoButton.Text = "Auto-populate from History";
            this.AutoButton.Click += new System.EventHandler(this.AutoButton_Click);
            // 
            // LeftPanel
            // 
            this.LeftPanel.Controls.Add(this.AutoPaidEditor);
            this.LeftPanel.Controls.Add(this.AutoButton);
            this.LeftPanel.Controls.Add(this.UltraLabel2);
            this.LeftPanel.Controls.Add(this.UltraLabel1);
            this.LeftPanel.Controls.Add(this.BalGoesToOption);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(273, 603);
            this.LeftPanel.TabIndex = 2;
            // 
            // AutoPaidEditor
            // 
            this.AutoPaidEditor.Location = new System.Drawing.Point(22, 304);
            this.AutoPaidEditor.MinimumSize = new System.Drawing.Size(222, 50);
            this.AutoPaidEditor.Name = "AutoPaidEditor";
            this.AutoPaidEditor.Size = new System.Drawing.Size(236, 73);
            this.AutoPaidEditor.TabIndex = 6;
            this.AutoPaidEditor.Tag = "AutoPaid";
            this.AutoPaidEditor.Text = "Auto calculate Allowed amount and Paid amount from Fee Schedule percentage";
            this.AutoPaidEditor.CheckedChanged += new System.EventHandler(this.AutoPaidEditor_CheckedChanged);
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(22, 279);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(59, 19);
            this.UltraLabel2.StyleSetName = "MenuHeader";
            this.UltraLabel2.TabIndex = 7;
            this.UltraLabel2.Text = "Options";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(22, 75);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(188, 19);
            this.UltraLabel1.StyleSetName = "MenuHeader";
            this.UltraLabel1.TabIndex = 4;
            this.UltraLabel1.Text = "Charge Balance goes to ...";
            // 
            // BalGoesToOption
            // 
            this.BalGoesToOption.AllowMultiSelect = false;
            this.BalGoesToOption.AutoSize = true;
            this.BalGoesToOption.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BalGoesToOption.Code = null;
            this.BalGoesToOption.Location = new System.Drawing.Point(22, 101);
            this.BalGoesToOption.Margin = new System.Windows.Forms.Padding(4);
            this.BalGoesToOption.Name = "BalGoesToOption";
            this.BalGoesToOption.Size = new System.Drawing.Size(76, 30);
            this.BalGoesToOption.TabIndex = 5;
            this.BalGoesToOption.Tag = "BalGoesTo";
            this.BalGoesToOption.Value = "";
            this.BalGoesToOption.Vertical = true;
            this.BalGoesToOption.ValueChanged += new System.EventHandler<ZendeTor.ValueEventArgs>(this.BalGoesToOption_ValueChanged);
            // 
            // FillPanel
            // 
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(887, 603);
            this.FillPanel.TabIndex = 3;
            // 
            // CarrierEobSettingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Controls.Add(this.LeftPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CarrierEobSettingsView";
            this.Size = new System.Drawing.Size(887, 603);
            this.LeftPanel.ResumeLayout(false);
            this.LeftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoPaidEditor)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
