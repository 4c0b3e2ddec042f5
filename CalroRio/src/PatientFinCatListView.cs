using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Search;

namespace CalroRio
{
    /// <summary>
    /// A patient's financial classes, one tab each holding a PatientFinCatView. Opened from the
    /// patient menu; the messaging in MainPresenter reloads it when insurance or a class changes.
    /// </summary>
    public class PatientFinCatListView : UserControl
    {
        private readonly TabControl Tabs = new TabControl();
        private readonly List<PatientFinCatView> Views = new List<PatientFinCatView>();

        public PatientFinCatListView()
        {
            Tabs.Dock = DockStyle.Fill;
            Controls.Add(Tabs);
            // Room for one PatientFinCatView (1048 x 532) under the tab strip; the hosting form
            // takes its size from this control.
            Size = new System.Drawing.Size(1060, 570);
        }

        public int PatientID { get; private set; }

        /// <summary>
        /// Shows every class, inactive ones included, and selects the one with the given ID.
        /// </summary>
        public void Initialize(IPatientData pat, int ID)
        {
            PatientID = pat.ID;
            // Focus leaves the pages first (a class's Copy or Delete button has it): under Mono a
            // page removed with the focus in it has the tab control read a tab already gone.
            if (Tabs.TabPages.Count > 0) ActiveControl = Tabs;
            Tabs.TabPages.Clear();
            Views.Clear();
            foreach (IPatientFinCatViewModel pfc in pat.GetFinCats(false))
            {
                var view = new PatientFinCatView { Dock = DockStyle.Fill };
                view.Initialize(PatientID, pfc.ID);
                Join(view);
                var page = new TabPage(pfc.Display) { Tag = pfc.ID };
                page.Controls.Add(view);
                Tabs.TabPages.Add(page);
                Views.Add(view);
                if (pfc.ID == ID)
                    Tabs.SelectedTab = page;
            }
        }

        public void ReloadIns()
        {
            foreach (var view in Views)
                view.ReloadIns();
        }

        public void ReloadIns(int PatientFinCatID)
        {
            foreach (var view in Views.Where(x => x.PatientFinCatID == PatientFinCatID))
                view.ReloadIns();
        }

        /// <summary>
        /// The class's view is built again from the patient data, since its editors hold the old
        /// values.
        /// </summary>
        public void FinCatUpdated(int PatientFinCatID)
        {
            for (int i = 0; i < Views.Count; i++)
            {
                if (Views[i].PatientFinCatID != PatientFinCatID) continue;
                Control page = Views[i].Parent;
                Views[i].Dispose();
                Views[i] = new PatientFinCatView { Dock = DockStyle.Fill };
                Views[i].Initialize(PatientID, PatientFinCatID);
                Join(Views[i]);
                page.Controls.Add(Views[i]);
            }
        }

        /// <summary>
        /// A class's own buttons: its care calculator and payment plan open as a case's do; Copy adds
        /// a copy of the class and shows it; Delete asks first, and where cases use the class, which
        /// of the patient's other classes takes them.
        /// </summary>
        private void Join(PatientFinCatView view)
        {
            view.OnShowCareCalc += (s, e) => Constants.TheUser.MainPresenter.PfPatCareCalc(PatientID, view.PatientFinCatID);
            view.OnShowPaymentPlan += (s, e) => Constants.TheUser.MainPresenter.LoadPatientPaymentPlan(PatientID, view.PatientFinCatID);
            view.OnCopy += (s, e) =>
            {
                var pat = Constants.TheUser.Location.GetMyPatient(PatientID);
                int id = pat.InsertPatientFinCat(pat.GetFinCat(e.Value).Copy());
                if (id > 0) Initialize(pat, id);
            };
            view.OnDelete += (s, e) => Delete(Constants.TheUser.Location.GetMyPatient(PatientID), e.ViewModel);
        }

        private void Delete(IPatientData pat, IPatientFinCatViewModel pfc)
        {
            int newId = 0;
            if (pat.CheckPatientFinCat(pfc.ID))
            {
                var tbl = new System.Data.DataTable();
                tbl.Columns.Add("ID", typeof(int));
                tbl.Columns.Add("Description");
                foreach (var other in pat.GetFinCats(false).Where(x => x.ID != pfc.ID)) tbl.Rows.Add(other.ID, other.Display);
                using (var search = new SearchPresenter("Select Financial Class", tbl, $"Select a financial class to replace '{pfc.Display}'", new List<string> { "ID" }, null, false, false, true, false, false, true, 0, "", null, false, false, false, false, true))
                {
                    search.Start("");
                    if (search.SelectedID == 0) return;
                    newId = search.SelectedID;
                }
            }
            else if (!Methods.GetYesNo($"Are you certain you want to delete the financial class '{pfc.Display}'?", "Delete Financial Class", false))
            {
                return;
            }
            if (pat.DeletePatientFinCat(pfc.ID, newId)) Initialize(pat, newId);
        }
    }
}
