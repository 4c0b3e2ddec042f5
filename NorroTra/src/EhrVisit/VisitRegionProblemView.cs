/*
 * Wraps a body-region picker set up for diagnoses and turns its selections into add and remove
 * events for the host. Initialize loads the picker with the data access, the gender and the
 * diagnosis region type, then preselects any value it is given. SelectItem, DeselectItem and
 * DeselectAll pass straight through to the picker.
 */
using System;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitRegionProblemView : UserControl
    {
        public VisitRegionProblemView()
        {
            InitializeComponent();
		}

        public void Initialize(IEhrDataAccess db, string gender, string selected_value)
        {
            // The region type ID is looked up through the data access, so the picker shows the
            // regions for RegionType.Diagnosis.
            this.RegionView.Initialize(db, gender, db.GetRegionTypeID(RegionType.Diagnosis));
            // Empty text skips preselection.
            if (selected_value.Length > 0)
            {
                this.RegionView.SelectValue(selected_value);
            }
        }

        public IVisitSummaryView VisitSummary { get; set; }

        public event EventHandler<TextEventArgs> OnAddItem;
        public event EventHandler<TextEventArgs> OnRemoveItem;
        public event EventHandler OnListLoad;

        public void SelectItem(string value)
        {
            RegionView.SelectItem(value);
        }

        public void DeselectItem(string value)
        {
            RegionView.DeselectItem(value);
        }

        public void DeselectAll()
        {
            RegionView.DeselectAll();
        }

        private void AddItem(string value)
        {
            if (OnAddItem != null)
                OnAddItem(this, new TextEventArgs(value));
        }

        private void RemoveItem(string value)
        {
            if (OnRemoveItem != null)
                OnRemoveItem(this, new TextEventArgs(value));
        }

        private void RegionView_OnListLoad(object sender, EventArgs e)
        {
            if (OnListLoad != null)
                OnListLoad(this, EventArgs.Empty);
        }

        /// <summary>
        /// A selection in the picker is raised as OnAddItem, carrying the picker's value with this
        /// control as sender.
        /// </summary>
        private void RegionView_OnItemSelected(object sender, TextEventArgs e)
        {
            AddItem(e.Value);
        }

        /// <summary>
        /// A deselection is raised as OnRemoveItem in the same way.
        /// </summary>
        private void RegionView_OnItemDeselected(object sender, TextEventArgs e)
        {
            RemoveItem(e.Value);
        }

    }
}
