/*
 * Loads a cash care plan into three child grids, raises events when totals change or reset buttons
 * are pressed, and writes the edited plan back. With a positive PatientID it loads that patient's
 * plan, otherwise the standard plan. When a patient plan is new or has no schedule, the schedule
 * is seeded from the FreqList returned by Helpers.GetTpForCarePlan. The cash grid and the DMPO
 * grid are handed the same Plan.StdList. Saving writes the plan header first, then deletes and
 * upserts the schedule rows and the cash rows, and a successful Save reloads everything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;

namespace NorroTra.Modules.CareCalc
{
    /// <summary>
    /// The cash (standard fee) care calculator: the visit schedule, the cash items and the
    /// discounted plan. Opened for a patient it loads and saves that patient's care plan; opened
    /// from setup (no patient) it edits the clinic's standard plan.
    /// </summary>
    public class StdCareCalcView : UserControl, IStdCareCalcView, ISetupView
    {
        private System.ComponentModel.IContainer components = null;
        private UltraPanel ToolPanel;
        private UltraButton SaveButton;
        private UltraButton SaveCloseButton;
        private UltraButton AddItemButton;
        private UltraButton ResetQtyButton;
        private UltraButton ResetPricesButton;
        private UltraLabel StatusLabel;
        private CarePlanSchedGrid SchedGrid;
        private Panel FeePanel;
        private StdFeeGrid StdFee;
        private DmpoGridView DmpoGrid;
        private Splitter FeeSplitter;

        public StdCareCalcView()
        {
            InitializeComponent();
        }

        #region IStdCareCalcView

        public event EventHandler ResetQty;
        public event EventHandler ResetPrices;
        public event EventHandler<IntEventArgs> CarePlanSchedVisitsChanged;
        public event EventHandler Calculate;
        public event EventHandler<GridRowEventArgs> ActivateRow;
        public event EventHandler<TextEventArgs> RemoveItem;
        public event EventHandler<CarePlanStdEventArgs> ItemsAdded;

        /// <summary>
        /// Zero until a plan is loaded, and also while the loaded plan has never been saved.
        /// </summary>
        public int CarePlanID => Plan?.ID ?? 0;
        /// <summary>
        /// Read from the logged-in user's location on every access, not cached.
        /// </summary>
        public int DaysOpen => Constants.TheUser.Location.SchedulerData.DaysOpen;
        /// <summary>
        /// Setup hosting passes 0, so the same control then edits the standard plan instead of a
        /// patient's.
        /// </summary>
        public bool ForPatient => PatientID > 0;
        /// <summary>
        /// Empty unless the setup overload of Initialize has run.
        /// </summary>
        public string Key { get; private set; } = "";
        public int PatientID { get; private set; }
        public int SchedTotalVisits => SchedGrid.TotalVisits;
        public decimal StdFeeTotal => StdFee.Total;

        #endregion

        private int PatientFinCatID { get; set; }
        private CarePlan Plan { get; set; }
        /// <summary>
        /// True while LoadPlan fills the grids, so the TotalChanged handlers skip Calculate during
        /// loading; LoadPlan raises a single Calculate once loading ends.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// With a patient the patient's saved cash plan is loaded; without one, the clinic's
        /// standard plan.
        /// </summary>
        public void Initialize(int PatientID = 0, int PatientFinCatID = 0)
        {
            // Both IDs must be set before LoadPlan, because it reads ForPatient and
            // PatientFinCatID.
            this.PatientID = PatientID;
            this.PatientFinCatID = PatientFinCatID;
            LoadPlan();
        }

        /// <summary>
        /// Hosted as a setup screen: the standard plan, closed with its parent form.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            // The button's handler closes ParentForm, so it is only shown when a parent form was
            // supplied.
            SaveCloseButton.Visible = parentForm != null;
            Initialize(0, 0);
        }

        private void LoadPlan()
        {
            Loading = true;
            try
            {
                if (ForPatient)
                {
                    Plan = Helpers.GetPatCarePlan(PatientFinCatID, 0);
                    // Runs for a plan never saved (ID 0) or one with an empty schedule; the seeded
                    // rows carry no ID, so the next save inserts them.
                    if (Plan.ID == 0 || Plan.SchedList.Count == 0)
                    {
                        var tp = Helpers.GetTpForCarePlan(PatientID, PatientFinCatID);
                        if (tp != null && tp.FreqList != null && tp.FreqList.Count > 0)
                        {
                            Plan.SchedList.Clear();
                            // Rows are added in Ordinal order, so the grid shows them in that
                            // sequence.
                            foreach (TpFreq tf in tp.FreqList.OrderBy(x => x.Ordinal))
                            {
                                Plan.SchedList.Add(new CarePlanSched(tf.FreqNum, tf.FreqTimeSpan, tf.Interval, tf.DurNum, tf.DurTimeSpan));
                            }
                        }
                    }
                }
                else
                {
                    using (var bp = new PatientBp(Constants.TheUser.ConnectionString))
                    {
                        Plan = bp.GetStdCarePlan();
                    }
                }
                // Null lists become empty ones so the grids and AddItems, which selects from
                // StdList, always get a list.
                Plan.SchedList = Plan.SchedList ?? new List<CarePlanSched>();
                Plan.StdList = Plan.StdList ?? new List<CarePlanStd>();

                // StdFee and DmpoGrid receive the same Plan.StdList instance.
                StdFee.Initialize(this, Plan.StdList, "DMPO");
                DmpoGrid.Initialize(this, Plan.StdList, Plan.DiscPct, Plan.CapRate, Plan.VisitOverride, Plan.Visits);
                SchedGrid.Initialize(this, Plan.SchedList);
            }
            catch (Exception ex)
            {
                // Errors are shown, not rethrown. The finally block still clears Loading, and
                // Calculate below still runs.
                Methods.DisplayEx("StdCareCalcView.LoadPlan", ex.Message, false);
            }
            finally
            {
                Loading = false;
            }
            // Placed outside the try, so a recalculation is requested even when loading failed.
            Calculate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Writes the plan header, then the schedule and the cash rows; a new row's ID goes back
        /// into its grid row so the next save updates it.
        /// </summary>
        private bool SavePlan()
        {
            try
            {
                // UpdateData commits any cell still being edited, so the values read below include
                // the user's last keystroke.
                SchedGrid.PlanGrid.UpdateData();
                StdFee.StdGrid.UpdateData();
                var user = Constants.TheUser.UserLogin;
                using (var bp = new PatientBp(Constants.TheUser.ConnectionString))
                {
                    if (ForPatient)
                    {
                        // A new header's returned ID is stored in Plan.ID, so the schedule and
                        // cash rows below insert under it. Insert passes zeros for the last four
                        // values; update passes the plan's current values.
                        if (Plan.ID == 0)
                            Plan.ID = bp.InsertPatCarePlan(PatientFinCatID, 0, user, DmpoGrid.DiscPct, DmpoGrid.CapRate, DmpoGrid.VisitOverride, DmpoGrid.Visits, 0, 0, 0, 0);
                        else
                            bp.UpdatePatCarePlan(Plan.ID, user, DmpoGrid.DiscPct, DmpoGrid.CapRate, DmpoGrid.VisitOverride, DmpoGrid.Visits, Plan.NumDCCopay, Plan.NumPTCopay, Plan.NumExamCopay, (int)Plan.MaxPerYear);
                    }
                    else
                    {
                        // The standard header stores only the discount percent and the cap rate.
                        if (Plan.ID == 0)
                            Plan.ID = bp.InsertStdCarePlan(user, DmpoGrid.DiscPct, DmpoGrid.CapRate);
                        else
                            bp.UpdateStdCarePlan(Plan.ID, user, DmpoGrid.DiscPct, DmpoGrid.CapRate);
                    }

                    // Rows removed in the grid are deleted by ID before the remaining rows are
                    // written.
                    foreach (int id in SchedGrid.Deleted)
                    {
                        if (ForPatient) bp.DeletePatCarePlanSched(id); else bp.DeleteStdCarePlanSched(id);
                    }
                    // The ordinal restarts at 1 and follows displayed row order, so the third
                    // visible row is saved with ordinal 3.
                    int ordinal = 1;
                    foreach (UltraGridRow row in SchedGrid.Rows)
                    {
                        // An ID of 0 marks an unsaved row. The returned ID is written into the
                        // cell, so a second Save without a reload updates that row instead of
                        // inserting it again.
                        if (row.GId() == 0)
                        {
                            row.Cells["ID"].Value = ForPatient
                                ? bp.InsertPatCarePlanSched(Plan.ID, ordinal, row.GFreqNum(), row.GFreqTimeSpan(), row.GInterval(), row.GDurNum(), row.GDurTimeSpan())
                                : bp.InsertStdCarePlanSched(Plan.ID, ordinal, row.GFreqNum(), row.GFreqTimeSpan(), row.GInterval(), row.GDurNum(), row.GDurTimeSpan());
                        }
                        else if (ForPatient)
                            bp.UpdatePatCarePlanSched(row.GId(), ordinal, row.GFreqNum(), row.GFreqTimeSpan(), row.GInterval(), row.GDurNum(), row.GDurTimeSpan());
                        else
                            bp.UpdateStdCarePlanSched(row.GId(), ordinal, row.GFreqNum(), row.GFreqTimeSpan(), row.GInterval(), row.GDurNum(), row.GDurTimeSpan());
                        ordinal++;
                    }

                    foreach (int id in StdFee.Deleted)
                    {
                        if (ForPatient) bp.DeletePatCarePlanStdCPT(id); else bp.DeleteStdCarePlanCPT(id);
                    }
                    // Cash rows keep their own ordinal from the row, unlike schedule rows. Only
                    // patient rows carry a quantity.
                    foreach (UltraGridRow row in StdFee.StdGrid.Rows)
                    {
                        if (row.GId() == 0)
                        {
                            row.Cells["ID"].Value = ForPatient
                                ? bp.InsertPatCarePlanStdCPT(Plan.ID, row.GFeeSchedItemID(), 0, row.GQuantity(), row.GItem(), row.GCptCode(), row.GDescription(), row.GAmount(), row.GDec("ChusaAmount"), row.GBool("ChusaExc"), row.GOrdinal())
                                : bp.InsertStdCarePlanCPT(Plan.ID, row.GFeeSchedItemID(), 0, row.GItem(), row.GCptCode(), row.GDescription(), row.GAmount(), row.GDec("ChusaAmount"), row.GBool("ChusaExc"), row.GOrdinal());
                        }
                        else if (ForPatient)
                            bp.UpdatePatCarePlanStdCPT(row.GId(), row.GFeeSchedItemID(), 0, row.GQuantity(), row.GItem(), row.GCptCode(), row.GDescription(), row.GAmount(), row.GDec("ChusaAmount"), row.GBool("ChusaExc"), row.GOrdinal());
                        else
                            bp.UpdateStdCarePlanCPT(row.GId(), row.GFeeSchedItemID(), 0, row.GItem(), row.GCptCode(), row.GDescription(), row.GAmount(), row.GDec("ChusaAmount"), row.GBool("ChusaExc"), row.GOrdinal());
                    }
                }
                // Reached only if every write succeeded. Any exception returns false, and callers
                // then neither reload nor close.
                StatusLabel.Text = "Saved Care Plan.";
                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("StdCareCalcView.Save", ex.Message, false);
                return false;
            }
        }

        /// <summary>
        /// Offers the cash fee schedule's items not on the plan yet; the picked ones are added.
        /// </summary>
        private void AddItems()
        {
            var loc = Constants.TheUser.Location;
            // Without a cash fee schedule at the location, nothing can be offered, so the method
            // stops.
            if (loc.CashFeeSchedID == 0)
            {
                Methods.DisplayMsg("CASH Fee Schedule does not exist.");
                return;
            }
            var cfList = new List<Model.Cf>
            {
                new Model.Cf("Item"),
                new Model.Cf("CPTCode", "CPT Code"),
                new Model.Cf("Amount", "Amount", ColType.Money),
                new Model.Cf("Description"),
            };
            // Items whose FeeSchedItemID is already in the plan are excluded first. The loop then
            // drops any whose Item already has a row in the cash grid. It walks backward so
            // RemoveAt does not shift indexes still to be checked.
            var unused = loc.GetCashItemListForCarePlan(Plan.StdList.Select(x => x.FeeSchedItemID).ToList());
            for (int i = unused.Count - 1; i >= 0; i -= 1)
            {
                if (Helpers.GetCarePlanStdFromList(StdFee.StdGrid, unused[i].Item).Count > 0)
                    unused.RemoveAt(i);
            }
            using (var search = new NorroTra.Modules.Search.SearchPresenter("Add CPT Values", unused.ObjListToDt(""), "", null, cfList,
                    true, false, true, true,
                    false, false, 0, "",
                    null, false, false, false,
                    false, true, 600, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
            {
                search.Start();
                // A null selection adds nothing. Otherwise the picked rows go into the grid before
                // ItemsAdded is raised.
                if (search.SelectedRows != null)
                {
                    var items = new List<CarePlanStd>();
                    foreach (DataRow row in search.SelectedRows.Rows)
                        items.Add(new CarePlanStd(row));
                    StdFee.AddItems(items);
                    ItemsAdded?.Invoke(this, new CarePlanStdEventArgs(items));
                }
            }
            // Runs even when nothing was picked.
            StdFee.ActivateLastItem();
        }

        #region Control events

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The reload re-reads the plan and reinitializes all three grids, so they show stored
            // IDs and values.
            if (SavePlan()) LoadPlan();
            this.ShowDefaultCursor();
        }

        private void SaveCloseButton_Click(object sender, EventArgs e)
        {
            // The form stays open if the save failed, so the error can be seen and the edits are
            // not lost.
            if (SavePlan()) ParentForm?.Close();
        }

        private void AddItemButton_Click(object sender, EventArgs e)
        {
            AddItems();
        }

        private void ResetQtyButton_Click(object sender, EventArgs e)
        {
            ResetQty?.Invoke(this, EventArgs.Empty);
        }

        private void ResetPricesButton_Click(object sender, EventArgs e)
        {
            ResetPrices?.Invoke(this, EventArgs.Empty);
        }

        private void StdFee_ActivateRow(object sender, GridRowEventArgs e)
        {
            ActivateRow?.Invoke(this, e);
        }

        private void StdFee_RemoveItem(object sender, TextEventArgs e)
        {
            // Forwards the grid as sender, while ActivateRow above forwards this control.
            RemoveItem?.Invoke(sender, e);
        }

        private void StdFee_TotalChanged(object sender, DecimalEventArgs e)
        {
            // Skipped during LoadPlan, which raises one Calculate itself when loading ends.
            if (Loading) return;
            Calculate?.Invoke(this, EventArgs.Empty);
        }

        private void SchedGrid_TotalChanged(object sender, IntEventArgs e)
        {
            // Raised before the Loading check, so subscribers also receive the schedule total
            // produced while loading; only Calculate is suppressed then.
            CarePlanSchedVisitsChanged?.Invoke(this, e);
            if (Loading) return;
            Calculate?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WinForms docks in reverse order of addition, so ToolPanel sits on top, SchedGrid below
        /// it, and FeePanel fills the rest. Inside FeePanel, StdFee docks left, the splitter
        /// follows it, and DmpoGrid fills the remainder.
        /// </summary>
        private void InitializeComponent()
        {
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveCloseButton = new Infragistics.Win.Misc.UltraButton();
            this.AddItemButton = new Infragistics.Win.Misc.UltraButton();
            this.ResetQtyButton = new Infragistics.Win.Misc.UltraButton();
            this.ResetPricesButton = new Infragistics.Win.Misc.UltraButton();
            this.StatusLabel = new Infragistics.Win.Misc.UltraLabel();
            this.SchedGrid = new NorroTra.Modules.CareCalc.CarePlanSchedGrid();
            this.FeePanel = new System.Windows.Forms.Panel();
            this.StdFee = new NorroTra.Modules.CareCalc.StdFeeGrid();
            this.FeeSplitter = new System.Windows.Forms.Splitter();
            this.DmpoGrid = new NorroTra.Modules.CareCalc.DmpoGridView();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            this.FeePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.ClientArea.Controls.Add(this.SaveButton);
            this.ToolPanel.ClientArea.Controls.Add(this.SaveCloseButton);
            this.ToolPanel.ClientArea.Controls.Add(this.AddItemButton);
            this.ToolPanel.ClientArea.Controls.Add(this.ResetQtyButton);
            this.ToolPanel.ClientArea.Controls.Add(this.ResetPricesButton);
            this.ToolPanel.ClientArea.Controls.Add(this.StatusLabel);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1100, 40);
            this.ToolPanel.TabIndex = 0;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(5, 5);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(90, 30);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // SaveCloseButton
            // 
            this.SaveCloseButton.Location = new System.Drawing.Point(100, 5);
            this.SaveCloseButton.Name = "SaveCloseButton";
            this.SaveCloseButton.Size = new System.Drawing.Size(140, 30);
            this.SaveCloseButton.TabIndex = 1;
            this.SaveCloseButton.Text = "Save and Close";
            this.SaveCloseButton.Click += new System.EventHandler(this.SaveCloseButton_Click);
            // 
            // AddItemButton
            // 
            this.AddItemButton.Location = new System.Drawing.Point(250, 5);
            this.AddItemButton.Name = "AddItemButton";
            this.AddItemButton.Size = new System.Drawing.Size(130, 30);
            this.AddItemButton.TabIndex = 2;
            this.AddItemButton.Text = "Add Cash Item";
            this.AddItemButton.Click += new System.EventHandler(this.AddItemButton_Click);
            // 
            // ResetQtyButton
            // 
            this.ResetQtyButton.Location = new System.Drawing.Point(385, 5);
            this.ResetQtyButton.Name = "ResetQtyButton";
            this.ResetQtyButton.Size = new System.Drawing.Size(110, 30);
            this.ResetQtyButton.TabIndex = 3;
            this.ResetQtyButton.Text = "Reset Qtys";
            this.ResetQtyButton.Click += new System.EventHandler(this.ResetQtyButton_Click);
            // 
            // ResetPricesButton
            // 
            this.ResetPricesButton.Location = new System.Drawing.Point(500, 5);
            this.ResetPricesButton.Name = "ResetPricesButton";
            this.ResetPricesButton.Size = new System.Drawing.Size(120, 30);
            this.ResetPricesButton.TabIndex = 4;
            this.ResetPricesButton.Text = "Reset Prices";
            this.ResetPricesButton.Click += new System.EventHandler(this.ResetPricesButton_Click);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Location = new System.Drawing.Point(640, 10);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(450, 22);
            this.StatusLabel.TabIndex = 5;
            // 
            // SchedGrid
            // 
            this.SchedGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.SchedGrid.Location = new System.Drawing.Point(0, 40);
            this.SchedGrid.Name = "SchedGrid";
            this.SchedGrid.Size = new System.Drawing.Size(1100, 180);
            this.SchedGrid.TabIndex = 1;
            this.SchedGrid.TotalChanged += new System.EventHandler<ZendeTor.IntEventArgs>(this.SchedGrid_TotalChanged);
            // 
            // FeePanel
            // 
            this.FeePanel.Controls.Add(this.DmpoGrid);
            this.FeePanel.Controls.Add(this.FeeSplitter);
            this.FeePanel.Controls.Add(this.StdFee);
            this.FeePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FeePanel.Location = new System.Drawing.Point(0, 220);
            this.FeePanel.Name = "FeePanel";
            this.FeePanel.Size = new System.Drawing.Size(1100, 420);
            this.FeePanel.TabIndex = 2;
            // 
            // StdFee
            // 
            this.StdFee.Dock = System.Windows.Forms.DockStyle.Left;
            this.StdFee.Location = new System.Drawing.Point(0, 0);
            this.StdFee.Name = "StdFee";
            this.StdFee.Size = new System.Drawing.Size(620, 420);
            this.StdFee.TabIndex = 0;
            this.StdFee.ActivateRow += new System.EventHandler<ZendeTor.GridRowEventArgs>(this.StdFee_ActivateRow);
            this.StdFee.RemoveItem += new System.EventHandler<ZendeTor.TextEventArgs>(this.StdFee_RemoveItem);
            this.StdFee.TotalChanged += new System.EventHandler<ZendeTor.DecimalEventArgs>(this.StdFee_TotalChanged);
            // 
            // FeeSplitter
            // 
            this.FeeSplitter.Location = new System.Drawing.Point(620, 0);
            this.FeeSplitter.Name = "FeeSplitter";
            this.FeeSplitter.Size = new System.Drawing.Size(4, 420);
            this.FeeSplitter.TabIndex = 1;
            this.FeeSplitter.TabStop = false;
            // 
            // DmpoGrid
            // 
            this.DmpoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DmpoGrid.Location = new System.Drawing.Point(624, 0);
            this.DmpoGrid.Name = "DmpoGrid";
            this.DmpoGrid.Size = new System.Drawing.Size(476, 420);
            this.DmpoGrid.TabIndex = 2;
            // 
            // StdCareCalcView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FeePanel);
            this.Controls.Add(this.SchedGrid);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "StdCareCalcView";
            this.Size = new System.Drawing.Size(1100, 640);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.FeePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
