/*
 * A selection grid of toggle buttons. Initialize attaches one shared click handler to every
 * UltraButton in ButtonPanel, and LoadValues pre-selects buttons whose text is in a list. Each
 * click flips a button between the "Selected" style set and none, raising OnAddItem or
 * OnRemoveItem with its text. Finished gathers the selected texts into Values, sets Saved and
 * closes the parent form; Cancel clears Saved and closes it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZendeTor;


namespace NorroTra.Modules.EhrVisit
{
    public partial class Diversified : System.Windows.Forms.UserControl
    {
        public event EventHandler<TextEventArgs> OnAddItem;
        public event EventHandler<TextEventArgs> OnRemoveItem;

        public bool Saved { get; private set; }
        public List<string> Values { get; private set; }

        public Diversified()
        {
            InitializeComponent();
        }

        public void Initialize( bool ShowNav=false )
        {
            // With the nav bar hidden, the control shrinks to the grid's height so no empty strip
            // is left below it.
            if (!ShowNav)
            {
                NavPanel.Visible = false;
                this.Height = ButtonPanel.Height;
            }

            foreach (var item in ButtonPanel.Controls)
            {
                // Run once per control: a second call attaches Button_Click again, so one click
                // would toggle twice.
                if (item.GetType().Name == "UltraButton")
                {
                    ((Control)item).Click += Button_Click;
                    ((Control)item).Tag = "";
                }
            }
        }

        /// <summary>
        /// Matching is by exact button text, so "L PI" selects btnLPI. Buttons not in the list are
        /// cleared, so this replaces any earlier selection. Returns true if at least one button
        /// matched.
        /// </summary>
        public bool LoadValues(List<string> values )
        {
            var hasValues = false;
            foreach (Control c in ButtonPanel.Controls)
            {
                if (c.GetType().Name == "UltraButton")
                {
                    if (values.Contains(c.Text))
                    {
                        ((Infragistics.Win.Misc.UltraButton)c).StyleSetName = "Selected";
                        hasValues = true;
                    }
                    else
                    {
                        ((Infragistics.Win.Misc.UltraButton)c).StyleSetName = "";
                    }
                }
            }

            return hasValues;
        }

        private List<string> GetValues()
        {
            var values = new List<string>();
            foreach (Control c in ButtonPanel.Controls)
            {
                // The "Selected" style set name is the only record of selection, and the order
                // follows ButtonPanel.Controls.
                if (c.GetType().Name == "UltraButton" && (((Infragistics.Win.Misc.UltraButton)c).StyleSetName == "Selected"))
                {
                    values.Add(c.Text);
                }
            }

            return values;
        }

        private void Button_Click(object sender, EventArgs e)
        {
            string label = ((Control)sender).Text;

            if (((Infragistics.Win.Misc.UltraButton)sender).StyleSetName == "Selected")
            {
                OnRemoveItem?.Invoke(this, new TextEventArgs(label));
                ((Infragistics.Win.Misc.UltraButton)sender).StyleSetName = "";
            }
            else
            {
                ((Infragistics.Win.Misc.UltraButton)sender).StyleSetName = "Selected";
                OnAddItem?.Invoke(this, new TextEventArgs(label));
            }

            ((Infragistics.Win.Misc.UltraButton)sender).Invalidate();
        }

        private void FinButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Saved = true;
            // Values stays null until Finished is clicked.
            Values = GetValues();

            ParentForm.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Saved = false;
            ParentForm.Close();
        }
    }
}
