/*
 * Edits a US city, state and ZIP in three editors and reports each change through OnUpdate as a
 * code and value pair, with the code taken from the editor's Tag (City, State or Zip). Initialize
 * fills the state list and wires the handlers, and must run before LoadData or before any edit can
 * be reported. LoadData fills the editors from stored pairs. Leaving the ZIP while the city is
 * empty looks up the city and state and fills them in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Common
{
    public partial class UsCityline : UserControl, ICityline
    {
        #region Properties

        private IUserInfo TheUser => Constants.TheUser;
        /// <summary>
        /// Set only while LoadData runs, so that state changes made by it are not reported as user
        /// edits.
        /// </summary>
        private bool Loading { get; set; }

        #endregion

        #region Events

        public event EventHandler<CodeAndValueEventArgs> OnUpdate;

        #endregion

        #region Constructors

        public UsCityline()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public void Initialize()
        {
            this.StateEditor.DataSource = TheUser.Location.GetUsStateList();

            this.CityEditor.Leave += new EventHandler(TextEditor_Leave);
            this.StateEditor.AfterCloseUp += new EventHandler(ComboEditor_AfterCloseUp);
            this.StateEditor.ValueChanged += new EventHandler(ComboEditor_ValueChanged);
            // Subscribed before MaskedEditor_Leave, so the city and state lookup runs before the
            // ZIP itself is reported.
            this.ZipEditor.Leave += new EventHandler(this.ZipEditor_Leave);
            this.ZipEditor.Leave += new EventHandler(MaskedEditor_Leave);

        }

        public void LoadData(List<CodeAndValue> values)
        {
            Loading = true;
            foreach (CodeAndValue value in values)
            {
                // Codes match case-insensitively, and codes other than city, state and zip are
                // ignored.
                switch (value.Code.ToLower())
                {
                    case "city":
                        this.CityEditor.Text = value.Value;
                        break;
                    case "state":
                        this.StateEditor.Text = value.Value;
                        break;
                    case "zip":
                        this.ZipEditor.Value = value.Value;
                        break;
                }
            }
            Loading = false;
        }

        #endregion

        #region Event Handlers

        private void TextEditor_Leave(object sender, EventArgs e)
        {
            OnUpdate?.Invoke(this, new CodeAndValueEventArgs(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim()));
        }
        private void MaskedEditor_Leave(object sender, EventArgs e)
        {
            OnUpdate?.Invoke(this, new CodeAndValueEventArgs(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Text));
        }

        private void ComboEditor_ValueChanged(object sender, EventArgs e)
        {
            // Only this handler checks Loading, because the Leave handlers fire only on focus
            // changes and LoadData does not move focus.
            if (Loading)
            {
                return;
            }
            OnUpdate?.Invoke(this, new CodeAndValueEventArgs(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim()));
        }

        private void ComboEditor_AfterCloseUp(object sender, EventArgs e)
        {
            OnUpdate?.Invoke(this, new CodeAndValueEventArgs(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraComboEditor)sender).Text));
        }

        private void ZipEditor_Leave(object sender, EventArgs e)
        {
            // Fewer than five characters cannot hold a full ZIP, so the designer's empty text "-"
            // is skipped here.
            if (this.ZipEditor.Text.Trim().Length < 5)
            {
                return;
            }
            // The lookup never overwrites a city that is already entered.
            if (this.CityEditor.Text.Trim().Length > 0)
            {
                return;
            }
            // Only the first five characters are looked up, e.g. "12345-6789" is looked up as
            // "12345".
            CodeAndDesc codeAndDesc = TheUser.GetCityState(this.ZipEditor.Text.Trim().Substring(0, 5));
            if (codeAndDesc == null)
            {
                return;
            }

            this.CityEditor.Text = codeAndDesc.Code.TitleCase();
            // Loading is false here, so this raises ValueChanged and reports the new state through
            // OnUpdate.
            this.StateEditor.Value = codeAndDesc.Description;
        }


        #endregion
    }
}
