/*
 * Lets the user pick one progress-exam timing from four buttons and highlights the chosen one in
 * yellow. Initialize maps the stored short form "TP Exp" to the button label "TP Expiration",
 * attaches the shared click handler, then highlights. A click stores the button's text,
 * re-highlights and raises OnSave with the label mapped back to the short form; the close button
 * only raises OnClose.
 */
using Infragistics.Win;
using ZendeTor;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class PeTimingView : UserControl
    {
        public PeTimingView()
        {
            InitializeComponent();
        }

        public void Initialize(string value)
        {
            Value = value == "TP Exp" ? "TP Expiration" : value;

            foreach (Control control in Controls)
            {
                // CloseButton does not match this prefix, so it keeps only its own handler; each
                // call to Initialize adds the handler again.
                if (control.Name.StartsWith("Button"))
                {
                    ((Infragistics.Win.Misc.UltraButton)control).Click += Button_Click;
                }
            }

            SetValue();
        }

        public event EventHandler<TextEventArgs> OnSave;
        public event EventHandler OnClose;

        string Value { get; set; }

        void SetValue()
        {
            foreach (Control control in Controls)
            {
                if (control.Name.StartsWith("Button"))
                {
                    // Value must be non-null here; a value matching no label, e.g. "10 weeks",
                    // resets every button.
                    if (control.Text.ToString() == Value.ToString())
                    {
                        ((Infragistics.Win.Misc.UltraButton)control).Appearance.BackColor = Color.Yellow;
                    }
                    else
                    {
                        ((Infragistics.Win.Misc.UltraButton)control).Appearance.ResetBackColor();
                    }
                }
            }
        }

        void Button_Click(object sender, EventArgs e)
        {
            Value = ((Control)sender).Text;

            SetValue();

            this.ShowWaitCursor();
            // Clicking "TP Expiration" sends "TP Exp", while "6 weeks" is sent unchanged.
            OnSave?.Invoke(this, new TextEventArgs(Value == "TP Expiration" ? "TP Exp" : Value));
            this.ShowDefaultCursor();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            OnClose?.Invoke(this, EventArgs.Empty);
        }
    }
}
