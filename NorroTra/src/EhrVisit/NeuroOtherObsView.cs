/*
 * A WinForms user control for recording cranial-nerve, lung, heart and other visceral exam
 * findings. Lung and heart each pair a state button, whose back color holds the status, with a
 * free-text editor. The Get properties and GetCranial read the controls back as CodeAndDesc pairs
 * keyed by label text, and LoadData reverses this by matching a pair's code to a label. Leaving an
 * editor or clicking a state button raises OnValueChanged, and Finished closes the hosting form.
 */
using CydeVo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.ComponentModel;
using Infragistics.Win;

namespace NorroTra.Modules.EhrVisit
{
    public partial class NeuroOtherObsView : UserControl
    {
        public NeuroOtherObsView()
        {
            InitializeComponent();           
        }

        public event EventHandler OnValueChanged;

        // Properties.
        public CodeAndDesc GetLung
        {
            get
            {
                string value = "";
                // Status comes from the button's back color, not its text; a color that is neither
                // normal nor abnormal gives an empty status, e.g. "|clear bilaterally".
                if(Methods.GetBackColor(btnLung) == Methods.WnlColor(WnlType.Normal))
                {
                    value = "Normal";
                }
                else if(Methods.GetBackColor(btnLung) == Methods.WnlColor(WnlType.Abnormal))
                {
                    value = "Abnormal";
                }
                
                // Code is the label text, and the description joins status and text with a pipe,
                // e.g. "Abnormal|crackles".
                return new CodeAndDesc(lblLung.Text, value + "|" + txtLung.Text);
            }            
        }

        public CodeAndDesc GetHeart
        {
            get
            {
                string value = "";
                if (Methods.GetBackColor(btnHeart) == Methods.WnlColor(WnlType.Normal))
                {
                    value = "Normal";
                }
                else if (Methods.GetBackColor(btnHeart) == Methods.WnlColor(WnlType.Abnormal))
                {
                    value = "Abnormal";
                }
                return new CodeAndDesc(lblHeart.Text, value + "|" + txtHeart.Text);
            }
        }

        public CodeAndDesc GetOther
        {
            get
            {
                // Other has no status button, so its text is stored without a pipe.
                return new CodeAndDesc(lblOther.Text, txtOther.Text);
            }
        }

        public void LoadData(CodeAndDesc obs)
        {
            // Matching is against label text, ignoring case, so changing a label's Text stops
            // previously saved data for it from loading.
            if (obs.Code.ToLower() == lblCranial.Text.ToLower())
            {
                txtCranial.Text = obs.Description;
            }
            else if(obs.Code.ToLower() == lblLung.Text.ToLower())
            {
                // The first piece is treated as the status and the second, if any, as the free
                // text.
                List<string> saved = obs.Description.RemovePipes();
                // A status that is neither normal nor exactly "Abnormal" leaves the button as it
                // is.
                if (VisitHelpers.Normal(saved[0]))
                {
                    Methods.SetBackColor(btnLung, Methods.WnlColor(WnlType.Normal));
                }
                else if (saved[0] == "Abnormal")
                {
                    Methods.SetBackColor(btnLung, Methods.WnlColor(WnlType.Abnormal));
                    // The text is only changed for the abnormal state; the normal case keeps the
                    // "Normal" caption.
                    btnLung.Text = "Abnormal";
                }
                if (saved.Count > 1)
                {
                    txtLung.Text = saved[1];
                }
            }
            else if (obs.Code.ToLower() == lblHeart.Text.ToLower())
            {
                List<string> saved = obs.Description.RemovePipes();
                if (VisitHelpers.Normal(saved[0]))
                {
                    Methods.SetBackColor(btnHeart, Methods.WnlColor(WnlType.Normal));
                }
                else if (saved[0] == "Abnormal")
                {
                    Methods.SetBackColor(btnHeart, Methods.WnlColor(WnlType.Abnormal));
                    btnHeart.Text = "Abnormal";
                }
                if (saved.Count > 1)
                {
                    txtHeart.Text = saved[1];
                }
            }
            else if (obs.Code.ToLower() == lblOther.Text.ToLower())
            {
                txtOther.Text = obs.Description;
            }
        }

        public CodeAndDesc GetCranial()
        {
            return new CodeAndDesc(lblCranial.Text, txtCranial.Text);
        }

		private void TextEditor_Leave(object sender, EventArgs e)
		{
            if (OnValueChanged != null)
            {
                // Fires on every leave, whether or not the text changed.
                OnValueChanged(this, EventArgs.Empty);
            }
        }
		private void Button_Click(object sender, EventArgs e)
		{
			// Clicks cycle through the states: normal goes to abnormal, abnormal goes to
			// undetermined, and any other color goes to normal. Both of the last two show the
			// caption "Normal".
			if (Methods.GetBackColor((UltraButton)sender) == Methods.WnlColor(WnlType.Normal))
			{
				Methods.SetBackColor((UltraButton)sender, Methods.WnlColor(WnlType.Abnormal));
				((UltraButton)sender).Text = "Abnormal";

			}
			else
			{
				((UltraButton)sender).Text = "Normal";
				if (Methods.GetBackColor((UltraButton)sender) == Methods.WnlColor(WnlType.Abnormal))
				{
					Methods.SetBackColor((UltraButton)sender, Methods.WnlColor(WnlType.Undetermined));
				}
				else
				{
					Methods.SetBackColor((UltraButton)sender, Methods.WnlColor(WnlType.Normal));
				}
			}

            if (OnValueChanged != null)
            {
                OnValueChanged(this, EventArgs.Empty);
            }
        }
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Finished only closes the parent form and does not read or save the values itself.
            ParentForm.Close();
        }
    }
}
