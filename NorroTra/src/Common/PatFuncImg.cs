/*
 * A WinForms control with one right-docked image button that opens the patient popup menu for the
 * patient id given at construction. A click always loads the menu, while hovering loads it only
 * when the constructor flag is set. Loading raises ShowWaitCursor, closes any open popup through
 * the current user's main presenter, asks it for this patient's menu, then raises
 * ShowDefaultCursor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolTip;



namespace NorroTra.Modules.Common
{
    public class PatFuncImg : UserControl
    {
        private System.ComponentModel.IContainer components;
        private UltraToolTipManager ttm;
        private Infragistics.Win.Misc.UltraButton MenuButton;

        public PatFuncImg(int patientId, bool triggerOnMouseEnter = false)
        {
            InitializeComponent();
            PatientID = patientId;
            MenuButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.ScaleBalanced);
            TriggerOnMouseEnter = triggerOnMouseEnter;

        }

        private ZendeTor.IUserInfo TheUser => Constants.TheUser;
        private int PatientID { get; set; }
        private bool TriggerOnMouseEnter { get; set; }

        public event EventHandler ShowWaitCursor;
        public event EventHandler ShowDefaultCursor;

        private void LoadMenu()
        {
            ShowWaitCursor?.Invoke(this, EventArgs.Empty);
            // The existing popup is closed first, so the newly loaded patient menu takes its
            // place.
            TheUser.MainPresenter.ClosePopup();
            TheUser.MainPresenter.LoadPatientPopupMenu(this.PatientID);
            ShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        private void MenuButton_Click(object sender, EventArgs e)
        {
            LoadMenu();
        }
        private void MenuButton_MouseHover(object sender, EventArgs e)
        {
            // With the default flag of false, hover does nothing and only a click opens the menu.
            if (!TriggerOnMouseEnter)
            {
                return; 
            }
            LoadMenu();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip manager, so disposing it also releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Click to open the Patient Menu", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ttm = new UltraToolTipManager(this.components);
            this.MenuButton = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // ttm
            // 
            this.ttm.ContainingControl = this;
            // 
            // MenuButton
            // 
            this.MenuButton.AutoSize = true;
            this.MenuButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.MenuButton.Location = new System.Drawing.Point(26, 0);
            this.MenuButton.Margin = new System.Windows.Forms.Padding(0);
            this.MenuButton.MinimumSize = new System.Drawing.Size(24, 24);
            this.MenuButton.Name = "MenuButton";
            this.MenuButton.Size = new System.Drawing.Size(24, 24);
            this.MenuButton.StyleSetName = "ButtonLink";
            this.MenuButton.TabIndex = 1;
            ultraToolTipInfo1.ToolTipText = "Click to open the Patient Menu";
            this.ttm.SetUltraToolTip(this.MenuButton, ultraToolTipInfo1);
            this.MenuButton.Click += new System.EventHandler(this.MenuButton_Click);
            this.MenuButton.MouseHover += new System.EventHandler(this.MenuButton_MouseHover);
            // 
            // PatFuncImg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.MenuButton);
            this.MinimumSize = new System.Drawing.Size(24, 24);
            this.Name = "PatFuncImg";
            this.Size = new System.Drawing.Size(50, 24);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


}
