/*
 * A user control that gathers the details of moving money from one patient's payment to another
 * patient. Before use, the caller must call Initialize with the source patient, payment, charge
 * and maximum amount. The target patient is picked through the search box's search event, which
 * first offers other members of the source patient's groups and otherwise falls back to a general
 * patient search. OK checks the target and amount, asks for confirmation, then raises OnFinished
 * with the entered values. Cancel raises OnCancelled. The control only reports the request and
 * does not perform the transfer.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Payments
{
    public partial class TransferPmtView : UserControl
    {
        public TransferPmtView()
        {
            InitializeComponent();
        }

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// Looked up again on every access using FromPatientID, so it is only meaningful after
        /// Initialize has run.
        /// </summary>
        private IPatientData PatientData => MyLoc.GetMyPatient(FromPatientID);
        private int FromPatientID { get; set; }
        private int FromPmtID { get; set; }
        private int FromChargeID { get; set; }
        /// <summary>
        /// Zero means no target has been chosen yet, and OkButton_Click rejects that.
        /// </summary>
        private int ToPatientID => ctrlPatSearch.ID;

        private decimal MaxAmount { get; set; }

        /// <summary>
        /// Always returns true. Setting numAmount.MaxValue replaces the designer's 1,000,000 cap;
        /// for example, a maxAmount of 250.00 stops the editor from accepting more than 250.00.
        /// </summary>
        public bool Initialize(int fromPatientId, int fromPmtId, int fromChargeId, decimal maxAmount)
        {
            FromPatientID = fromPatientId;
            FromPmtID = fromPmtId;
            lblFromPmtID.Text = fromPmtId.ToString();
            FromChargeID = fromChargeId;
            MaxAmount = maxAmount;
            lblMaxAvail.Text = MaxAmount.ToString("c");
            numAmount.MaxValue = MaxAmount;
            ctrlPatSearch.ShowSearchButton();
            return true;
        }

        public event EventHandler<TransferPaymentEventArgs> OnFinished;
        public event EventHandler OnCancelled;

        private void CtrlPatSearch_OnSearch(object sender, TextEventArgs e)
        {
            // Builds the pick list from the groups, skipping the source patient and keeping one
            // entry per PatientID even when a patient belongs to several groups.
            List<PatientGroup> fg = PatientData.GetPatientGroups(1);
            if (fg.Count > 0)
            {
                List<PatientGroupPatient> pats = new List<PatientGroupPatient>();
                foreach (PatientGroup group in fg)
                {
                    foreach (PatientGroupPatient pgp in group.Patients.Where(x => x.PatientID != FromPatientID))
                    {
                        if (!pats.Where(x => x.PatientID == pgp.PatientID).Any())
                        {
                            pats.Add(pgp);
                        }
                    }
                }
                if (pats.Count > 0)
                {
                    // If the picker closes without a selected row, for example on Cancel, control
                    // falls through to the general search below.
                    using (SearchPresenter patSearch = new SearchPresenter("Select Patient",
                        pats.ObjListToDt(), "Select patient from family group.  Cancel for full patient search.",
                        null, new List<Cf>
                        {
                            new Cf("Description", "Role"),
                            new Cf("AcctNo", "Acct #"),
                            new Cf("FirstName", "First Name"),
                            new Cf("LastName", "Last Name")
                        }, true))
                    {
                        patSearch.Start();
                        if (patSearch.SelectedRow != null)
                        {
                            ctrlPatSearch.ID = patSearch.SelectedRow.RPatientID();
                            ctrlPatSearch.DisplayText = ctrlPatSearch.Display = patSearch.SelectedRow.GetPatLabel();
                            return;
                        }
                    }
                }
            }
            // Reached when there are no groups, no other members, or no pick from the group list.
            // A null result leaves the current selection as it was.
            DataRow search = e.Value.PatientSearch("");
            if (search != null)
            {
                ctrlPatSearch.ID = search.RPatientID();
                ctrlPatSearch.DisplayText = ctrlPatSearch.Display = search.GetPatLabel();
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (ctrlPatSearch.ID == 0)
            {
                Methods.DisplayMsg("You must select a patient to transfer to.");
                ctrlPatSearch.Focus();
                return;
            }
            // MinValue is zero, so this catches an amount left untouched; the upper bound is
            // already enforced through MaxValue set in Initialize.
            if (numAmount.Value == 0.00M)
            {
                Methods.DisplayMsg("You must select an amount to transfer.");
                numAmount.Focus();
                return;
            }
            if (!Methods.GetYesNo($"Are you sure you wish to transfer {numAmount.Value:c} from {MyLoc.GetPatLabel(FromPatientID)} Pmt #{FromPmtID} to {MyLoc.GetPatLabel(ToPatientID)}?", "Transfer Payment"))
            {
                return;
            }
            // The reason is trimmed, and ctrlPatSearch.ID here is the same value as ToPatientID.
            OnFinished?.Invoke(this, new TransferPaymentEventArgs(FromPmtID, FromChargeID, FromPatientID, numAmount.Value, ctrlPatSearch.ID, txtReason.Text.Trim()));
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Only notifies the host; the designer also gives this button DialogResult.Cancel.
            OnCancelled?.Invoke(this, EventArgs.Empty);
        }
    }
}
