using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZendeTor;
using NorroTra.Modules.PatientInfo;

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
            Tabs.TabPages.Clear();
            Views.Clear();
            foreach (IPatientFinCatViewModel pfc in pat.GetFinCats(false))
            {
                var view = new PatientFinCatView { Dock = DockStyle.Fill };
                view.Initialize(PatientID, pfc.ID);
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
                page.Controls.Add(Views[i]);
            }
        }
    }
}
