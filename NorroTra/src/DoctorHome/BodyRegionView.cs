/*
 * Lets the user pick body regions. Clicking an area on the front or back body image looks up that
 * area's ID in the current user's location list. It then loads that area's region names from the
 * data access object into the button panel and re-raises the panel's select and deselect events.
 * Initialize must run first, because it sets the data access object, the region type, the gender
 * and the images. Switching tabs empties the panel.
 */
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.DoctorHome
{
    public partial class BodyRegionView : UserControl
    {
        public BodyRegionView()
        {
            InitializeComponent();
        }

        #region event handlers

        public event EventHandler OnListLoad;

        public event EventHandler<TextEventArgs> OnItemSelected;

        public event EventHandler<TextEventArgs> OnItemDeselected;

        #endregion

        #region fields

        private const string Anterior = "anterior";
        private const string Posterior = "posterior";

        #endregion

        #region properties

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        private IEhrDataAccess Db { get; set; }

        private string Gender { get; set; }

        private int RegionTypeID { get; set; }

        private int RegionAreaID { get; set; }

        private List<BodyRegionArea> RegionAreaList
        {
            get { return TheUser.Location.GetRegionAreaList(); }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Any gender code other than "F", null included, maps to "Male". The view starts on the
        /// posterior tab with nothing selected.
        /// </summary>
        public void Initialize(IEhrDataAccess db, string gender, int regionTypeId)
        {
            Db = db;
            RegionTypeID = regionTypeId;
            if (gender == "F")
            {
                Gender = "Female"; 
            }
            else
            {
                Gender = "Male"; 
            }
            InitializeImages();
            TabMain.SelectedTab = TabMain.Tabs["back"];
            ButtonPanel.DeselectAll();
        }

        public void SelectItem(string value)
        {
            ButtonPanel.SelectItem(value);
        }

        public void DeselectItem(string value)
        {
            ButtonPanel.DeselectItem(value);
        }

        public void DeselectAll()
        {
            ButtonPanel.DeselectAll();
        }

        /// <summary>
        /// If the value is not in the loaded list, Db is asked which area holds it. A positive ID
        /// reloads the list for that area and then selects the value. A zero or negative ID leaves
        /// the panel unchanged.
        /// </summary>
        public void SelectValue(string value)
        {
            if (ButtonPanel.HasItem(value))
            {
                ButtonPanel.SelectItem(value);
            }
            else
            {
                int id = Db.FindRegionValue(RegionTypeID, value);
                if (id > 0)
                {
                    RegionAreaID = id;
                    LoadList();
                    ButtonPanel.SelectItem(value);
                }
            }
        }

        #endregion

        #region private methods

        private void InitializeImages()
        {
            BodyFront.Initialize(Gender.ToLower(), Anterior, Constants.GetBodyImageUrl(Gender.ToLower(), Anterior));
            BodyBack.Initialize(Gender.ToLower(), Posterior, Constants.GetBodyImageUrl(Gender.ToLower(), Posterior));
        }

        /// <summary>
        /// Side and code are matched case-insensitively, so side "Anterior" with code "knee"
        /// matches an entry with side "anterior" and code "KNEE". The first match's ID is returned,
        /// or 0 when the list is null or nothing matches.
        /// </summary>
        private int GetRegionAreaId(string side, string code)
        {
            if (RegionAreaList == null)
            {
                return 0;
            }
            var items = RegionAreaList.Where(x => x.Side.ToLower() == side.ToLower()
                                                     && x.Code.ToLower() == code.ToLower()).ToList();
            if (items.Any())
            {
                return items.First().ID;
            }
            return 0;
        }

        /// <summary>
        /// Replaces the panel's items with the loaded list. A null result leaves the panel empty,
        /// but OnListLoad still fires.
        /// </summary>
        private void LoadList()
        {
            var items = Db.GetBodyRegionList(RegionTypeID, RegionAreaID);
            ButtonPanel.ClearItems();
            if (items != null)
            {
                foreach (var text in items)
                {
                    ButtonPanel.AddItem(text);
                }
            }
            OnListLoad?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region control events

        private void BodyFront_OnRegionClick(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            // A click with no matching area gives ID 0, and that ID is still passed to LoadList.
            RegionAreaID = GetRegionAreaId(Anterior, e.Value);
            LoadList();
            this.ShowDefaultCursor();
        }

        private void BodyBack_OnRegionClick(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            RegionAreaID = GetRegionAreaId(Posterior, e.Value);
            LoadList();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Emptying the panel keeps the other side's regions from staying on screen.
        /// </summary>
        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            ButtonPanel.ClearItems();
        }

        /// <summary>
        /// Re-raises the event with this control as sender and new args carrying the same value.
        /// </summary>
        private void ButtonPanel_OnItemSelected(object sender, TextEventArgs e)
        {
            OnItemSelected?.Invoke(this, new TextEventArgs(e.Value));
        }

        private void ButtonPanel_OnItemDeselected(object sender, TextEventArgs e)
        {
            OnItemDeselected?.Invoke(this, new TextEventArgs(e.Value));
        }

        #endregion
    }
}
