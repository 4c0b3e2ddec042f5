/*
 * Shows a label beside a panel of Left, Right and Both buttons that behave as one single-choice
 * toggle, whose state is held only in the buttons' back colours: yellow marks the chosen button
 * and gainsboro the rest. The constructor routes clicks from every UltraButton in the panel to one
 * handler. That handler writes through the Value setter, so selecting and reading both go through
 * Methods.GetBackColor and SetBackColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Common
{
    public class LeftRightEditor : UserControl
    {
        public LeftRightEditor()
        {
            InitializeComponent();

            // InitializeComponent must run first, since the panel only holds the buttons after it.
            // Buttons are recognised by type name.
            foreach (Control c in ButtonPanel.Controls)
            {
                if (c.GetType().Name == "UltraButton")
                {
                    c.Click += ButtonHandler;
                }
            }
        }

        public string LabelText
        {
            get => DescLabel.Text;
            set => DescLabel.Text = value;
        }

        /// <summary>
        /// Renaming the Both button also changes the text that Value returns and matches for it.
        /// </summary>
        public string BothLabel
        {
            get => BothButton.Text;
            set => BothButton.Text = value;
        }

        public string Value
        {
            get
            {
                // Returns the text of the first yellow button in the panel's Controls order, so
                // only one yellow button is expected.
                foreach (Control c in ButtonPanel.Controls)
                {
                    if (c.GetType().Name == "UltraButton" && Methods.GetBackColor((Infragistics.Win.Misc.UltraButton)c) == Color.Yellow)
                    {
                        return c.Text;
                    }
                }
                // Empty when no button is yellow, meaning nothing is chosen.
                return "";
            }
            set
            {
                foreach (Control c in ButtonPanel.Controls)
                {
                    if (c.GetType().Name == "UltraButton")
                    {
                        // Matching ignores case. A value that matches no button text, such as "",
                        // turns every button gainsboro.
                        Methods.SetBackColor((Infragistics.Win.Misc.UltraButton)c, c.Text.ToLower() == value.ToLower() ? Color.Yellow : Color.Gainsboro);
                    }
                }
            }
        }

        private void ButtonHandler(object sender, EventArgs e)
        {
            // Works as a toggle. If Left is yellow, clicking Left sets Value to "" and clears all
            // the buttons. Clicking Right instead turns Right yellow and Left gainsboro.
            Value = Methods.GetBackColor((Infragistics.Win.Misc.UltraButton)sender) == Color.Yellow ? "" : ((Control)sender).Text;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.Misc.UltraLabel DescLabel;
        private Infragistics.Win.Misc.UltraButton LeftButton;
        private Infragistics.Win.Misc.UltraButton RightButton;
        private Infragistics.Win.Misc.UltraButton BothButton;
        private Panel ButtonPanel;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            DescLabel = new Infragistics.Win.Misc.UltraLabel();
            LeftButton = new Infragistics.Win.Misc.UltraButton();
            RightButton = new Infragistics.Win.Misc.UltraButton();
            BothButton = new Infragistics.Win.Misc.UltraButton();
            ButtonPanel = new Panel();
            ButtonPanel.SuspendLayout();
            SuspendLayout();
            // 
            // DescLabel
            // 
            Appearance1.TextVAlignAsString = "Middle";
            DescLabel.Appearance = Appearance1;
            DescLabel.Dock = DockStyle.Fill;
            DescLabel.ForeColor = Color.Black;
            DescLabel.Location = new Point(0, 0);
            DescLabel.Margin = new Padding(0);
            DescLabel.Name = "DescLabel";
            DescLabel.Size = new Size(97, 29);
            DescLabel.TabIndex = 453;
            DescLabel.Text = "Average";
            // 
            // LeftButton
            // 
            LeftButton.Location = new Point(0, 0);
            LeftButton.Margin = new Padding(0);
            LeftButton.Name = "LeftButton";
            LeftButton.ShowFocusRect = false;
            LeftButton.Size = new Size(60, 28);
            LeftButton.TabIndex = 452;
            LeftButton.Text = "Left";
            // 
            // RightButton
            // 
            RightButton.Location = new Point(60, 0);
            RightButton.Margin = new Padding(0);
            RightButton.Name = "RightButton";
            RightButton.ShowFocusRect = false;
            RightButton.Size = new Size(60, 28);
            RightButton.TabIndex = 450;
            RightButton.Text = "Right";
            // 
            // BothButton
            // 
            BothButton.Location = new Point(120, 0);
            BothButton.Margin = new Padding(0);
            BothButton.Name = "BothButton";
            BothButton.ShowFocusRect = false;
            BothButton.Size = new Size(60, 28);
            BothButton.TabIndex = 451;
            BothButton.Text = "Both";
            // 
            // ButtonPanel
            // 
            ButtonPanel.Controls.Add(LeftButton);
            ButtonPanel.Controls.Add(BothButton);
            ButtonPanel.Controls.Add(RightButton);
            ButtonPanel.Dock = DockStyle.Right;
            ButtonPanel.Location = new Point(97, 0);
            ButtonPanel.Name = "ButtonPanel";
            ButtonPanel.Size = new Size(181, 29);
            ButtonPanel.TabIndex = 454;
            // 
            // LeftRightEditor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(DescLabel);
            Controls.Add(ButtonPanel);
            Name = "LeftRightEditor";
            Size = new Size(278, 29);
            ButtonPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion // Component Designer generated code
    }
}
