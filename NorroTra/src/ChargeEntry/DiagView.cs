/*
 * Shows one entry as a bordered row with a letter, a code, a point toggle button and a delete
 * button, and passes user actions to its owner through events. The owner sets Letter, Code,
 * Description, Point, Shown and Ordinal, then calls Display, because setting the flags alone never
 * redraws the button. A point click moves the entry between the Point and Shown states and raises
 * OnPoint. A delete click raises OnDelete with Ordinal, and pressing on the letter starts a move
 * drag that carries the control itself. GetChgDiag packs the current state into a
 * ZendeTor.ChgDiag.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ZendeTor;

namespace NorroTra.Modules.ChargeEntry
{
    public class DiagView : UserControl
    {
        /// <summary>
        /// Created from this control on each mouse-down over the letter label and disposed on the
        /// matching mouse-up.
        /// </summary>
        public Cursor MyDragCursor;

        public event EventHandler OnPoint;

        public event EventHandler<IdEventArgs> OnDelete;

        /// <summary>
        /// Letter and Code have no backing fields and read and write the label text directly.
        /// </summary>
        public string Letter { get { return LetterLabel.Text; } set { LetterLabel.Text = value; } }

        public string Code { get { return CodeLabel.Text; } set { CodeLabel.Text = value; } }

        public string Description { get; set; }

        /// <summary>
        /// Point and Shown are plain flags, and changing either changes nothing on screen until
        /// Display runs.
        /// </summary>
        public bool Point { get; set; }

        public bool Shown { get; set; }

        /// <summary>
        /// Sent as the id in OnDelete so the owner can tell which entry to remove.
        /// </summary>
        public int Ordinal { get; set; }

        public Control CodeLabelControl { get { return CodeLabel; } }

        public DiagView()
        {
            InitializeComponent();
            DeleteButton.Appearance.Image = Properties.Resources.trash_alt;
        }

        public void Display()
        {
            // Point takes precedence: with both flags true the red check shows, and with both
            // false the gray square shows.
            DiagPointButton.Appearance.Image = Point ? Properties.Resources.check_red : Shown ? Properties.Resources.square_green : Properties.Resources.square_gray;
        }

        public void SetToolTip(Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager, string value)
        {
            // The tooltip shows the code on the first line and Description on the second.
            Formatting.SetTooltip(ToolTipManager, CodeLabel, string.Format("{0}\r\n{1}", Code, Description), "", true);
        }

        public ZendeTor.ChgDiag GetChgDiag()
        {
            // The letter is converted by Constants.AlphaToNum before it is stored, so Letter must
            // be text that method accepts.
            return new ZendeTor.ChgDiag(Constants.AlphaToNum(Letter), Code, Point, Shown);
        }

        private void DiagPointButton_Click(object sender, EventArgs e)
        {
            // Point becomes Shown, and Shown becomes Point. With both flags false nothing changes,
            // but the image refresh and OnPoint still happen.
            if (Point) 
            {
                Point = false;
                Shown = true;
            }
            else if (Shown) 
            {
                Point = true;
                Shown = false;
            }
            Display();
            // Raised after Display, so handlers see the new flags and image.
            OnPoint?.Invoke(this, EventArgs.Empty);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            OnDelete?.Invoke(this, new IdEventArgs(Ordinal));
        }

        #region Dragging

        private void LetterLabel_MouseDown(Object sender, MouseEventArgs e)
        {
            MyDragCursor = CursorUtil.CreateCustomCursor(this, e);
            // This control is the drag data with a Move effect, and in WinForms DoDragDrop returns
            // only when the drag ends.
            DoDragDrop(this, DragDropEffects.Move);
        }

        private void LetterLabel_MouseUp(Object sender, MouseEventArgs e)
        {
            if (MyDragCursor != null)
                MyDragCursor.Dispose();
        }
        #endregion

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
            this.LetterLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CodeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DiagPointButton = new Infragistics.Win.Misc.UltraButton();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.MainPanel = new Infragistics.Win.Misc.UltraPanel();
            this.MainPanel.ClientArea.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // LetterLabel
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.LetterLabel.Appearance = appearance1;
            this.LetterLabel.AutoSize = true;
            this.LetterLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LetterLabel.Location = new System.Drawing.Point(6, 5);
            this.LetterLabel.Name = "LetterLabel";
            this.LetterLabel.Size = new System.Drawing.Size(16, 19);
            this.LetterLabel.StyleSetName = "LargeMenuHeader";
            this.LetterLabel.TabIndex = 2;
            this.LetterLabel.Text = "A";
            this.LetterLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LetterLabel_MouseDown);
            this.LetterLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LetterLabel_MouseUp);
            // 
            // CodeLabel
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.CodeLabel.Appearance = appearance2;
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(32, 5);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(78, 19);
            this.CodeLabel.TabIndex = 3;
            this.CodeLabel.Text = "M1A.00X0";
            // 
            // DiagPointButton
            // 
            this.DiagPointButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DiagPointButton.AutoSize = true;
            this.DiagPointButton.Location = new System.Drawing.Point(113, 2);
            this.DiagPointButton.MinimumSize = new System.Drawing.Size(23, 25);
            this.DiagPointButton.Name = "DiagPointButton";
            this.DiagPointButton.ShowFocusRect = false;
            this.DiagPointButton.ShowOutline = false;
            this.DiagPointButton.Size = new System.Drawing.Size(23, 25);
            this.DiagPointButton.StyleSetName = "ButtonLink";
            this.DiagPointButton.TabIndex = 24;
            this.DiagPointButton.Click += new System.EventHandler(this.DiagPointButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DeleteButton.AutoSize = true;
            this.DeleteButton.Location = new System.Drawing.Point(140, 2);
            this.DeleteButton.MinimumSize = new System.Drawing.Size(23, 25);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.ShowFocusRect = false;
            this.DeleteButton.ShowOutline = false;
            this.DeleteButton.Size = new System.Drawing.Size(23, 25);
            this.DeleteButton.StyleSetName = "ButtonLink";
            this.DeleteButton.TabIndex = 23;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // MainPanel
            // 
            appearance3.BorderColor = System.Drawing.Color.Silver;
            this.MainPanel.Appearance = appearance3;
            this.MainPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // MainPanel.ClientArea
            // 
            this.MainPanel.ClientArea.Controls.Add(this.LetterLabel);
            this.MainPanel.ClientArea.Controls.Add(this.CodeLabel);
            this.MainPanel.ClientArea.Controls.Add(this.DiagPointButton);
            this.MainPanel.ClientArea.Controls.Add(this.DeleteButton);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(170, 31);
            this.MainPanel.TabIndex = 25;
            // 
            // DiagView
            // 
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DiagView";
            this.Size = new System.Drawing.Size(170, 31);
            this.MainPanel.ClientArea.ResumeLayout(false);
            this.MainPanel.ClientArea.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private UltraLabel LetterLabel;
        private UltraLabel CodeLabel;
        private UltraButton DiagPointButton;
        private UltraButton DeleteButton;
        private UltraPanel MainPanel;
        #endregion
    }
}
