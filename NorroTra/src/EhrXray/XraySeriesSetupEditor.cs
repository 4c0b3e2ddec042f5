/*
 * Edits one x-ray series setup: its description, its CPT code and a grid of views, each with a
 * default flag. Initialize fills the editors, the view dropdown and the grid rows from the given
 * series, then clears Loading so that grid row updates start raising changes. Leaving a changed
 * text field or committing a grid row builds a new series from the current control values and
 * raises OnValueChanged with it. Views travel as a JSON list of description and default pairs.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrXray
{
    public partial class XraySeriesSetupEditor : UserControl
    {
        #region Constructors

        public XraySeriesSetupEditor()
        {
            InitializeComponent();

            // Disable Loading logic without disable controls events:
            Loading = true;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Must run before the user can leave either text field, since the leave handlers compare
        /// against Xrs, which stays null until it is set here; xrs.Views must not be null because
        /// its Length is read.
        /// </summary>
        public void Initialize(XraySeriesSetup xrs, List<string> AllViews)
        {
            ID = xrs.ID;
            Xrs = xrs;

            DescriptionEditor.Text = xrs.Description;
            CptEditor.Text = xrs.CptCode;

            UltraGridLayout layout = ViewGrid.DisplayLayout;
            // The dropdown items come from AllViews in the order given, and the list is bound to
            // the Description column so each row picks its view from them.
            layout.ValueLists.Add("views");
            foreach (string val in AllViews)
            {
                layout.ValueLists["views"].ValueListItems.Add(val);
            }
            ViewGrid.DisplayLayout.Bands[0].Columns["Description"].ValueList = (ValueList)layout.ValueLists["views"];

            if (xrs.Views.Length > 0)
            {
                // Saved views fill the grid's pre-created rows in order; rows past the end of the
                // saved list keep the values they already have.
                List<DescAndDefault> l = JsonHelpers.CreateFromJsonString<List<DescAndDefault>>(xrs.Views);
                int i = 0;
                foreach (DescAndDefault d in l)
                {
                    ViewGrid.Rows[i].SetCellValue("Default", d.IsDefault);
                    ViewGrid.Rows[i].SetCellValue("Description", d.Description);
                    i++;
                    if (i > 10)
                    {
                        break;
                    }
                }
            }

            // Cleared only after the rows are filled, so any row update raised while filling is
            // ignored by ViewGrid_AfterRowUpdate.
            Loading = false;
        }

        #endregion Public Methods

        #region Public Events

        public event EventHandler<XraySeriesSetupEventArgs> OnValueChanged;

        #endregion Public Events

        #region Public Properties

        public int ID { get; private set; }

        #endregion Public Properties

        #region Private Properties

        private bool Loading { get; set; }

        private XraySeriesSetup Xrs { get; set;  }

        #endregion Private Properties

        #region Private Methods

        private void UpdateSeries()
        {
            XraySeriesSetup xrs = new XraySeriesSetup();
            xrs.ID = ID;
            xrs.Description = DescriptionEditor.Text;
            xrs.CptCode = CptEditor.Text;
            xrs.Views = GetViews();

            OnValueChanged?.Invoke(this, new XraySeriesSetupEventArgs(xrs));
            // The ID is read back after the handlers run, so an ID a handler sets on the event's
            // series is kept and sent with later updates. The series sent becomes the one the
            // leave handlers compare with.
            ID = xrs.ID;
            Xrs = xrs;
        }

        /// <summary>
        /// Rows whose description is empty or only spaces are skipped, so rows "AP", "", "Lateral"
        /// give two entries; the trim is used only for this test, and the stored text is left
        /// untrimmed.
        /// </summary>
        private string GetViews()
        {
            List<DescAndDefault> l = new List<DescAndDefault>();
            foreach (UltraGridRow r in ViewGrid.Rows)
            {
                if (r.GDescription().Trim().Length > 0)
                {
                    l.Add(new DescAndDefault(r.GDescription(), r.GDefault()));
                }
            }
            return JsonHelpers.ToJson(l);
        }

        #endregion Private Methods

        #region UI Control Events

        private void DescriptionEditor_Leave(object sender, EventArgs e)
        {
            // Nothing is raised when leaving the field unchanged from the value last sent.
            if (DescriptionEditor.Text == Xrs.Description)
            {
                return;
            }
            UpdateSeries();
        }

        private void CptEditor_Leave(object sender, EventArgs e)
        {
            if (CptEditor.Text == Xrs.CptCode)
            {
                return;
            }
            UpdateSeries();
        }

        /// <summary>
        /// Unlike the text fields, a row commit always raises a change once loading is done, even
        /// if the row's values are unchanged.
        /// </summary>
        private void ViewGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if(Loading)
            {
                return;
            }
            UpdateSeries();
        }

        #endregion UI Control Events
    }
}
