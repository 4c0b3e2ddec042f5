/*
 * Lets the user settle differences between a patient's case providers and charge providers,
 * separately for the rendering and the treating provider. Initialize must be called first: for
 * each provider type with no matching difference it hides that group; otherwise it fills the
 * group's combo with doctors and shows and preselects the first difference of that type. OK raises
 * OnContinue, after which the host reads RendProvID and TreatProvID.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;
using NorroTra.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.ChargeEntry
{

    public partial class ChooseProviderView : UserControl
    {
        /// <summary>
        /// Set by Initialize and read by GetName, so GetName can only run after Initialize.
        /// </summary>
        private UserData data = null;

        public ChooseProviderView()
        {
            InitializeComponent();
        }

        public event EventHandler OnContinue;

        /// <summary>
        /// Returns 0 when nothing is selected, when the group was hidden and never bound, or when
        /// the blank first row (ID 0) is chosen.
        /// </summary>
        public int RendProvID
        {
            get
            {
                if (RendSearch.Value != null)
                    return (int)RendSearch.Value;
                else
                    return 0;
            }
        }

        public int TreatProvID
        {
            get
            {
                if (TreatSearch.Value != null)
                    return (int)TreatSearch.Value;
                else
                    return 0;
            }
        }

        public void Initialize(UserData data, List<ProvDiff> diff_list)
        {
            this.data = data;

            if (diff_list.Where(x => x.ProvType == ProvType.Rendering).Count() == 0)
            {
                grpRend.Visible = false;
            }
            else
            {
                DataTable rend_list = GetComboDt();

                foreach (DoctorViewModel doc in data.DoctorList)
                {
                    // A doctor is listed if flagged for this role or if named as charge provider
                    // in a rendering difference, e.g. doctor 7 without IsRendering but with
                    // ChargeProvID 7 is still added, so the preselection below can find it.
                    if (doc.IsRendering ||
                        diff_list.Where(x => x.ProvType == ProvType.Rendering && x.ChargeProvID == doc.ID).Count() > 0)
                        rend_list.Rows.Add(new object[] { doc.ID, GetName(doc.ID) });
                }
                RendSearch.DataSource = rend_list;
                // Only the first rendering difference sets the labels and selection; the break
                // skips the rest.
                foreach (ProvDiff diff in diff_list)
                {
                    if (diff.ProvType != ProvType.Rendering) continue;

                    this.CaseRendLabel.Text = GetName(diff.CaseProvID);
                    this.ChargeRendLabel.Text = GetName(diff.ChargeProvID);
                    RendSearch.Value = diff.ChargeProvID;
                    break;
                }
            }

            if (diff_list.Where(x => x.ProvType == ProvType.Treating).Count() == 0)
            {
                grpTreat.Visible = false;
            }
            else
            {
                DataTable treat_list = GetComboDt();

                foreach (DoctorViewModel doc in data.DoctorList)
                {
                    // Same rule as the rendering list, applied to treating differences.
                    if (doc.IsTreating ||
                        diff_list.Where(x => x.ProvType == ProvType.Treating && x.ChargeProvID == doc.ID).Count() > 0)
                        treat_list.Rows.Add(new object[] { doc.ID, GetName(doc.ID) });
                }
                TreatSearch.DataSource = treat_list;
                foreach (ProvDiff diff in diff_list)
                {
                    if (diff.ProvType != ProvType.Treating) continue;

                    CaseTreatLabel.Text = GetName(diff.CaseProvID);
                    ChargeTreatLabel.Text = GetName(diff.ChargeProvID);
                    TreatSearch.Value = diff.ChargeProvID;
                    break;
                }
            }
        }

        /// <summary>
        /// Row {0, " "} gives each combo a blank choice whose value is 0.
        /// </summary>
        private DataTable GetComboDt()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name");
            dt.Rows.Add(new object[] { 0, " " });
            return dt;
        }

        private string GetName(int ID)
        {
            // Shows the name followed by the code in parentheses, e.g. "Name (Code)".
            return string.Format("{0} ({1})", data.GetDoctorName(ID), data.GetDoctorCode(ID));
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            OnContinue?.Invoke(this, EventArgs.Empty);
        }

        private void RendSearch_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The ID column stays the ValueMember but is hidden, so the dropdown shows names only.
            e.Layout.Bands[0].Columns["ID"].Hidden = true;
            e.Layout.Bands[0].ColHeadersVisible = false;
        }

        private void TreatSearch_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["ID"].Hidden = true;
            e.Layout.Bands[0].ColHeadersVisible = false;
        }
    }
}
