/*
 * Shows the location's wellness club defaults (visits per month, amount per visit, product
 * discount) in three editors and writes each edit straight back through the current user's
 * location. Initialize loads the stored values, and the Loading flag keeps the ValueChanged
 * handlers from writing those values back while they are pushed in. Entering the amount or
 * discount editor selects its text.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ZendeTor;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Setup
{
    public partial class ContractSetupView : UserControl, ISetupView
    {
        public ContractSetupView()
        {
            InitializeComponent();

            // Editor event processors
            WellnessAmountEditor.Enter                     += this.Editor_Enter;
            // The units editor gets no Enter handler, so its text is not selected on entry.
            WellnessDiscountEditor.Enter                   += this.Editor_Enter;
        }

        public void Initialize(string key, Form parentForm)
        {
            Key = key;

            // Get shortcut  
            ILocationData aLocation = TheUser.Location;

            LoadWellnessValues(aLocation.WellnessClubUnits,
                               aLocation.WellnessClubAmount,
                               aLocation.WellnessClubDiscount);
        }

        // ISetupView interface
        public string Key { get; private set; }

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        public bool Loading { get; set; }

        public void LoadWellnessValues(int units, decimal amount, decimal discount)
        {
            // Set before the assignments so each one's ValueChanged handler returns early, and
            // cleared afterwards so later user edits are saved.
            Loading = true;

            WellnessUnitsEditor.Value    = units;
            WellnessAmountEditor.Value   = amount;
            WellnessDiscountEditor.Value = discount;

            Loading = false;
        }

        private void VisitsEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
            {
                return;
            }

            // The field name is passed as a string alongside the editor's raw Value.
            TheUser.Location.UpdateAutopaySystemSetupField("WellnessClubUnits", WellnessUnitsEditor.Value);
        }

        private void AmountEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
            {
                return;
            }

            TheUser.Location.UpdateAutopaySystemSetupField("WellnessClubAmount", WellnessAmountEditor.Value);
        }

        private void DiscountEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
            {
                return;
            }

            TheUser.Location.UpdateAutopaySystemSetupField("WellnessClubDiscount", WellnessDiscountEditor.Value);
        }

        // Event processors
        private void Editor_Enter(object sender, EventArgs e)
        {
            // Compares the runtime type's short name, so only these exact types match and a
            // subclass would not.
            if (sender.GetType().Name == "UltraNumericEditor")
            {
                ((UltraNumericEditor)sender).SelectAll();
            }

            if (sender.GetType().Name == "UltraCurrencyEditor")
            {
                ((UltraCurrencyEditor)sender).SelectAll();
            }
        }
    }
}
