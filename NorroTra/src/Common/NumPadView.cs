/*
 * Edits a numeric text value with on-screen keys and reports completion either by closing the
 * parent form or by raising OnComplete. Initialize attaches one shared Click handler to the keypad
 * and quick buttons, can hide the quick column and disable the "." key, and then sets the starting
 * text. Button_Click uses the Tag and caption to choose an action: quick buttons set Value and
 * commit, Clear and backspace edit the text, and any other key inserts its caption. Enter, Cancel,
 * Return and quick buttons each set Saved before calling CloseMe, so the host sees Saved already
 * updated when it is notified.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;





namespace NorroTra.Modules.Common
{
    /// <summary>
    /// Keypad that edits ValueEditor's text. The host reads Value and Saved after the parent form
    /// closes or OnComplete fires.
    /// </summary>
    public class NumPadView : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The "." key. Initialize disables it when int_only is true.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton Button1;
        /// <summary>
        /// The "Clear" key. Button_Click recognises it by its caption.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton Button3;
        private Infragistics.Win.Misc.UltraButton btn0;
        private Infragistics.Win.Misc.UltraButton btn9;
        private Infragistics.Win.Misc.UltraButton btn1;
        private Infragistics.Win.Misc.UltraButton btn8;
        private Infragistics.Win.Misc.UltraButton btn2;
        private Infragistics.Win.Misc.UltraButton btn7;
        private Infragistics.Win.Misc.UltraButton btn3;
        private Infragistics.Win.Misc.UltraButton btn6;
        private Infragistics.Win.Misc.UltraButton btn4;
        private Infragistics.Win.Misc.UltraButton btn5;
        /// <summary>
        /// The backspace key shows only an image and has no Text, so Button_Click identifies it by
        /// reference.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton Button2;
        /// <summary>
        /// Each quick button has the Tag "quick", and its caption is committed as the value.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton Quick0;
        private Infragistics.Win.Misc.UltraButton Quick25;
        private Infragistics.Win.Misc.UltraButton Quick50;
        private Infragistics.Win.Misc.UltraButton Quick75;
        private Infragistics.Win.Misc.UltraButton Quick100;
        /// <summary>
        /// Holds the value being edited. Value reads and writes its Text.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ValueEditor;
        private Infragistics.Win.Misc.UltraButton EnterButton;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private Panel MainPanel;
        private Panel NumPanel;
        private Panel QuickPanel;
        private Panel TopPanel;


        /// <summary>
        /// Only Enter, Cancel and Return work until Initialize wires the keypad and quick buttons.
        /// </summary>
        public NumPadView()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// Call this once per instance, because each call adds another Click handler to every
        /// keypad and quick button.
        /// </summary>
        public void Initialize(string prompt, string value = "", bool use_events = false, bool show_quick = true, bool int_only = false)
        {
            PromptLabel.Text = prompt;
            // Stored for CloseMe, which uses it to choose between raising OnComplete and closing
            // ParentForm.
            UseEvents = use_events;
            
            // NumPanel holds the digits, ".", Clear and backspace.
            foreach (Control ctrl in NumPanel.Controls)
            {
                // Matching by type name gives the shared handler only to UltraButton children.
                // Enter and Cancel sit outside these panels and keep their own handlers.
                if (ctrl.GetType().Name == "UltraButton")
                {
                    ctrl.Click += Button_Click;
                }
            }
            foreach (Control ctrl in QuickPanel.Controls)
            {
                if (ctrl.GetType().Name == "UltraButton")
                {
                    ctrl.Click += Button_Click;
                }
            }

            // This reclaims the quick column. With QuickPanel 63 wide, MainPanel shrinks from 249
            // to 186 and moves right by 43, from X 16 to 59.
            if (!show_quick)
            {
                int quick_width = QuickPanel.Width;
                QuickPanel.Visible = false;
                MainPanel.Width = MainPanel.Width - quick_width;
                MainPanel.Location = new System.Drawing.Point(MainPanel.Location.X + quick_width - 20, MainPanel.Location.Y);

            }
            // This only blocks the "." button. Text placed in the editor by other means is not
            // checked.
            Button1.Enabled = !int_only;
            // The setter selects all the text, so the first digit pressed replaces the starting
            // value instead of appending to it.
            Value = value;
        }

        /// <summary>
        /// Raised only by CloseMe, and only when use_events was true.
        /// </summary>
        public event EventHandler OnComplete;
        
        private bool UseEvents { get; set; }
        /// <summary>
        /// Set to true by Enter, Return or a quick button and to false by Cancel. It stays false if
        /// none of these has happened.
        /// </summary>
        public bool Saved { get; set; }
        /// <summary>
        /// The value stays a string and is never parsed here.
        /// </summary>
        public string Value
        {
            get
            {
                return ValueEditor.Text;
            }
            set
            {
                ValueEditor.Text = value;
                ValueEditor.SelectAll();
            }
        }

        /// <summary>
        /// Without events the control must sit on a form, since ParentForm is dereferenced. With
        /// events, the host decides what to close.
        /// </summary>
        private void CloseMe()
        {
            if (UseEvents)
            {
                // With no subscriber, nothing closes and the control stays in place.
                OnComplete?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                this.ParentForm.Close();
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // The cast runs outside the try, so a sender that is not an UltraButton throws to the
            // caller.
            Infragistics.Win.Misc.UltraButton btn = (Infragistics.Win.Misc.UltraButton)sender;
            try
            {
                // Quick buttons commit at once, using their caption as the value.
                if (btn.Tag != null && btn.Tag.ToString() == "quick")
                {
                    // For example, Quick25 sets Value to "25" and commits it.
                    Value = btn.Text;
                    Saved = true;
                    CloseMe();
                    return;
                }
                // Keys are dispatched by caption, except the image-only backspace button, so
                // changing another button's Text changes what it does.
                switch (btn == Button2 ? "←" : btn.Text)
                {
                    case "Clear":
                        // This returns before the selection reset below.
                        ValueEditor.Text = "";
                        return;
                    case "←":
                        // Empty text also takes this branch, so the Substring below never runs on
                        // a zero length. Otherwise this removes the last character, not the one at
                        // the caret.
                        if (ValueEditor.SelectedText.Length == ValueEditor.Text.Length)
                        {
                            ValueEditor.Text = "";
                            return;
                        }
                        // For example, "123" becomes "12".
                        ValueEditor.Text = ValueEditor.Text.Substring(0, ValueEditor.Text.Length - 1);
                        return;
                    default:
                        // With no selection the digit goes at the end, wherever the caret is.
                        if (ValueEditor.SelectionLength == 0)
                        {
                            // For example, "12" followed by 5 gives "125".
                            ValueEditor.Text += btn.Text;
                        }
                        else
                        {

                            if (ValueEditor.SelectedText.Length == ValueEditor.Text.Length)
                            {
                                // This is the state after Initialize: a starting value of "40"
                                // followed by 7 gives "7".
                                ValueEditor.Text = btn.Text;
                            }
                            else
                            {
                                // Replaces only the selected part. For "1234" with SelectionStart
                                // 1 and SelectionLength 2, pressing 9 gives "1" + "9" + "4", which
                                // is "194".
                                ValueEditor.Text = ValueEditor.Text.Substring(0, ValueEditor.SelectionStart) + btn.Text + ValueEditor.Text.Substring(ValueEditor.SelectionStart + ValueEditor.SelectionLength);
                            }
                        }
                        break;
                }

                // Dropping the selection makes the next key append rather than replace.
                ValueEditor.SelectionLength = 0;
            }
            catch
            {
                // On any failure the selection is dropped and the key press has no effect.
                ValueEditor.SelectionLength = 0;
                return;
            }
        }

        private void ValueEditor_KeyUp(object sender, KeyEventArgs e)
        {
            // Return commits only a non-empty value, while the Enter button commits even an empty
            // one.
            if (e.KeyCode == System.Windows.Forms.Keys.Return && this.Value.Length > 0)
            {
                this.Saved = true;
                CloseMe();
            }
        }

        private void EnterButton_Click(object sender, EventArgs e)
        {
            this.Saved = true;
            CloseMe();
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            // Cancel also goes through CloseMe, so the host gets the same close or event and must
            // check Saved to tell the cases apart.
            this.Saved = false;
            CloseMe();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. MainPanel holds TopPanel, docked at the top with the editor,
        /// QuickPanel, docked right and 63 wide, and NumPanel, which fills the remaining 186 width.
        /// Only the editor's KeyUp and the Enter and Cancel Click handlers are attached here, and
        /// the keypad clicks come from Initialize.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NumPadView));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();

            Button1 = new Infragistics.Win.Misc.UltraButton();
            Button3 = new Infragistics.Win.Misc.UltraButton();
            btn0 = new Infragistics.Win.Misc.UltraButton();
            btn9 = new Infragistics.Win.Misc.UltraButton();
            btn1 = new Infragistics.Win.Misc.UltraButton();
            btn8 = new Infragistics.Win.Misc.UltraButton();
            btn2 = new Infragistics.Win.Misc.UltraButton();
            btn7 = new Infragistics.Win.Misc.UltraButton();
            btn3 = new Infragistics.Win.Misc.UltraButton();
            btn6 = new Infragistics.Win.Misc.UltraButton();
            btn4 = new Infragistics.Win.Misc.UltraButton();
            btn5 = new Infragistics.Win.Misc.UltraButton();
            Button2 = new Infragistics.Win.Misc.UltraButton();
            Quick0 = new Infragistics.Win.Misc.UltraButton();
            Quick25 = new Infragistics.Win.Misc.UltraButton();
            Quick50 = new Infragistics.Win.Misc.UltraButton();
            Quick75 = new Infragistics.Win.Misc.UltraButton();
            Quick100 = new Infragistics.Win.Misc.UltraButton();
            ValueEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            EnterButton = new Infragistics.Win.Misc.UltraButton();
            CancelledButton = new Infragistics.Win.Misc.UltraButton();
            PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            MainPanel = new Panel();
            TopPanel = new Panel();
            QuickPanel = new Panel();
            NumPanel = new Panel();

            ((System.ComponentModel.ISupportInitialize)(ValueEditor)).BeginInit();
            MainPanel.SuspendLayout();
            TopPanel.SuspendLayout();
            QuickPanel.SuspendLayout();
            NumPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(125, 250);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(55, 55);
            this.Button1.TabIndex = 13;
            this.Button1.Text = ".";
            // 
            // Button3
            // 
            this.Button3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button3.Location = new System.Drawing.Point(3, 6);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(116, 55);
            this.Button3.TabIndex = 1;
            this.Button3.Text = "Clear";

            // 
            // btn0
            // 
            this.btn0.Location = new System.Drawing.Point(3, 250);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(116, 55);
            this.btn0.TabIndex = 12;
            this.btn0.Text = "0";
            // 
            // btn9
            // 
            this.btn9.Location = new System.Drawing.Point(125, 189);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(55, 55);
            this.btn9.TabIndex = 11;
            this.btn9.Text = "9";
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(3, 67);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(55, 55);
            this.btn1.TabIndex = 3;
            this.btn1.Text = "1";
            // 
            // btn8
            // 
            this.btn8.Location = new System.Drawing.Point(64, 189);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(55, 55);
            this.btn8.TabIndex = 10;
            this.btn8.Text = "8";
            // 
            // btn2
            // 
            this.btn2.Location = new System.Drawing.Point(64, 67);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(55, 55);
            this.btn2.TabIndex = 4;
            this.btn2.Text = "2";
            // 
            // btn7
            // 
            this.btn7.Location = new System.Drawing.Point(3, 189);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(55, 55);
            this.btn7.TabIndex = 9;
            this.btn7.Text = "7";
            // 
            // btn3
            // 
            this.btn3.Location = new System.Drawing.Point(125, 67);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(55, 55);
            this.btn3.TabIndex = 5;
            this.btn3.Text = "3";
            // 
            // btn6
            // 
            this.btn6.Location = new System.Drawing.Point(125, 128);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(55, 55);
            this.btn6.TabIndex = 8;
            this.btn6.Text = "6";
            // 
            // btn4
            // 
            this.btn4.Location = new System.Drawing.Point(3, 128);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(55, 55);
            this.btn4.TabIndex = 6;
            this.btn4.Text = "4";
            // 
            // btn5
            // 
            this.btn5.Location = new System.Drawing.Point(64, 128);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(55, 55);
            this.btn5.TabIndex = 7;
            this.btn5.Text = "5";
            // 
            // Button2
            // 

            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.Button2.Appearance = appearance1;
            this.Button2.Location = new System.Drawing.Point(125, 6);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(55, 55);
            this.Button2.TabIndex = 2;
            // 
            // Quick0
            // 
            appearance2.FontData.BoldAsString = "True";
            this.Quick0.Appearance = appearance2;
            this.Quick0.Location = new System.Drawing.Point(5, 6);
            this.Quick0.Name = "Quick0";
            this.Quick0.Size = new System.Drawing.Size(55, 55);
            this.Quick0.TabIndex = 14;
            this.Quick0.Tag = "quick";
            this.Quick0.Text = "0";
            // 
            // Quick25
            // 
            appearance3.FontData.BoldAsString = "True";
            this.Quick25.Appearance = appearance3;
            this.Quick25.Location = new System.Drawing.Point(5, 67);
            this.Quick25.Name = "Quick25";
            this.Quick25.Size = new System.Drawing.Size(55, 55);
            this.Quick25.TabIndex = 15;
            this.Quick25.Tag = "quick";
            this.Quick25.Text = "25";
            // 
            // Quick50
            // 
            appearance4.FontData.BoldAsString = "True";
            this.Quick50.Appearance = appearance4;
            this.Quick50.Location = new System.Drawing.Point(5, 128);
            this.Quick50.Name = "Quick50";
            this.Quick50.Size = new System.Drawing.Size(55, 55);
            this.Quick50.TabIndex = 16;
            this.Quick50.Tag = "quick";
            this.Quick50.Text = "50";
            // 
            // Quick75
            // 
            appearance5.FontData.BoldAsString = "True";
            this.Quick75.Appearance = appearance5;
            this.Quick75.Location = new System.Drawing.Point(5, 189);
            this.Quick75.Name = "Quick75";
            this.Quick75.Size = new System.Drawing.Size(55, 55);
            this.Quick75.TabIndex = 17;
            this.Quick75.Tag = "quick";
            this.Quick75.Text = "75";
            // 
            // Quick100
            // 
            appearance6.FontData.BoldAsString = "True";
            this.Quick100.Appearance = appearance6;
            this.Quick100.Location = new System.Drawing.Point(5, 250);
            this.Quick100.Name = "Quick100";
            this.Quick100.Size = new System.Drawing.Size(55, 55);
            this.Quick100.TabIndex = 18;
            this.Quick100.Tag = "quick";
            this.Quick100.Text = "100";
            // 
            // ValueEditor
            //  

            ValueEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            appearance7.FontData.SizeInPoints = 11F;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ValueEditor.Appearance = appearance7;
            this.ValueEditor.Location = new System.Drawing.Point(4, 6);
            this.ValueEditor.Name = "ValueEditor";
            this.ValueEditor.Size = new System.Drawing.Size(240, 24);
            this.ValueEditor.TabIndex = 0;
            this.ValueEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ValueEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValueEditor_KeyUp);
            // 
            // EnterButton
            // 
            this.EnterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.EnterButton.Location = new System.Drawing.Point(195, 434);
            this.EnterButton.Name = "EnterButton";
            this.EnterButton.Size = new System.Drawing.Size(64, 29);
            this.EnterButton.TabIndex = 55;
            this.EnterButton.Text = "Enter";
            this.EnterButton.Click += new System.EventHandler(this.EnterButton_Click);
            // 
            // CancelledButton
            // 
            this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelledButton.Location = new System.Drawing.Point(125, 434);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(64, 29);
            this.CancelledButton.TabIndex = 54;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // PromptLabel
            // 
            this.PromptLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PromptLabel.ForeColor = System.Drawing.Color.Black;
            this.PromptLabel.Location = new System.Drawing.Point(4, 7);
            this.PromptLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Padding = new System.Drawing.Size(10, 5);
            this.PromptLabel.Size = new System.Drawing.Size(276, 53);
            this.PromptLabel.TabIndex = 56;
            this.PromptLabel.Text = "[Prompt]";
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(NumPanel); 
            this.MainPanel.Controls.Add(QuickPanel);
            this.MainPanel.Controls.Add(TopPanel);
            this.MainPanel.Location = new System.Drawing.Point(16, 68);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(249, 356);
            this.MainPanel.TabIndex = 57;
            TopPanel.Controls.Add(this.ValueEditor); 
            TopPanel.Dock = DockStyle.Top;

            TopPanel.Location = new System.Drawing.Point(0, 0);
            TopPanel.Name = "TopPanel";
            TopPanel.Size = new System.Drawing.Size(249, 37);
            TopPanel.TabIndex = 0;

            QuickPanel.Controls.Add(this.Quick0); 
            QuickPanel.Controls.Add(this.Quick25); 
            QuickPanel.Controls.Add(this.Quick50); 
            QuickPanel.Controls.Add(this.Quick75); 
            QuickPanel.Controls.Add(this.Quick100); 
            QuickPanel.Dock = DockStyle.Right;
            
            QuickPanel.Location = new System.Drawing.Point(186, 37);
            QuickPanel.Name = "QuickPanel";
            QuickPanel.Size = new System.Drawing.Size(63, 319);
            QuickPanel.TabIndex = 1;

            NumPanel.Controls.Add(this.btn0); 
            NumPanel.Controls.Add(this.Button1);
            NumPanel.Controls.Add(this.Button3);
            NumPanel.Controls.Add(this.Button2);
            NumPanel.Controls.Add(this.btn9);
            NumPanel.Controls.Add(this.btn1);
            NumPanel.Controls.Add(this.btn8);
            NumPanel.Controls.Add(this.btn2);
            NumPanel.Controls.Add(this.btn7);
            NumPanel.Controls.Add(this.btn3);
            NumPanel.Controls.Add(this.btn6);
            NumPanel.Controls.Add(this.btn4);
            NumPanel.Controls.Add(this.btn5);
            NumPanel.Dock = DockStyle.Fill;
            NumPanel.Location = new System.Drawing.Point(0, 37);
            NumPanel.Name = "NumPanel";
            NumPanel.Size = new System.Drawing.Size(186, 319);
            NumPanel.TabIndex = 2;

            // 
            // NumPadView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.EnterButton);
            this.Controls.Add(this.CancelledButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NumPadView";
            this.Size = new System.Drawing.Size(284, 476);
            ((System.ComponentModel.ISupportInitialize)(this.ValueEditor)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.QuickPanel.ResumeLayout(false);
            this.NumPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
  
}
