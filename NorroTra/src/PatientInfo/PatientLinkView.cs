/*
 * Shows the current patient's links to patient records at other facilities in a two-band grid:
 * each link is a parent row and the case-to-case links under it are child rows. Initialize must
 * run first, because it sets the patient ID that every query uses. From the grid and toolbar the
 * user can add a patient link (the work is left to the OnAdd subscriber), add a case link through
 * two search dialogs, toggle sync flags, and delete links. After each change the code either
 * rebuilds the data with LoadData or edits the grid row in place, and most changes raise OnUpdate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientLinkView : UserControl
    {
        /// <summary>
        /// The toolbar button is created with key "add", which is the key Tbm_ToolClick checks for.
        /// </summary>
        public PatientLinkView()
        {
            InitializeComponent();

            Tbm.FormatToolbarManager();
            Tbm.AddButtonTool("add", "Add Link", "add");
        }

        /// <summary>
        /// The subscriber sets the args' Value to true when it has added a link; only then does
        /// AddPatientLink reload the grid.
        /// </summary>
        public event EventHandler<BoolEventArgs> OnAdd;

        /// <summary>
        /// Raised after a case link is inserted or after either kind of link is deleted, so the
        /// host can refresh related views.
        /// </summary>
        public event EventHandler OnUpdate;

        private IUserInfo TheUser { get { return Constants.TheUser; } }

        /// <summary>
        /// Its Key is passed to every PatientLinkBp call and scopes the reads and writes to the
        /// user's location.
        /// </summary>
        private ILocationData MyLoc { get { return TheUser.Location; } }

        /// <summary>
        /// Set only by Initialize; it stays 0 until then, so LoadData and AddRecordLink must not
        /// run earlier.
        /// </summary>
        private int PatientID { get; set; }

        private IPatientData PatientData { get { return MyLoc.GetMyPatient(PatientID); } }

        public void Initialize(int patientId)
        {
            PatientID = patientId;

            LoadData();
        }

        /// <summary>
        /// Fetches the expanded links, rebuilds a fresh parent/child DataSet and rebinds the grid.
        /// On a fetch error it shows the message and returns false, and the grid keeps whatever it
        /// was bound to before.
        /// </summary>
        private bool LoadData()
        {
            List<PatientLinkExpanded> patientLinks;

            try
            {
                using (var data = new CydeVo.PatientLinkBp(TheUser.ConnectionString))
                {
                    patientLinks = data.GetPatientLinksExpanded(MyLoc.Key, PatientID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PatientLinkView.LoadData", ex.Message);
                return false;
            }

            // The first table holds one row per patient link and the second holds that link's case
            // records; the grid shows them as bands 0 and 1.
            var ds = new DataSet();

            ds.Tables.Add("PatientRec");
            ds.Tables[0].Columns.Add("ID", typeof(int));
            ds.Tables[0].Columns.Add("FacilityID", typeof(int));
            ds.Tables[0].Columns.Add("Location");
            ds.Tables[0].Columns.Add("OtherPatientID", typeof(int));
            ds.Tables[0].Columns.Add("AcctNo");
            ds.Tables[0].Columns.Add("AllowSync", typeof (bool));

            ds.Tables.Add("OtherRec");
            ds.Tables[1].Columns.Add("ID", typeof(int));
            ds.Tables[1].Columns.Add("PatientLinkID", typeof(int));
            ds.Tables[1].Columns.Add("ThisID", typeof(int));
            ds.Tables[1].Columns.Add("OtherID", typeof(int));
            ds.Tables[1].Columns.Add("OtherDescription");
            ds.Tables[1].Columns.Add("ThisDescription");
            ds.Tables[1].Columns.Add("AllowSync", typeof(bool));

            foreach (var p in patientLinks)
            {
                ds.Tables[0].Rows.Add(p.ID, p.FacilityID, p.Location, p.OtherPatientID, p.AcctNo, p.AllowSync);

                // Only records whose RecordType is "PatientCase" become child rows; records of
                // other types are not shown.
                foreach(var r in p.Records.Where(x => x.RecordType == "PatientCase"))
                {
                    ds.Tables[1].Rows.Add(r.ID, r.PatientLinkID, r.ThisID, r.OtherID, r.OtherDescription, r.ThisDescription, r.AllowSync);
                }
            }

            // The relation nests each child row under the parent whose ID equals its
            // PatientLinkID. It also creates the second grid band that ListGrid_InitializeLayout
            // reads as Bands[1].
            ds.Relations.Add("PatientLink", ds.Tables[0].Columns["ID"], ds.Tables[1].Columns["PatientLinkID"]);

            // Binding by the parent table name makes PatientRec the top band and lets the grid
            // follow the relation down to OtherRec.
            ListGrid.SetDataBinding(ds, "PatientRec");
            
            return true;
        }

        private void AddPatientLink()
        {
            var args = new BoolEventArgs();

            OnAdd?.Invoke(this, args);

            if (args.Value)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Lets the user pair one active, not-yet-linked case of this patient with one active,
        /// not-yet-linked case of the linked patient at the other facility, then saves the pair as
        /// a PatientCase record under the given link. Each early return is silent unless a message
        /// is shown just before it.
        /// </summary>
        private void AddRecordLink(int patientLinkId)
        {
            // ListGrid.Rows holds only the top-band rows, so this matches the patient link itself;
            // with no match, nothing happens.
            var filtered = ListGrid.Rows.Where(x => x.GId() == patientLinkId);

            if (!filtered.Any())
            {
                return;
            }

            var sourcePatientId = PatientID;

            var destFacilityId = filtered.First().GFacilityID();

            var destPatientId = filtered.First().GInt("OtherPatientID");

            // The destination database is looked up by the linked facility's ID; if the user has
            // none for it, the method stops.
            var destDb = TheUser.GetDatabase(destFacilityId);

            if (destDb == null)
            {
                return;
            }

            List<PatientCase> sourceCases;
            List<PatientCase> destCases;

            List<PatientLink> links;

            try
            {
                using (var sp = new CydeVo.PatientBp(TheUser.ConnectionString))
                {
                    sourceCases =
                        sp.GetPatientCaseList(sourcePatientId).Where(x => x.Active)
                            .ToList();
                }

                // Destination cases are read through an authenticated connection built from the
                // API URL, the destination database name and the user's login token for that
                // facility, not through the user's own connection string.
                using (var sp = new CydeVo.PatientBp(CydeVo.Connectivity.GetUserAuth(TheUser.ApiUrl, destDb.DbName, TheUser.GetLoginToken(destFacilityId))))
                {
                    destCases =
                        sp.GetPatientCaseList(destPatientId).Where(x => x.Active)
                            .ToList();
                }

                using (var data = new CydeVo.PatientLinkBp(TheUser.ConnectionString))
                {
                    // All links of this patient are loaded; the loops below keep only those
                    // pointing at the destination facility.
                    links = data.GetPatientLinks(MyLoc.Key, sourcePatientId);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PatientLinkView.AddRecordLink", ex.Message);
                return;
            }

            // weed out existing links

            for (var i = sourceCases.Count - 1; i >= 0; i--)
            {
                foreach (var pt in links.Where(x => x.FacilityID == destFacilityId))
                {
                    if (pt.Records.Any(x => x.RecordType == "PatientCase" && x.ThisID == sourceCases[i].ID ))
                    {
                        sourceCases.RemoveAt(i);
                        break;
                    }
                }
            }

            if (sourceCases.Count == 0)
            {
                Methods.DisplayMsg("There are no other cases to link.", "Link Patient Cases");
                return;
            }

            // Same backward filter for destination cases, matched on OtherID, so neither side of
            // an existing pair can be chosen again.
            for (var i = destCases.Count - 1; i >= 0; i--)
            {
                foreach (var pt in links.Where(x => x.FacilityID == destFacilityId))
                {
                    if (pt.Records.Any(x => x.RecordType == "PatientCase" && x.OtherID == destCases[i].ID))
                    {
                        destCases.RemoveAt(i);
                        break;
                    }
                }
            }

            if (destCases.Count == 0)
            {
                Methods.DisplayMsg("There are no other destination cases to link.", "Link Patient Cases");
                return;
            }

            // One table is filled for the first dialog and then refilled for the second; its
            // columns match the Cf definitions passed to SearchPresenter.
            var dt = new DataTable();

            dt.Columns.Add("ID", typeof (int));
            dt.Columns.Add("EntryDate", typeof (DateTime));
            dt.Columns.Add("Display");

            foreach (var x in sourceCases)
            {
                dt.Rows.Add(x.ID, x.EntryDate, x.Display);
            }

            int thisId;

            using (var form = new SearchPresenter("Select a Case", dt, "Select the case you would like to link", null,
                new List<Cf>
                {
                    new Cf("EntryDate", "Entered", ColType.Date), 
                    new Cf("Display", "Case")
                }, true))
            {
                form.Start();

                // A SelectedID of 0 means no case was chosen, and the whole operation is dropped
                // with nothing saved.
                if (form.SelectedID == 0)
                {
                    return;
                }

                thisId = form.SelectedID;
            }

            // Clearing only the rows keeps the column schema for the destination list.
            dt.Rows.Clear();

            foreach (var x in destCases)
            {
                dt.Rows.Add(x.ID, x.EntryDate, x.Display);
            }

            using (var form = new SearchPresenter("Select a Destination Case", dt, "Select the case in " + destDb.Location + " you would like to link to", null,
                new List<Cf>
                {
                    new Cf("EntryDate", "Entered", ColType.Date), 
                    new Cf("Display", "Case")
                }, true))
            {
                form.Start();

                if (form.SelectedID == 0)
                {
                    return;
                }

                var destId = form.SelectedID;

                try
                {
                    using (var data = new CydeVo.PatientLinkBp(TheUser.ConnectionString))
                    {
                        // New case links always start with AllowSync true; ThisID is the local
                        // case and OtherID the destination case.
                        data.InsertPatientLinkRecord(MyLoc.Key, new PatientLinkRecord
                        {
                            PatientLinkID = patientLinkId,
                            RecordType = "PatientCase",
                            ThisID = thisId,
                            OtherID = destId,
                            AllowSync = true
                        });
                    }

                    // The grid is rebuilt first, so the new child row is shown before listeners
                    // are told about the change.
                    LoadData();

                    OnUpdate?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("PatientLinkView.AddRecordLink", ex.Message);
                }
            }
        }

        #region Events

        /// <summary>
        /// Sync, add and delete are unbound button columns and get added only if missing, because
        /// this handler runs again each time LoadData rebinds the grid. The child band gets Sync
        /// and delete but no add.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;

            var band = layout.Bands[0];
            var sub = layout.Bands[1];

            layout.RemoveActiveAndSelectedAppearances();

            if (!band.Columns.Exists("Sync"))
            {
                band.Columns.Add("Sync");
            }

            if (!sub.Columns.Exists("Sync"))
            {
                sub.Columns.Add("Sync");
            }

            if (!band.Columns.Exists("add"))
            {
                band.Columns.Add("add");
            }

            if (!band.Columns.Exists("delete"))
            {
                band.Columns.Add("delete");
            }

            if (!sub.Columns.Exists("delete"))
            {
                sub.Columns.Add("delete");
            }

            band.HideGridCols();
            band.ShowGridCols(new[] { "Location", "AcctNo", "Sync", "add", "delete" });

            band.SetColHeader("AcctNo", "Acct. No");

            // Every Sync button starts with the empty-square image; ListGrid_InitializeRow swaps
            // it for rows whose AllowSync is set.
            band.FormatFuncCol("Sync", "Sync", Properties.Resources.square, false);
            band.FormatFuncCol("add", Properties.Resources.plus, HAlign.Center, "", 23);
            band.FormatFuncCol("delete", Properties.Resources.trash_alt, HAlign.Center, "", 23);

            sub.HideGridCols();
            sub.ShowGridCols(new[] { "OtherDescription", "ThisDescription", "Sync", "delete" });

            sub.SetColHeader("OtherDescription", "Case");
            sub.SetColHeader("ThisDescription", "Linked to");

            sub.FormatFuncCol("Sync", "Sync", Properties.Resources.square, false);
            sub.FormatFuncCol("delete", Properties.Resources.trash_alt, HAlign.Center, "", 23);

            ((UltraGrid) sender).SizeUltraGrid(true, true);
        }

        /// <summary>
        /// Runs for rows in both bands, so parent and child Sync buttons each show a checked or
        /// empty square that follows their own AllowSync.
        /// </summary>
        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.SetCellButtonImage("Sync",
                        e.Row.GBool("AllowSync") ? Properties.Resources.check_square : Properties.Resources.square);

            if (e.Row.Band.Index == 0)
            {
                e.Row.SetCellTooltip("add", "Add Link to Case");
            }
        }

        /// <summary>
        /// The branch order matters. Sync is handled first for both bands, and add exists only in
        /// the top band. Any other button on the top band is then treated as a patient-link delete,
        /// and a delete on the child band removes a single case link. Every path resets the cursor
        /// at the end or right before returning.
        /// </summary>
        private void ListGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();

            var row = e.Cell.Row;

           if (e.Cell.Column.Key == "Sync")
            {
                // The grid value is flipped first and the new value is saved. For example, true
                // becomes false in the grid and false is sent; if the save throws, the catch flips
                // it back to true.
                row.SetGridRowValue("AllowSync", !row.GBool("AllowSync"));
               
                try
                {
                    using (var data = new CydeVo.PatientLinkBp(TheUser.ConnectionString))
                    {
                        // The band decides the target: the top band updates the patient link's
                        // sync flag and the child band updates the case record's flag, both keyed
                        // by the row ID.
                        if (e.Cell.Column.Band.Index == 0)
                        {
                            data.UpdatePatientLinkAllowSync(MyLoc.Key, new CydeVo.IdAndBool(row.GId(), row.GBool("AllowSync")));
                        }
                        else
                        {
                            data.UpdatePatientLinkRecordAllowSync(MyLoc.Key, new CydeVo.IdAndBool(row.GId(), row.GBool("AllowSync")));
                        }
                    }
                }
                catch (Exception ex)
                {
                    row.SetGridRowValue("AllowSync", !row.GBool("AllowSync"));
                    Methods.DisplayEx("PatientLinkView.UpdateAllowSync", ex.Message);
                }
            }
            else if (e.Cell.Column.Key == "add")
            {
                AddRecordLink(row.GId());
            }
            else if (e.Cell.Column.Band.Index == 0)
            {
                if (e.Cell.Column.Key == "delete")
                {
                    if (!Methods.GetYesNo("Are you certain you want to delete the link to '" + row.GString("Location") + "'?", "Delete Patient Link"))
                    {
                        // The cursor is restored here because this early return skips the reset at
                        // the end of the method.
                        this.ShowDefaultCursor();
                        return;
                    }

                    try
                    {
                        using (var data = new CydeVo.PatientLinkBp(TheUser.ConnectionString))
                        {
                            data.DeletePatientLink(MyLoc.Key, row.GId());
                        }

                        // Passing false removes the row from the grid without the grid's own
                        // delete prompt, since the user has already confirmed; the grid is edited
                        // in place and not reloaded.
                        e.Cell.Row.Delete(false);

                        OnUpdate?.Invoke(this, EventArgs.Empty);
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("PatientLinkView.DeletePatientLink", ex.Message);
                    }
                }
            }
            else if (e.Cell.Column.Key == "delete")
            {
                if (!Methods.GetYesNo("Are you certain you want to delete the case link to " + row.GString("OtherDescription") + "?", "Delete Patient Case Link"))
                {
                    this.ShowDefaultCursor();
                    return;
                }

                try
                {
                    using (var data = new CydeVo.PatientLinkBp(TheUser.ConnectionString))
                    {
                        data.DeletePatientLinkRecord(MyLoc.Key, row.GId());
                    }

                    e.Cell.Row.Delete(false);

                    OnUpdate?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("PatientLinkView.DeletePatientCaseLink", ex.Message);
                }
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Only patient-link rows toggle expansion, showing or hiding their case links;
        /// double-clicks on child rows do nothing.
        /// </summary>
        private void ListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                e.Row.Expanded = !e.Row.Expanded;
            }
        }

        /// <summary>
        /// The wait cursor covers the whole add flow, including any dialog the OnAdd subscriber
        /// opens.
        /// </summary>
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            if (e.Tool.Key == "add")
            {
                AddPatientLink();
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// This closes the whole hosting form, not just this control.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        #endregion
    }
}
