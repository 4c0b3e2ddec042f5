/*
 * Lets a user pick which ID types a carrier reports in each provider ID slot, and saves every
 * change to the database as it is made. Initialize fills six single-choice combos from the
 * location's ID types, then places the carrier's stored rows into the combos or one of two ordered
 * secondary grids according to each row's position name. Combo changes, grid deletes, moves and
 * toolbar adds each write straight through CarrierBp for CarrierID. The Loading flag stays true
 * from construction until Initialize ends, so values set while loading cause no writes.
 * ApplyToOthers instead rewrites other carriers' whole sets from the current screen.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZalmeTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.CarrierInfo
{
    public partial class CarrierIdView : UserControl, IIdNumView
    {
        /// <summary>
        /// Both secondary grids get an "add" toolbar button; their ToolClick handlers match on that
        /// key.
        /// </summary>
        public CarrierIdView()
        {
            InitializeComponent();

            tbmRefSec.FormatToolbarManager();
            tbmRendSec.FormatToolbarManager();

            // Primary buttons
            tbmRefSec.AddButtonTool("add", "Add Secondary ID", Properties.Resources.plus);
            tbmRendSec.AddButtonTool("add", "Add Secondary ID", Properties.Resources.plus);
            // Stays true until Initialize has set every combo, so the ValueChanged handlers skip
            // the database while values are filled in.
            Loading = true;
        }

        /// <summary>
        /// Must be called once after construction; it records the carrier that every later direct
        /// write targets.
        /// </summary>
        public void Initialize(int carrierId)
        {
            CarrierID = carrierId;
            try
            {
                // Load the ID lists
                LoadList();


                // Load the assigned IDs
                List<CarrierIdType> carrierList;
                using (CarrierBp bp = new CarrierBp(TheUser.ConnectionString))
                    carrierList = bp.GetCarrierIdTypes(CarrierID).OrderBy(x => x.Rank).ToList();

                foreach (CarrierIdType rec in carrierList)
                {
                    // A position ID missing from Constants.IDposList maps to "", which matches no
                    // case, so that record is not shown.
                    switch (GetIDpos(rec.IDposID))
                    {
                        case "refPRI":
                            cboRefPri.Value = rec.IDTypeID;
                            // Tag holds the last saved value; the ValueChanged handler reads it to
                            // delete the old row before inserting the new one.
                            cboRefPri.Tag = rec.IDTypeID;
                            break;
                        case "refSEC":
                            ReferDataSource.Rows.Add(rec.Rank, rec.IDTypeID);
                            break;
                        case "rendPRI":
                            cboRendPri.Value = rec.IDTypeID;
                            cboRendPri.Tag = rec.IDTypeID;
                            break;
                        case "rendSEC":
                            RendDataSource.Rows.Add(rec.Rank, rec.IDTypeID);
                            break;
                        case "rendLEG":
                            cboRendLeg.Value = rec.IDTypeID;
                            cboRendLeg.Tag = rec.IDTypeID;
                            break;
                        case "ref17a":
                            cboRef17a.Value = rec.IDTypeID;
                            cboRef17a.Tag = rec.IDTypeID;
                            break;
                        case "ent33a":
                            cboEnt33a.Value = rec.IDTypeID;
                            cboEnt33a.Tag = rec.IDTypeID;
                            break;
                        case "ent33b":
                            cboEnt33b.Value = rec.IDTypeID;
                            cboEnt33b.Tag = rec.IDTypeID;
                            break;
                    }
                }
            }
            catch (Exception ex)
            { Methods.DisplayEx("CarrierIdView.Initialize", ex.Message); }
            // Cleared even if loading failed, so later edits are saved.
            Loading = false;
        }

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        private ILocationData MyLoc
        {
            get { return TheUser.Location; }
        }
        private bool Loading { get; set; }
        private int CarrierID { get; set; }

        /// <summary>
        /// Copies this screen's full set of ID types onto each listed carrier through SaveRec. It
        /// returns true in every path; SaveRec shows its own errors.
        /// </summary>
        public bool ApplyToOthers(List<int> ids)
        {
            if (ids == null || ids.Count == 0) { return true; }

            foreach(int id in ids) { SaveRec(id); }
            return true;
        }

        #region Core methods

        /// <summary>
        /// Fills a combo with the location's ID types under a leading row of ID 0 with empty text.
        /// Selecting that row means no ID type, since every save path only stores values above 0.
        /// </summary>
        private void SetIDTypeList(UltraCombo cbo)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Qual");
            dt.Columns.Add("Description");

            dt.Rows.Add(0, "", "");

            foreach (IdAndDesc rec in MyLoc.GetIdTypes())
            {
                dt.Rows.Add(rec.ID, rec.Code, rec.Description);
            }

            cbo.DataSource = dt;
            cbo.ValueMember = "ID";
            cbo.DisplayMember = "Description";
            // Selects the empty row; during loading this fires ValueChanged, which Loading
            // suppresses.
            cbo.Value = 0;
        }

        private void LoadList()
        {
            try
            {
                SetIDTypeList(cboRefPri);
                SetIDTypeList(cboRendPri);
                SetIDTypeList(cboRendLeg);
                SetIDTypeList(cboRef17a);
                SetIDTypeList(cboEnt33a);
                SetIDTypeList(cboEnt33b);

            }
            catch (Exception ex)
            { Methods.DisplayEx("CarrierIdView.LoadList", ex.Message); }
        }

        /// <summary>
        /// Maps a numeric position ID to its name, the first match in Constants.IDposList, or ""
        /// when none matches.
        /// </summary>
        private string GetIDpos(int IDposID)
        {
            IEnumerable<IdAndDesc> idList = Constants.IDposList.Where(x => x.ID == IDposID);
            if (idList.Any()) { return idList.First().Description; }
            return "";
        }

        /// <summary>
        /// Reverse lookup, case-insensitive, so "Ent33a" and "ent33a" both find the same entry;
        /// returns 0 when no name matches.
        /// </summary>
        private int GetIDposID(string IDpos)
        {
            IEnumerable<IdAndDesc> idList = Constants.IDposList.Where(x => x.Description.ToLower() == IDpos.ToLower());
            if (idList.Any()) { return idList.First().ID; }
            return 0;
        }

        /// <summary>
        /// Replaces all ID types of carrier id with the current screen: clears them, then inserts
        /// each combo with a value above 0 at ordinal 1, then every secondary grid row with its
        /// rank. Returns false after showing the error if any step throws.
        /// </summary>
        private bool SaveRec(int id)
        {
            try
            {
                using (CarrierBp bp = new CarrierBp(TheUser.ConnectionString))
                {
                    // Delete any existing ID types
                    bp.ClearCarrierIdTypes(id);

                    // Add back any
                    if (cboRefPri.Value != null && Convert.ToInt32(cboRefPri.Value) > 0) { bp.InsertCarrierIdType(id, GetIDposID("refPRI"), 1, (int)cboRefPri.Value); }
                    // Each combo is stored only when it holds a real selection; the empty row's 0
                    // and a null value are skipped.
                    if (cboRendPri.Value != null && Convert.ToInt32(cboRendPri.Value) > 0) { bp.InsertCarrierIdType(id, GetIDposID("rendPRI"), 1, (int)cboRendPri.Value); }
                    if (cboRendLeg.Value != null && Convert.ToInt32(cboRendLeg.Value) > 0) { bp.InsertCarrierIdType(id, GetIDposID("rendLEG"), 1, (int)cboRendLeg.Value); }
                    if (cboRef17a.Value != null && Convert.ToInt32(cboRef17a.Value) > 0) { bp.InsertCarrierIdType(id, GetIDposID("ref17a"), 1, (int)cboRef17a.Value); }
                    if (cboEnt33a.Value != null && Convert.ToInt32(cboEnt33a.Value) > 0) { bp.InsertCarrierIdType(id, GetIDposID("ent33a"), 1, (int)cboEnt33a.Value); }
                    if (cboEnt33b.Value != null && Convert.ToInt32(cboEnt33b.Value) > 0) { bp.InsertCarrierIdType(id, GetIDposID("ent33b"), 1, (int)cboEnt33b.Value); }

                    // Grid rows keep their own rank, so the copy preserves the on-screen order of
                    // secondary IDs.
                    foreach (UltraGridRow row in dgRefSec.Rows)
                    { bp.InsertCarrierIdType(id, GetIDposID("refSEC"), row.GRank(), row.GIDTypeID()); }

                    foreach (UltraGridRow row in dgRendSec.Rows)
                    { bp.InsertCarrierIdType(id, GetIDposID("rendSEC"), row.GRank(), row.GIDTypeID()); }
                }

                return true;
            }
            catch (Exception ex)
            { Methods.DisplayEx("CarrierIdView.SaveRec", ex.Message); }

            return false;
        }

        /// <summary>
        /// Shows a multi-select dialog of the location's ID types and appends each pick to the data
        /// source, returning the ID type with its ordinal so the caller can store them. On an error
        /// it shows it and returns what was added so far.
        /// </summary>
        private List<IdAndInt> AddID(UltraDataSource dataSource, UltraGrid grid)
        {
            List<IdAndInt> newTypes = new List<IdAndInt>();
            try
            {
                int ord; 
                foreach (IdAndDesc rec in Methods.MultiSelectCodeAndDesc(TheUser.Location.GetIdTypes(), "Select ID Type"))
                {
                    // The ordinal is the grid's row count plus one, read before each add; with two
                    // rows shown, the first pick gets ordinal 3.
                    ord = grid.Rows.Count + 1;
                    dataSource.Rows.Add(ord, rec.ID);
                    newTypes.Add(new IdAndInt(rec.ID, ord));
                }

            }
            catch (Exception ex)
            { Methods.DisplayEx("CarrierIdView.AddID", ex.Message); }

            return newTypes;
        }

        /// <summary>
        /// Opens its own CarrierBp for a single insert against CarrierID.
        /// </summary>
        private void InsertCarrierIdType(int IDposID, int Ordinal, int IDTypeID)
        {
            using (CarrierBp bp = new CarrierBp(TheUser.ConnectionString))
                InsertCarrierIdType(bp, IDposID, Ordinal, IDTypeID);
        }

        /// <summary>
        /// Reuses the caller's CarrierBp so a batch of inserts shares one instance.
        /// </summary>
        private void InsertCarrierIdType(CarrierBp bp, int IDposID, int Ordinal, int IDTypeID)
        {
            bp.InsertCarrierIdType(CarrierID, IDposID, Ordinal, IDTypeID);
        }

        /// <summary>
        /// Turns a combo change into a delete of the old type and an insert of the new one at
        /// ordinal 1. A zero on either side skips that step, so choosing the empty row only deletes
        /// and a first choice only inserts.
        /// </summary>
        private void UpdateCarrierIdType(int IDposID, int LastIdTypeID, int NewIdTypeID)
        {
            using (CarrierBp bp = new CarrierBp(TheUser.ConnectionString))
            {
                if (LastIdTypeID > 0) { DeleteCarrierIdType(bp, IDposID, LastIdTypeID); }
                if (NewIdTypeID > 0) { InsertCarrierIdType(IDposID, 1, NewIdTypeID); }
            }
        }

        private void DeleteCarrierIdType(int IDposID, int IDTypeID)
        {
            using (CarrierBp bp = new CarrierBp(TheUser.ConnectionString))
                DeleteCarrierIdType(bp, IDposID, IDTypeID);
        }

        /// <summary>
        /// Removes one ID type from one position for CarrierID.
        /// </summary>
        private void DeleteCarrierIdType(CarrierBp bp, int IDposID, int IDTypeID)
        {
            bp.DeleteCarrierIdType(CarrierID, IDposID, IDTypeID);
        }

        /// <summary>
        /// Renumbers every row's Ordinal to its display index plus one, then sends the whole list
        /// in one call. With rows A, B, C, moving C up gives A, C, B with C stored as 2 and B as 3.
        /// </summary>
        private void UpdateOrdinals(UltraGrid grid, int IDposID)
        {
            List<CarrierIdType> ordinals = new List<CarrierIdType>();
            foreach(UltraGridRow row in grid.Rows)
            {
                row.SetCellValue("Ordinal", row.Index + 1);
                ordinals.Add(new CarrierIdType(IDposID, row.GOrdinal(), row.GIDTypeID()));
            }

            using (CarrierBp bp = new CarrierBp(TheUser.ConnectionString))
                bp.UpdateCarrierIdTypeOrdinals(CarrierID, ordinals);
        }



        #endregion
        #region Form events

        #endregion
        #region Control events

        /// <summary>
        /// Writes the change at once unless loading, then stores the new value in Tag as the next
        /// "last" value. The other five combo handlers follow the same steps for their own
        /// position.
        /// </summary>
        private void cboRefPri_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) { return; }
            this.ShowWaitCursor();
            int last = 0;
            // Tag is null until a value has been loaded or saved, so the first change has nothing
            // to delete.
            if (cboRefPri.Tag != null) { last = (int)cboRefPri.Tag; }
            UpdateCarrierIdType(GetIDposID("refPRI"), last, cboRefPri.Value == null ? 0 : (int)cboRefPri.Value);
            cboRefPri.Tag = cboRefPri.Value;
            this.ShowDefaultCursor();
        }

        private void cboRendPri_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) { return; }
            this.ShowWaitCursor();
            int last = 0;
            if (cboRendPri.Tag != null) { last = (int)cboRendPri.Tag; }
            UpdateCarrierIdType(GetIDposID("rendPRI"), last, cboRendPri.Value == null ? 0 : (int)cboRendPri.Value);
            cboRendPri.Tag = cboRendPri.Value;
            this.ShowDefaultCursor();
        }

        private void cboRendLeg_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) { return; }
            this.ShowWaitCursor();
            int last = 0;
            if (cboRendLeg.Tag != null) { last = (int)cboRendLeg.Tag; }
            UpdateCarrierIdType(GetIDposID("rendLEG"), last, cboRendLeg.Value == null ? 0 : (int)cboRendLeg.Value);
            cboRendLeg.Tag = cboRendLeg.Value;
            this.ShowDefaultCursor();
        }
        private void cboRef17a_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) { return; }
            this.ShowWaitCursor();
            int last = 0;
            if (cboRef17a.Tag != null) { last = (int)cboRef17a.Tag; }
            UpdateCarrierIdType(GetIDposID("ref17a"), last, cboRef17a.Value == null ? 0 : (int)cboRef17a.Value);
            cboRef17a.Tag = cboRef17a.Value;
            this.ShowDefaultCursor();
        }

        private void cboEnt33a_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) { return; }
            this.ShowWaitCursor();
            int last = 0;
            if (cboEnt33a.Tag != null) { last = (int)cboEnt33a.Tag; }
            // The capitalised name still resolves, because GetIDposID compares names
            // case-insensitively.
            UpdateCarrierIdType(GetIDposID("Ent33a"), last, cboEnt33a.Value == null ? 0 : (int)cboEnt33a.Value);
            cboEnt33a.Tag = cboEnt33a.Value;
            this.ShowDefaultCursor();
        }

        private void cboEnt33b_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) { return; }
            this.ShowWaitCursor();
            int last = 0;
            if (cboEnt33b.Tag != null) { last = (int)cboEnt33b.Tag; }
            UpdateCarrierIdType(GetIDposID("Ent33b"), last, cboEnt33b.Value == null ? 0 : (int)cboEnt33b.Value);
            cboEnt33b.Tag = cboEnt33b.Value;
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Shared by all six combos; hiding the ID column leaves the code and description visible
        /// in each dropdown.
        /// </summary>
        private void Combo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].HideGridCol("ID");
            ((UltraCombo)sender).SizeCombo();
        }

        /// <summary>
        /// Handles the three button columns of the referring secondary grid. Delete removes the
        /// stored row first, then the grid row without a prompt; moves reorder the grid and then
        /// store every ordinal.
        /// </summary>
        private void dgRefSec_ClickCellButton(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "delete":
                    DeleteCarrierIdType(GetIDposID("refSEC"), e.Cell.Row.GIDTypeID());
                    e.Cell.Row.Delete(false);
                    return;
                case "move_up":
                    // At the top row nothing moves, but the ordinals are still renumbered and
                    // saved.
                    if (e.Cell.Row.Index > 0)
                    { dgRefSec.Rows.Move(e.Cell.Row, e.Cell.Row.Index - 1); }
                    UpdateOrdinals(dgRefSec, GetIDposID("refSEC"));
                    return;
                case "move_down":
                    if (e.Cell.Row.Index < dgRefSec.Rows.Count - 1)
                    { dgRefSec.Rows.Move(e.Cell.Row, e.Cell.Row.Index + 1); }
                    UpdateOrdinals(dgRefSec, GetIDposID("refSEC"));
                    return;
            }
        }

        /// <summary>
        /// Shared by both secondary grids. The "id" value list lets the IDTypeID column show "code
        /// - description" instead of the raw integer; it is cleared first so a repeated layout does
        /// not add duplicates.
        /// </summary>
        private void Grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            layout.ValueLists.Clear();
            layout.ValueLists.Add("id");
            foreach (IdAndDesc id in TheUser.Location.GetIdTypes())
            {
                layout.ValueLists["id"].ValueListItems.Add(id.ID, id.Code + " - " + id.Description);
            }

            // Gives each button column its image and centred alignment.
            band.FormatFuncCol("delete", Methods.GetAppImage(Images.Img.Delete), HAlign.Center);
            band.FormatFuncCol("move_up", Methods.GetAppImage(Images.Img.Up), HAlign.Center);
            band.FormatFuncCol("move_down", Methods.GetAppImage(Images.Img.Down), HAlign.Center);

            band.Columns["IDTypeID"].ValueList = layout.ValueLists["id"];
        }

        /// <summary>
        /// Same steps as the referring grid's handler, applied to the rendering grid and its
        /// position.
        /// </summary>
        private void dgRendSec_ClickCellButton(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "delete":
                    DeleteCarrierIdType(GetIDposID("rendSEC"), e.Cell.Row.GIDTypeID());
                    e.Cell.Row.Delete(false);
                    return;
                case "move_up":
                    if (e.Cell.Row.Index > 0)
                    { dgRendSec.Rows.Move(e.Cell.Row, e.Cell.Row.Index - 1); }
                    UpdateOrdinals(dgRendSec, GetIDposID("rendSEC"));
                    return;
                case "move_down":
                    if (e.Cell.Row.Index < dgRendSec.Rows.Count - 1)
                    { dgRendSec.Rows.Move(e.Cell.Row, e.Cell.Row.Index + 1); }
                    UpdateOrdinals(dgRendSec, GetIDposID("rendSEC"));
                    return;
            }
        }

        /// <summary>
        /// For "add", the chosen types are added to the grid by AddID, then each is inserted at its
        /// returned ordinal through one shared CarrierBp. A wait cursor is shown while this runs.
        /// </summary>
        private void tbmRefSec_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Tool.Key)
            {
                case "add":
                    using (CarrierBp bp = new CarrierBp(TheUser.ConnectionString))
                        foreach (IdAndInt id in AddID(ReferDataSource, dgRefSec))
                        { this.InsertCarrierIdType(bp, GetIDposID("refSEC"), id.Value, id.ID); }
                    break;
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Same as the referring toolbar handler, for the rendering grid and its position.
        /// </summary>
        private void tbmRendSec_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Tool.Key)
            {
                case "add":
                    using (CarrierBp bp = new CarrierBp(TheUser.ConnectionString))
                        foreach (IdAndInt id in AddID(RendDataSource, dgRendSec))
                        { this.InsertCarrierIdType(bp, GetIDposID("rendSEC"), id.Value, id.ID); }
                    break;
            }
            this.ShowDefaultCursor();
        }
        #endregion

    }
}
