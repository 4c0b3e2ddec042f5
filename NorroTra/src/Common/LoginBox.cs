/*
 * A login input built from a panel that fills the control and holds a left-docked icon box and an
 * Infragistics text editor. The public properties forward straight to those inner controls and
 * store nothing themselves. The Return key in the editor is re-raised as EnterKeyDown, through a
 * KeyDown handler that InitializeComponent attaches.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace NorroTra.Modules.Common
{
    /// <summary>
    /// A text field with a leading icon and grey hint text. It reports Enter through EnterKeyDown.
    /// </summary>
    public class LoginBox : UserControl
    {
        public LoginBox()
        {
            // Creates the child controls and attaches KeyDown; the forwarding properties
            // dereference these fields, so they fail if this has not run.
            InitializeComponent();
        }

        #region " Event Handlers "

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same key code.
            if (e.KeyCode == Keys.Return)
            {
                // Raised only when a handler is attached.
                EnterKeyDown?.Invoke(sender, e);
            }
        }

        public event EventHandler<EventArgs> EnterKeyDown;

        #endregion

        public Image PromptImage
        {
            get => ImageBox.Image;
            set => ImageBox.Image = value;
        }

        /// <summary>
        /// Shown in light grey while the editor is empty.
        /// </summary>
        public string Watermark
        {
            get => TextBox.NullText;
            set => TextBox.NullText = value;
        }

        public int MaxLength
        {
            get => TextBox.MaxLength;
            set => TextBox.MaxLength = value;
        }

        public char PasswordChar
        {
            get => TextBox.PasswordChar;
            set => TextBox.PasswordChar = value;
        }


        /// <summary>
        /// Redirects to the inner editor, so reading or setting Text on this control works on the
        /// typed text.
        /// </summary>
        public override string Text
        {
            get => TextBox.Text;
            set => TextBox.Text = value;
        }

        /// <summary>
        /// The editor's raw value, kept separate from its Text.
        /// </summary>
        public object Value
        {
            get => TextBox.Value;
            set => TextBox.Value = value;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private Panel pnl;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextBox;
        private PictureBox ImageBox;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child controls added to Controls are released by base.Dispose; this only frees the
            // designer container.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The icon takes the left 25 pixels, and the editor starts at x 31, a 6 pixel gap. Its
        /// width of 526 leaves 6 pixels at the right of the 563 width, and the left and right
        /// anchors keep those margins as the control resizes.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            pnl = new Panel();
            ImageBox = new PictureBox();
            TextBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            pnl.SuspendLayout();
            ((ISupportInitialize)ImageBox).BeginInit();
            ((ISupportInitialize)TextBox).BeginInit();
            SuspendLayout();
            // 
            // pnl
            // 
            pnl.AutoSize = true;
            pnl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnl.Controls.Add(ImageBox);
            pnl.Controls.Add(TextBox);
            pnl.Dock = DockStyle.Fill;
            pnl.Location = new System.Drawing.Point(0, 0);
            pnl.Name = "pnl";
            pnl.Size = new System.Drawing.Size(563, 34);
            pnl.TabIndex = 0;
            // 
            // ImageBox
            // 
            ImageBox.Dock = DockStyle.Left;
            ImageBox.Location = new System.Drawing.Point(0, 0);
            ImageBox.Name = "ImageBox";
            ImageBox.Size = new System.Drawing.Size(25, 34);
            ImageBox.SizeMode = PictureBoxSizeMode.CenterImage;
            ImageBox.TabIndex = 2;
            ImageBox.TabStop = false;
            // 
            // TextBox
            // 
            TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TextBox.Location = new System.Drawing.Point(31, 4);
            TextBox.Name = "TextBox";
            Appearance1.ForeColor = Color.LightGray;
            TextBox.NullTextAppearance = Appearance1;
            TextBox.Size = new System.Drawing.Size(526, 26);
            TextBox.TabIndex = 1;
            TextBox.KeyDown += TextBox_KeyDown;
            // 
            // LoginBox
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(pnl);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "LoginBox";
            Size = new System.Drawing.Size(563, 34);
            pnl.ResumeLayout(false);
            pnl.PerformLayout();
            ((ISupportInitialize)ImageBox).EndInit();
            ((ISupportInitialize)TextBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion // Component Designer generated code
    }
}
