/*
 * A user control that shows one patient care plan's cost estimate: visit counts, service and
 * product totals, a per-visit detail grid and a patient-responsibility summary, with toolbar
 * actions to save, delete, reprice and print. One of the four Initialize overloads must run first.
 * Each sets Idx, the patient, case and PCP IDs, HasIns and Cpm, then InitLoadData builds the grids
 * and tables and calls LoadData. Cpm is the shared state: each edit changes Cpm.Visits, sends the
 * model to TpBp, replaces Cpm with the returned model, and calls LoadData to rebuild every table
 * from it. Reports fill the $...$ placeholders of HTML templates from Cpm and the patient record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Html;
using NorroTra.Modules.TpPcp;
using NorroTra.Properties;
using ZalmeTec;
using HAlign = Infragistics.Win.HAlign;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.CareCalc
{
   public partial class PcpCareCalcView : UserControl
   {
      /// <summary>
      /// Raised when a saved plan's database delete succeeds, when an unsaved plan is deleted from
      /// the toolbar, and when the PCP editor reports its own deletion.
      /// </summary>
      public event EventHandler OnDelete;
      /// <summary>
      /// Raised after the PCP editor saves. It carries the reloaded plan description and this
      /// view's Idx.
      /// </summary>
      public event EventHandler<TextEventArgs> OnHasDescription;

      /// <summary>
      /// These grids are created in InitLoadData, not by the designer, so they stay null until an
      /// Initialize overload runs; Dispose checks each one for null before unhooking its handlers.
      /// </summary>
      private UltraGrid TotalGrid;
      private UltraGrid ServiceGrid;
      private UltraGrid ProductGrid;
      private UltraGrid DetailGrid;
      /// <summary>
      /// Right-click menu for the service and product grids. ShowSummaryMenu builds it on first use
      /// and then reuses it; its Code holds the Item value of the row it was opened on.
      /// </summary>
      private PopupMenu PopupMenu;
      /// <summary>
      /// CareCalcSummary is the cash-only panel and CareCalcSummaryIns the insurance panel.
      /// SetPtResp creates the one HasIns calls for on the first load and refreshes it on each
      /// later LoadData.
      /// </summary>
      CareCalcSummary CareCalcSummary;
      CareCalcSummaryIns CareCalcSummaryIns;

      #region ToolBar

      /// <summary>
      /// Toolbar docked into ToolPanel and built in the constructor; Tbm_ToolClick matches its tool
      /// keys as strings.
      /// </summary>
      private readonly UltraToolbarsManager Tbm;
      /// <summary>
      /// Hidden until a saved plan is shown (overloads 3 and 4) or Save succeeds.
      /// </summary>
      private readonly ButtonTool DeleteTool;

      #endregion

      /// <summary>
      /// Each access walks from Constants.TheUser to its location and inventory, so these always
      /// follow the current user object.
      /// </summary>
      private IUserInfo TheUser => Constants.TheUser;
      private ILocationData MyLoc => TheUser.Location;
      private IInventoryData InvData => MyLoc.InventoryData;

      /// <summary>
      /// Caller-supplied index, echoed back in OnHasDescription.
      /// </summary>
      public int Idx { get; private set; }

      /// <summary>
      /// Backing tables for the three top grids. InitLoadData fixes their columns and LoadData
      /// rebuilds their rows from Cpm.
      /// </summary>
      private DataTable TotalDt { get; set; }
      private DataTable ServiceDt { get; set; }
      private DataTable ProductDt { get; set; }

      /// <summary>
      /// Two related tables: Summary (one row per visit) and Detail (one row per item in a visit).
      /// They are joined on VisitNo so DetailGrid shows each visit as a parent with its items as
      /// children.
      /// </summary>
      private DataSet Details { get; set; }

      private int PatientID { get; set; }
      private int PcpID { get; set; }
      public int PatientCaseID { get; private set; }

      private IPatientInsViewModel PatIns { get; set; }
      /// <summary>
      /// Zero when no primary insurance was loaded; the cov tool passes this to the coverage
      /// screen.
      /// </summary>
      private int PatientInsID => PatIns != null ? PatIns.ID : 0;

      /// <summary>
      /// Drives the whole layout: the insurance grid columns, the Insurance and Cash total rows,
      /// which summary control is used and which report template is used.
      /// </summary>
      private bool HasIns { get; set; }

      private decimal Total { get; set; }
      private decimal DmpoTotal { get; set; }

      /// <summary>
      /// Read live from Cpm, so they follow every replacement of Cpm by TpBp results.
      /// </summary>
      private int TotalVisits => Cpm.CarePlan.Visits;
      private int InsVisits => Cpm.CarePlan.InsVisits;

      /// <summary>
      /// Overloads 1 and 2 substitute an empty CarePlanModel when loading returns null. Overloads 3
      /// and 4 use the model as returned or as passed.
      /// </summary>
      public CarePlanModel Cpm { get; private set; }

      /// <summary>
      /// Re-resolved on every access from the patient and case. AddItemToVisits uses it to look up
      /// the CPT code an item carries in this case's fee schedule.
      /// </summary>
      private int FeeSchedID => MyLoc.GetMyPatient(PatientID).GetCase(PatientCaseID).FeeSchedID;

      /// <summary>
      /// Column keys of the three Dmpo amounts. They are shown, underlined and locked as a group in
      /// both DetailGrid bands.
      /// </summary>
      private string[] DmpoFields = new string[] { "Dmpo", "DmpoTax", "DmpoTotal" };

      /// <summary>
      /// True while LoadData rebinds the grids, so DetailGrid_CellChange ignores cell events raised
      /// by the rebuild instead of repricing.
      /// </summary>
      private bool Loading { get; set; }

      /// <summary>
      /// Builds only the toolbar; no data is loaded until an Initialize overload runs.
      /// </summary>
      public PcpCareCalcView()
      {
         InitializeComponent();

         Tbm = new UltraToolbarsManager { DockWithinContainer = ToolPanel };
         Tbm.FormatToolbarManager(5);

         Tbm.AddButtonTool("save", "", Resources.save_red);
         Tbm.AddButtonTool("cov", "Insurance Coverage", Resources.diamonds_4);
         Tbm.AddButtonTool("refresh_pricing", "Refresh Pricing", Resources.dollar_sign);
         Tbm.AddButtonTool("pcp", "View Care Plan", Resources.file_lines);
         Tbm.AddButtonTool("report", "Fin. Resp.", Resources.file_invoice);
         Tbm.AddButtonTool("gfe", "GFE", Resources.file_spreadsheet);
         Tbm.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
         // The spring takes up the free width, so the delete tool added after it sits at the far
         // end of the row.
         Tbm.AddSpringTool();

         DeleteTool = Tbm.AddButtonTool("delete", "", Resources.trash_alt);
         DeleteTool.SharedProps.Visible = false;

         Tbm.ToolClick += Tbm_ToolClick;

         // Default layout: the detail grid is hidden and the responsibility summary fills the
         // lower area. ShowDetailButton_Click switches between this and the detail layout.
         DetailPanel.Visible = false;
         InsRespPanel.Visible = false;
         RespPanel.Dock = DockStyle.Fill;
      }

      /// <summary>
      /// Loads the plan for a PCP ID. Cpm is cleared first and fetched only when pcpId is positive,
      /// so pcpId 0 yields an empty CarePlanModel. Insurance comes from the case's primary patient
      /// insurance. A PriPatientInsID of 0 or less means cash only and hides the coverage tool.
      /// </summary>
      public void Initialize(int idx, int pcpId, int patientCaseId, int patientId)
      {
         Idx = idx;
         PcpID = pcpId;
         PatientCaseID = patientCaseId;
         PatientID = patientId;
         Cpm = null;

         int patientInsId = MyLoc.GetMyPatient(PatientID).GetCase(PatientCaseID).PriPatientInsID;
         if (patientInsId > 0)
         {
            PatIns = TheUser.Location.GetMyPatient(PatientID).GetIns(patientInsId);
            HasIns = true;
         }
         else HasIns = false;

         if (!HasIns) Tbm.HideTool("cov");

         if (PcpID > 0)
         {
            using (var bp = new TpBp(TheUser.ConnectionString))
            {
               Cpm = bp.GetCarePlanModel(PcpID);
            }
         }

         if (Cpm == null)
         {
            Cpm = new CarePlanModel();
         }

         InitLoadData();
      }

      /// <summary>
      /// Builds the model from a Pcp object and the location's database name. Here HasIns depends
      /// only on whether the plan has insurance visits. PatIns is not assigned here, so
      /// PatientInsID can be 0 even when HasIns is true.
      /// </summary>
      public void Initialize(int idx, Pcp pcp, int patientId)
      {
         Idx = idx;
         PcpID = pcp.ID;
         PatientCaseID = pcp.PatientCaseID;
         PatientID = patientId;

         using (var bp = new TpBp(TheUser.ConnectionString))
         {
            Cpm = bp.GetCarePlanModel(MyLoc.DbName, pcp);
         }
         if (Cpm == null)
         {
            Cpm = new CarePlanModel();
         }

         HasIns = Cpm.CarePlan.InsVisits > 0;

         if (!HasIns) Tbm.HideTool("cov");

         InitLoadData();
      }

      /// <summary>
      /// Opens a saved care plan by its ID. PatientCaseID and PcpID are read from the loaded plan,
      /// so Cpm must come back non-null. The delete tool is shown unconditionally because the plan
      /// already exists.
      /// </summary>
      public void Initialize(int idx, int pcpCarePlanId, int patientId)
      {
         Idx = idx;
         PatientID = patientId;

         using (var bp = new TpBp(TheUser.ConnectionString))
         {
            Cpm = bp.GetModelForCarePlan(pcpCarePlanId);
         }

         PatientCaseID = Cpm.CarePlan.PatientCaseID;
         PcpID = Cpm.CarePlan.PcpID;

         int patientInsId = MyLoc.GetMyPatient(PatientID).GetCase(PatientCaseID).PriPatientInsID;
         if (patientInsId > 0)
         {
            PatIns = TheUser.Location.GetMyPatient(PatientID).GetIns(patientInsId);
            HasIns = true;
         }
         else HasIns = false;

         if (!HasIns) Tbm.HideTool("cov");

         DeleteTool.SharedProps.Visible = true;

         InitLoadData();
      }

      /// <summary>
      /// Shows a model the caller already holds. The case lookup runs only for a positive
      /// PatientCaseID, so a plan without a case is treated as cash only. Delete is offered only
      /// when the plan has a database ID.
      /// </summary>
      public void Initialize(int idx, int patientId, CarePlanModel cpm)
      {
         Idx = idx;
         PatientID = patientId;
         Cpm = cpm;

         PatientCaseID = Cpm.CarePlan.PatientCaseID;
         PcpID = Cpm.CarePlan.PcpID;

         int patientInsId = 0;
         if (PatientCaseID > 0)
         {
            patientInsId = MyLoc.GetMyPatient(PatientID).GetCase(PatientCaseID).PriPatientInsID;
         }
         if (patientInsId > 0)
         {
            PatIns = TheUser.Location.GetMyPatient(PatientID).GetIns(patientInsId);
            HasIns = true;
         }
         else HasIns = false;

         if (!HasIns) Tbm.HideTool("cov");

         DeleteTool.SharedProps.Visible = Cpm.CarePlan.ID > 0;

         InitLoadData();
      }

      /// <summary>
      /// Creates the tables and grids and binds them. The event handlers hooked here are the ones
      /// Dispose unhooks.
      /// </summary>
      private void InitLoadData()
      {
         TotalDt = new DataTable();
         TotalDt.Columns.Add("Description");
         // Typed as int so the grid treats Count as a number rather than text.
         TotalDt.Columns.Add("Count", typeof(int));

         // UpdateMode.OnCellChange commits each edit to the bound row as the cell changes.
         TotalGrid = new UltraGrid { Dock = DockStyle.Fill, UpdateMode = UpdateMode.OnCellChange, StyleSetName = "WhiteGrid" };
         TotalGridPanel.Controls.Add(TotalGrid);
         TotalGrid.InitializeLayout += TotalGrid_InitializeLayout;
         TotalGrid.InitializeRow += TotalGrid_InitializeRow;
         TotalGrid.ClickCellButton += TotalGrid_ClickCellButton;
         TotalGrid.DoubleClickCell += TotalGrid_DoubleClickCell;
         TotalGrid.DataSource = TotalDt;

         ServiceDt = new DataTable();
         ServiceDt.Columns.Add("CPTCode");
         ServiceDt.Columns.Add("Item");
         ServiceDt.Columns.Add("Description");
         ServiceDt.Columns.Add("Count", typeof(int));

         ServiceGrid = new UltraGrid { Dock = DockStyle.Fill, UpdateMode = UpdateMode.OnCellChange, StyleSetName = "WhiteGrid" };
         ServiceGridPanel.Controls.Add(ServiceGrid);
         // The service and product grids share one set of handlers, which tell the grids apart
         // only by sender.
         ServiceGrid.InitializeLayout += ItemSummaryGrid_InitializeLayout;
         ServiceGrid.InitializeRow += ItemSummaryGrid_InitializeRow;
         ServiceGrid.MouseUp += ItemSummaryGrid_MouseUp;
         ServiceGrid.DataSource = ServiceDt;

         ProductDt = new DataTable();
         ProductDt.Columns.Add("CPTCode");
         ProductDt.Columns.Add("Item");
         ProductDt.Columns.Add("Description");
         ProductDt.Columns.Add("Count", typeof(int));

         ProductGrid = new UltraGrid { Dock = DockStyle.Fill, UpdateMode = UpdateMode.OnCellChange, StyleSetName = "WhiteGrid" };
         ProductGridPanel.Controls.Add(ProductGrid);
         ProductGrid.InitializeLayout += ItemSummaryGrid_InitializeLayout;
         ProductGrid.InitializeRow += ItemSummaryGrid_InitializeRow;
         ProductGrid.MouseUp += ItemSummaryGrid_MouseUp;
         ProductGrid.DataSource = ProductDt;

         Details = new DataSet();
         // The Summary columns mirror the Detail columns, except that Ordinal exists only in
         // Summary and ExcDmpo only in Detail; DetailGrid_InitializeLayout refers to columns by
         // these keys.
         Details.Tables.Add("Summary");
         Details.Tables[0].AddIntColumn("VisitNo");
         Details.Tables[0].AddIntColumn("Ordinal");
         Details.Tables[0].AddBoolColumn("Ins");
         Details.Tables[0].AddStringColumn("CPTCode");
         Details.Tables[0].AddStringColumn("Item");
         Details.Tables[0].AddStringColumn("Description");
         Details.Tables[0].AddIntColumn("Units");
         Details.Tables[0].AddDecColumn("UnitPrice");
         Details.Tables[0].AddDecColumn("Allowed");
         Details.Tables[0].AddDecColumn("Deductible");
         Details.Tables[0].AddDecColumn("RunningDeductible");
         Details.Tables[0].AddDecColumn("RunningOopMax");
         Details.Tables[0].AddDecColumn("Copay");
         Details.Tables[0].AddDecColumn("Coins");
         Details.Tables[0].AddDecColumn("PriPmt");
         Details.Tables[0].AddDecColumn("Supp");
         Details.Tables[0].AddDecColumn("Tax");
         Details.Tables[0].AddDecColumn("PatResp");
         Details.Tables[0].AddDecColumn("Dmpo");
         Details.Tables[0].AddDecColumn("DmpoTax");
         Details.Tables[0].AddDecColumn("DmpoTotal");
         Details.Tables[0].AddStringColumn("Notes");

         Details.Tables.Add("Detail");
         Details.Tables[1].AddIntColumn("VisitNo");
         Details.Tables[1].AddBoolColumn("Ins");
         Details.Tables[1].AddStringColumn("CPTCode");
         Details.Tables[1].AddStringColumn("Item");
         Details.Tables[1].AddStringColumn("Description");
         Details.Tables[1].AddIntColumn("Units");
         Details.Tables[1].AddDecColumn("UnitPrice");
         Details.Tables[1].AddDecColumn("Allowed");
         Details.Tables[1].AddDecColumn("Deductible");
         Details.Tables[1].AddDecColumn("RunningDeductible");
         Details.Tables[1].AddDecColumn("RunningOopMax");
         Details.Tables[1].AddDecColumn("Copay");
         Details.Tables[1].AddDecColumn("Coins");
         Details.Tables[1].AddDecColumn("PriPmt");
         Details.Tables[1].AddDecColumn("Supp");
         Details.Tables[1].AddDecColumn("Tax");
         Details.Tables[1].AddDecColumn("PatResp");
         Details.Tables[1].AddDecColumn("Dmpo");
         Details.Tables[1].AddDecColumn("DmpoTax");
         Details.Tables[1].AddDecColumn("DmpoTotal");
         Details.Tables[1].AddDecColumn("ExcDmpo");
         Details.Tables[1].AddStringColumn("Notes");

         // With default constraints, the relation makes Summary.VisitNo unique and adds a foreign
         // key from Detail.VisitNo. LoadData must therefore add each visit once and add Summary
         // rows before their Detail rows.
         Details.Relations.Add("SummaryDetail", Details.Tables[0].Columns["VisitNo"], Details.Tables[1].Columns["VisitNo"]);

         // Not bound here; LoadData binds it after filling Details.
         DetailGrid = new UltraGrid { Dock = DockStyle.Fill, UpdateMode = UpdateMode.OnCellChange, StyleSetName = "WhiteGrid" };
         DetailPanel.Controls.Add(DetailGrid);
         DetailGrid.InitializeLayout += DetailGrid_InitializeLayout;
         DetailGrid.InitializeRow += DetailGrid_InitializeRow;
         DetailGrid.DoubleClickRow += DetailGrid_DoubleClickRow;
         DetailGrid.CellChange += DetailGrid_CellChange;
         DetailGrid.AfterRowExpanded += DetailGrid_AfterRowExpanded;
         // The collapse event shares the expand handler because both only refresh the Expand All
         // and Collapse All buttons.
         DetailGrid.AfterRowCollapsed += DetailGrid_AfterRowExpanded;

         LoadData();
      }

      /// <summary>
      /// Rebuilds all four tables from Cpm and restores the UI state; every change to Cpm ends by
      /// calling this.
      /// </summary>
      private void LoadData()
      {
         Loading = true;

         // Expanded visit numbers are saved because rebinding recreates the grid rows. They are
         // re-expanded by VisitNo at the end.
         List<int> expanded = new List<int>();
         foreach (var row in DetailGrid.Rows)
         {
            if (row.IsExpanded)
               expanded.Add(row.GInt("VisitNo"));
         }

         TotalDt.Rows.Clear();
         // Example: 12 visits with 8 insurance visits gives Total Visits 12, Insurance 8 and Cash
         // 4; without insurance only the first row is added.
         TotalDt.Rows.Add("Total Visits", Cpm.CarePlan.Visits);
         if (HasIns)
         {
            TotalDt.Rows.Add("Insurance", Cpm.CarePlan.InsVisits);
            TotalDt.Rows.Add("Cash", Cpm.CarePlan.Visits - Cpm.CarePlan.InsVisits);
         }

         ServiceDt.Rows.Clear();
         // ItemSummary is split on IsProduct: services go to ServiceDt and products to ProductDt.
         foreach (var cpi in Cpm.ItemSummary.Where(x => !x.IsProduct))
         {
            ServiceDt.Rows.Add(cpi.CPTCode, cpi.Item, cpi.Description, cpi.Count);
         }

         ProductDt.Rows.Clear();
         foreach (var cpi in Cpm.ItemSummary.Where(x => x.IsProduct))
         {
            ProductDt.Rows.Add(cpi.CPTCode, cpi.Item, cpi.Description, cpi.Count);
         }

         // Detaches DetailGrid while Details is cleared and refilled; SetDataBinding below
         // attaches the refilled set.
         DetailGrid.DataSource = null;

         // Detail is cleared before Summary so no child row is left pointing at a removed visit.
         Details.Tables[1].Rows.Clear();
         Details.Tables[0].Rows.Clear();
         foreach (var pcv in Cpm.VisitSummary.OrderBy(x => x.VisitNo))
         {
            // A summary row has a blank CPT code and description, "Visit Total" as its item and no
            // units. The visit's Charge goes into the UnitPrice column, which band 0 labels
            // Charge.
            Details.Tables[0].Rows.Add(pcv.VisitNo, pcv.Ordinal, pcv.Ins, "", "Visit Total", "", null, pcv.Charge,
                                       pcv.Allowed, pcv.Deductible, pcv.RunningDeductible, pcv.RunningOopMax,
                                       pcv.Copay, pcv.Coins, pcv.PriPmt, pcv.Supp, pcv.Tax, pcv.PatResp, pcv.Dmpo, pcv.DmpoTax, pcv.DmpoTotal, pcv.Notes);
         }
         // Within each visit, items are ordered by Ordinal, and this is the order they appear
         // under the visit.
         foreach (var pcv in Cpm.Visits.OrderBy(x => x.VisitNo).ThenBy(x => x.Ordinal))
         {
            Details.Tables[1].Rows.Add(pcv.VisitNo, pcv.Ins, pcv.CPTCode, pcv.Item, pcv.Description, pcv.Units,
                                       pcv.UnitPrice, pcv.Allowed,
                                       pcv.Deductible, pcv.RunningDeductible, pcv.RunningOopMax, pcv.Copay, pcv.Coins,
                                       pcv.PriPmt, pcv.Supp, pcv.Tax, pcv.PatResp, pcv.Dmpo, pcv.DmpoTax, pcv.DmpoTotal, pcv.ExcDmpo, pcv.Notes);
         }

         DetailGrid.SetDataBinding(Details, "Summary");

         // The top panel is sized to the longer item list, with a minimum of 4 rows at 35 pixels
         // each plus the header label. Example: 6 services and 2 products give rows = 6 and a
         // height of label height + 210. An empty list hides its panel.
         int rows = 4;
         if (ProductGrid.Rows.Count == 0)
            ProductPanel.Visible = false;
         else if (ProductGrid.Rows.Count > rows)
            rows = ProductGrid.Rows.Count;
         if (ServiceGrid.Rows.Count == 0)
            ServicePanel.Visible = false;
         else if (ServiceGrid.Rows.Count > rows)
            rows = ServiceGrid.Rows.Count;
         TopPanel.Height = VisitsLabel.Height + ((rows) * 35);

         // Refreshes the summary control from the new ReportData.
         SetPtResp();

         // Sizing runs after binding so the grid measures the new rows.
         SizeDetailGrid();

         if (expanded.Count > 0)
         {
            // A visit that no longer exists is skipped because its query finds no row.
            foreach (var visitNo in expanded)
            {
               var visitrows = DetailGrid.Rows.Where(x => x.GInt("VisitNo") == visitNo);
               if (visitrows.Any())
                  visitrows.First().ExpandAll();
            }
         }
         Loading = false;
      }

      /// <summary>
      /// Opens the item popup for a service or product row. Code takes the row's Item value, which
      /// the delete and adj actions match against Cpm.Visits. The adj button is shown only for rows
      /// with CPT code 98940 or 98941 and is captioned with the other code of that pair.
      /// </summary>
      private void ShowSummaryMenu(UltraGridRow dRow)
      {
         if (PopupMenu == null)
         {
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("", Font);
            PopupMenu.ToolClick += PopupMenu_ToolClick;
            PopupMenu.AddButton("delete", "Delete", Resources.trash_alt);
            PopupMenu.AddButton("adj", "Change Adj. Code", Resources.repeat);
         }

         PopupMenu.Description = "Summary";
         PopupMenu.Code = dRow.GString("Item");

         if (dRow.GString("CPTCode").IsEqual("98940") || dRow.GString("CPTCode").IsEqual("98941"))
         {
            PopupMenu.ShowButton("adj");
            PopupMenu.SetToolCaption("adj", "Change to " + (dRow.GString("CPTCode").IsEqual("98941") ? "98940" : "98941"));
         }
         else
            PopupMenu.HideButton("adj");

         PopupMenu.ShowMenu(dRow.Band.Layout.Grid);
      }

      /// <summary>
      /// Applies a popup command to the visit entries of the chosen item, then summarizes through
      /// TpBp and reloads. The command keys are "delete", "move" and "adj".
      /// </summary>
      private void HandlePopupMenuToolClick(string key)
      {
         if (key == "delete")
         {
            // Walks backwards so RemoveAt never shifts an entry that has not been checked yet.
            for (int i = Cpm.Visits.Count - 1; i >= 0; i--)
            {
               if (Cpm.Visits[i].Item == PopupMenu.Code)
               {
                  Cpm.Visits.RemoveAt(i);
               }
            }

            SummarizeCarePlan();
            LoadData();
         }
         else if (key == "move")
         {
            // Suggests the next visit, wrapping to 1 after the last one. From visit 3 of 12 it
            // offers 4; from 12 it offers 1. PopupMenu.ID serves as the current visit number.
            int initvalue = PopupMenu.ID == TotalVisits ? 1 : PopupMenu.ID + 1;
            NumericResult res = Methods.GetNumeric("Move Item", "Enter the visit number to move this item to", initvalue.ToString(), false);
            if (!res.Success) return;

            var ordinal = 0;
            // First requires the item to exist in the current visit; an empty match throws.
            var currentVisit = Cpm.Visits.Where(x => x.VisitNo == PopupMenu.ID && x.Item == PopupMenu.Code).First();

            // Scans the target visit. A matching item takes the moved units and stops, and an
            // empty slot (ItemID 0) takes the item and stops. Any other entry sets ordinal to one
            // past its own.
            foreach (var v in Cpm.Visits.Where(x => x.VisitNo == res.Value))
            {
               if (v.Item == PopupMenu.Code)
               {
                  v.Units += currentVisit.Units;

                  break;
               }
               else if (v.ItemID == 0)
               {
                  v.ItemID = currentVisit.ItemID;
                  v.Item = currentVisit.Item;
                  v.CPTCode = currentVisit.CPTCode;
                  v.Description = currentVisit.Description;
                  v.Units = currentVisit.Units;

                  break;
               }
               else
               {
                  ordinal = v.Ordinal + 1;
               }
            }

            if (ordinal > 0)
            {
               AddItemToVisits((int)res.Value, ordinal, InvData.GetItem(currentVisit.Item), currentVisit.Units);
            }

            // Renumbers the target visit's other entries around the moved item; see
            // ReorderOrdinals.
            ReorderOrdinals((int)res.Value, currentVisit.ItemID);

            // Removing the old entry and then calling OrderVisits leaves Cpm.Visits sorted by
            // visit and ordinal before it is summarized.
            Cpm.Visits.Remove(currentVisit);
            OrderVisits();
            SummarizeCarePlan();
            LoadData();
         }
         else if (key == "adj")
         {
            // newItem is the inventory item for the other code of the pair; it stays null when
            // Code is neither code.
            Item newItem = null;
            if (PopupMenu.Code.IsEqual("98940"))
            {
               newItem = InvData.GetItem("98941");
            }
            else if (PopupMenu.Code.IsEqual("98941"))
            {
               newItem = InvData.GetItem("98940");
            }

            // Entries whose CPT code is 98940 become 98941, and every other matching entry becomes
            // 98940. The item ID, code and description change only when newItem was found.
            foreach (var v in Cpm.Visits)
            {
               if (v.Item == PopupMenu.Code)
               {
                  if (v.CPTCode == "98940")
                  {
                     if (newItem != null)
                     {
                        v.ItemID = newItem.ID;
                        v.Item = newItem.Code;
                        v.Description = newItem.Description;
                     }

                     v.CPTCode = "98941";
                  }
                  else
                  {
                     if (newItem != null)
                     {
                        v.ItemID = newItem.ID;
                        v.Item = newItem.Code;
                        v.Description = newItem.Description;
                     }

                     v.CPTCode = "98940";
                  }
               }
            }

            SummarizeCarePlan();
            LoadData();
         }
      }

      /// <summary>
      /// Places an item in a visit. The first entry in that visit with ItemID 0 is reused in place;
      /// otherwise a new entry is appended. Ins follows the visit number: with 8 insurance visits,
      /// visit 8 is insured and visit 9 is cash. The CPT code comes from this case's fee schedule.
      /// </summary>
      private void AddItemToVisits(int visitNo, int ordinal, Item item, int units)
      {
         foreach (var v in Cpm.Visits)
         {
            if (v.VisitNo == visitNo && v.ItemID == 0)
            {
               v.Ordinal = ordinal;
               v.ItemID = item.ID;
               v.Item = item.Code;
               v.CPTCode = InvData.GetFeeSchedItemCptCode(FeeSchedID, item.ID);
               v.Description = item.Description;
               v.Units = units;
               v.Ins = visitNo <= InsVisits;

               return;
            }
         }

         PcpCarePlanVisit newVisit = new PcpCarePlanVisit
                                     {
                                        VisitNo = visitNo,
                                        Ordinal = ordinal,
                                        Units = 1,
                                        Ins = visitNo <= InsVisits,
                                        ItemID = item.ID,
                                        Item = item.Code,
                                        CPTCode = InvData.GetFeeSchedItemCptCode(FeeSchedID, item.ID),
                                        Description = item.Description
                                     };
         Cpm.Visits.Add(newVisit);
      }

      /// <summary>
      /// Renumbers a visit's entries in their current ordinal order, leaving the entry for itemId
      /// untouched while its position still uses up a number. Example: A(1), B(2), X(3) with X as
      /// itemId leaves A at 1, B at 2 and X at 3.
      /// </summary>
      private void ReorderOrdinals(int visitNo, int itemId)
      {
         int ordinal = 1;

         var visitItem = Cpm.Visits.Where(x => x.VisitNo == visitNo && x.ItemID == itemId);
         // When the kept item holds ordinal 1, the count starts at 2.
         if (visitItem.Any() && visitItem.First().Ordinal == 1) ordinal++;

         foreach (var v in Cpm.Visits.Where(x => x.VisitNo == visitNo).OrderBy(x => x.Ordinal))
         {
            if (v.ItemID != itemId)
            {
               v.Ordinal = ordinal;
            }

            ordinal++;
         }
      }

      /// <summary>
      /// Sorts Cpm.Visits by VisitNo and then Ordinal by copying into a list and refilling the same
      /// collection, so the Cpm.Visits instance itself is kept.
      /// </summary>
      private void OrderVisits()
      {
         List<PcpCarePlanVisit> lst = new List<PcpCarePlanVisit>();
         lst.AddRange(Cpm.Visits.OrderBy(x => x.VisitNo).ThenBy(x => x.Ordinal));
         Cpm.Visits.Clear();
         foreach (var v in lst)
         {
            Cpm.Visits.Add(v);
         }
      }

      /// <summary>
      /// Sends the edited model to TpBp and replaces Cpm with the returned model; callers follow
      /// this with LoadData so the grids show the new totals.
      /// </summary>
      private void SummarizeCarePlan()
      {
         using (var bp = new TpBp(TheUser.ConnectionString))
         {
            Cpm = bp.SummarizeCarePlan(Cpm);
         }
      }

      /// <summary>
      /// Opens the PCP editor as a modal dialog. Its title is the PCP's description, or "Care Plan"
      /// when no PCP is found. The editor's save and delete events are handled below, and each
      /// handler closes the dialog through the sender's parent form.
      /// </summary>
      private void ShowCarePlan()
      {
         string title = "Care Plan";
         using (var bp = new TpBp(TheUser.ConnectionString))
         {
           Pcp pcp = bp.GetPcp(PcpID);
            if (pcp != null)
            {
               title = pcp.Description;
            }
         }
         using (ControlForm fm = new ControlForm())
         using (PcpView view = new PcpView())
         {
            Methods.InitializeForm(fm, view, title);

            view.Initialize(PatientCaseID, PcpID, false);

            view.OnSaved += Pcp_OnSaved;
            view.OnDeleted += Pcp_OnDelete;
            view.LoadParent(fm);
            fm.FitToMain();

            fm.ShowDialog();
         }
      }

      /// <summary>
      /// Reloads the plan by PcpID after the editor saves, falling back to an empty model. It then
      /// passes the new description and Idx to the host through OnHasDescription.
      /// </summary>
      private void Pcp_OnSaved(object sender, EventArgs e)
      {
         using (var bp = new TpBp(TheUser.ConnectionString))
         {
            Cpm = bp.GetCarePlanModel(PcpID);
         }
         if (Cpm == null)
         {
            Cpm = new CarePlanModel();
         }

         LoadData();
         OnHasDescription?.Invoke(this, new TextEventArgs(Cpm.CarePlan.Description, Idx));

         ((UserControl)sender).ParentForm.Close();
      }

      /// <summary>
      /// Forwards the editor's delete as this view's OnDelete; no database call is made here.
      /// </summary>
      private void Pcp_OnDelete(object sender, IntEventArgs e)
      {
         OnDelete?.Invoke(this, new EventArgs());

         ((UserControl)sender).ParentForm.Close();
      }

      /// <summary>
      /// Fills the responsibility panel from Cpm.ReportData. Each summary control is created and
      /// added to RespPanel once, on first use; later calls only refresh its values. The insurance
      /// version gets carrier, deductible, copay, coinsurance and maximum plus the amounts applied.
      /// The cash version gets the cash-only total and the Dmpo price.
      /// </summary>
      private void SetPtResp()
      {
         if (HasIns)
         {
            if (CareCalcSummaryIns == null)
            {
               CareCalcSummaryIns = new CareCalcSummaryIns { Dock = DockStyle.Fill };
               RespPanel.Controls.Add(CareCalcSummaryIns);
            }

            CareCalcSummaryIns.Initialize();

            CareCalcSummaryIns.Carrier = Cpm.ReportData.InsuranceCompany;
            CareCalcSummaryIns.DedRem = Cpm.ReportData.RemainingDeductible;
            CareCalcSummaryIns.Copay = Cpm.ReportData.Copay;
            CareCalcSummaryIns.Coins = Cpm.ReportData.Coins;
            CareCalcSummaryIns.Max = Cpm.ReportData.Max;

            CareCalcSummaryIns.PriPmt = Cpm.ReportData.InsuranceCovers;
            CareCalcSummaryIns.DedApp = Cpm.ReportData.AppliedToDeductible;
            CareCalcSummaryIns.CoApp = Cpm.ReportData.CopayApplied;
            CareCalcSummaryIns.AddExp = Cpm.ReportData.AdditionalExp;
            CareCalcSummaryIns.Tax = Cpm.ReportData.Tax;
            CareCalcSummaryIns.PatResp = Cpm.ReportData.PatResp;

            CareCalcSummaryIns.DmpoDescription = MyLoc.DmpoLabel;
            CareCalcSummaryIns.InsDmpo = Cpm.ReportData.InsDmpo;

            CareCalcSummaryIns.DmpoOnly = Cpm.ReportData.DmpoOnly;
            CareCalcSummaryIns.CashOnly = Cpm.ReportData.CashOnly;
         }
         else
         {
            if (CareCalcSummary == null)
            {
               CareCalcSummary = new CareCalcSummary { Dock = DockStyle.Fill };
               RespPanel.Controls.Add(CareCalcSummary);
            }

            CareCalcSummary.PatResp = Cpm.ReportData.CashOnly;
            CareCalcSummary.DmpoDescription = "Utilizing " + MyLoc.DmpoLabel;
            CareCalcSummary.Dmpo = Cpm.ReportData.DmpoOnly;
         }
      }

      /// <summary>
      /// Asks for a new number of insurance visits, marks that many visits as insured counting from
      /// visit 1, and then reprices. A value above TotalVisits is capped, so 20 with 12 visits
      /// becomes 12. Example: 3 sets Ins on the non-product items of visits 1, 2 and 3, while
      /// products stay cash in every visit. Zero leaves every entry cash.
      /// </summary>
      private void ChangeInsVisits()
      {
         var res = Methods.GetNumeric("Insurance Visits", "", InsVisits.ToString(), false);
         if (!res.Success) return;

         int insVisits = Convert.ToInt32(res.Value);
         if (insVisits > TotalVisits) insVisits = TotalVisits;
         Cpm.CarePlan.InsVisits = insVisits;

         // Every flag is cleared first so visits past the new count lose insurance.
         foreach (var visit in Cpm.Visits)
         {
            visit.Ins = false;
         }

         if (insVisits > 0)
         {
            for (int visitNo = 1; visitNo <= TotalVisits; visitNo++)
            {
               var visitItems = Cpm.Visits.Where(x => x.VisitNo == visitNo && !x.IsProduct);
               foreach (var v in visitItems)
               {
                  v.Ins = true;
               }

               // A visit is counted even when it has no service entries.
               insVisits--;

               if (insVisits == 0) break;
            }
         }

         RefreshPricing();
      }

      /// <summary>
      /// Flags every entry of one visit, products included, then reprices.
      /// </summary>
      private void SetInsVisit(int visitNo, bool ins)
      {
         var visitItems = Cpm.Visits.Where(x => x.VisitNo == visitNo);
         foreach (var v in visitItems)
         {
            v.Ins = ins;
         }

         RefreshPricing();
      }

      /// <summary>
      /// Flags only the entries of the visit whose CPT code matches under IsEqual, then reprices.
      /// </summary>
      private void SetInsVisit(int visitNo, string cptCode, bool ins)
      {
         var visitItems = Cpm.Visits.Where(x => x.VisitNo == visitNo && x.CPTCode.IsEqual(cptCode));
         foreach (var v in visitItems)
         {
            v.Ins = ins;
         }

         RefreshPricing();
      }

      /// <summary>
      /// Sends the model to TpBp for new prices and reloads. If the repricing call throws, Cpm
      /// keeps its previous value and the error is shown.
      /// </summary>
      private void RefreshPricing()
      {
         try
         {
            using (var bp = new TpBp(TheUser.ConnectionString))
            {
               Cpm = bp.RefreshCarePlanPricing(Cpm);
            }

            LoadData();
         }
         catch (Exception ex)
         {
            Methods.DisplayEx(ex, "RefreshCarePlanVisitPricing");
         }
      }

      /// <summary>
      /// Writes the plan through TpBp: the header fields plus Cpm.Visits as its detail. The
      /// returned record's ID is used to reload the whole model, so a new plan gets its database ID
      /// and the delete tool appears. Any exception is reported through DisplayEx.
      /// </summary>
      private void Save()
      {
         try
         {
            var cporec = new PcpCarePlan
                        {
                           ID = Cpm.CarePlan.ID,
                           PatientCaseID = PatientCaseID,
                           PcpID = PcpID,
                           Description = Cpm.CarePlan.Description,
                           Visits = Cpm.CarePlan.Visits,
                           InsVisits = Cpm.CarePlan.InsVisits,
                           Detail = Cpm.Visits,
                           Freqs = Cpm.CarePlan.Freqs
                        };

            using (var bp = new TpBp(TheUser.ConnectionString))
            {
               cporec = bp.InsertUpdatePcpCarePlan(cporec);

               Cpm = bp.GetModelForCarePlan(cporec.ID);
            }

            LoadData();

            DeleteTool.SharedProps.Visible = true;
         }
         catch (Exception ex)
         {
            Methods.DisplayEx("PcpCareCalcView.Save", ex.Message);
         }
      }

      /// <summary>
      /// A saved plan asks for confirmation and raises OnDelete only if the database delete reports
      /// success. An unsaved plan (ID 0) raises OnDelete with no prompt.
      /// </summary>
      private void Delete()
      {
         if (Cpm.CarePlan.ID > 0 && !Methods.GetYesNo("Are you certain you want to delete this Accepted Care Plan?", "Delete Accepted Care Plan"))
            return;

         if (Cpm.CarePlan.ID > 0)
         {
            using (var bp = new TpBp(TheUser.ConnectionString))
            {
               if (bp.DeletePcpCarePlan(Cpm.CarePlan.ID))
               {
                  OnDelete?.Invoke(this, new EventArgs());
               }
            }
         }
         else
            OnDelete?.Invoke(this, new EventArgs());
      }

      /// <summary>
      /// Builds the financial-responsibility report by filling an HTML template's $...$
      /// placeholders from Cpm and the patient record. HasIns picks the template and decides
      /// whether the insurance placeholders are filled. On an error the message is shown and null
      /// is returned.
      /// </summary>
      private DevExpress.XtraReports.UI.XtraReport CreateReport()
      {
         try
         {
            string template = Html.HtmlHelpers.GetHtmlTemplate(HasIns ? "HCFR Insurance 2" : "HCFR");
            string html = Html.HtmlHelpers.ReportHeaderNoFormat(template, "Financial Responsibility", TheUser.Location.GetMyPatient(PatientID), DateTime.Now.Date);
            html = Html.HtmlHelpers.FormatHtml(html);
            // Example: 12 visits become "12 total visits".
            html = html.Replace("$VISITS$", $"{Cpm.CarePlan.Visits} total visits");

            String freqs = "";
            // Each frequency becomes one list item, and the items are wrapped in a single list.
            foreach (var freq in Cpm.CarePlan.Freqs)
            {
               freqs += Formatting.WrapLi(freq.FreqNum.TpFreqDesc(freq.FreqTimeSpan, freq.Interval, freq.DurNum, freq.DurTimeSpan));
            }
            html = html.Replace("$FREQ$", Formatting.WrapUl(freqs));

            List<IdAndDescription> therapies = new List<IdAndDescription>();
            List<IdAndDescription> products = new List<IdAndDescription>();

            // Therapy lines group ItemSummary by CPT category and sum the counts. Two adjustment
            // codes counted 8 and 4 give one "Chiropractic Adjustments" line of 12. A category
            // with no items adds no line, and an item matching two tests counts in both.
            var cpis = Cpm.ItemSummary.Where(x => x.CPTCode.IsDc());
            if (cpis.Any())
            {
               int count = 0;
               foreach (var cpi in cpis)
               {
                  count += cpi.Count;
               }
               therapies.Add(new IdAndDescription(count, "Chiropractic Adjustments"));
            }
            cpis = Cpm.ItemSummary.Where(x => x.CPTCode.IsEstim());
            if (cpis.Any())
            {
               int count = 0;
               foreach (var cpi in cpis)
               {
                  count += cpi.Count;
               }
               therapies.Add(new IdAndDescription(count, "Electrical Stimulation"));
            }
            cpis = Cpm.ItemSummary.Where(x => x.CPTCode.IsLaser());
            if (cpis.Any())
            {
               int count = 0;
               foreach (var cpi in cpis)
               {
                  count += cpi.Count;
               }
               therapies.Add(new IdAndDescription(count, "Low-level Laser Therapy"));
            }
            cpis = Cpm.ItemSummary.Where(x => x.CPTCode.IsDecomp());
            if (cpis.Any())
            {
               int count = 0;
               foreach (var cpi in cpis)
               {
                  count += cpi.Count;
               }
               therapies.Add(new IdAndDescription(count, "Decompression Therapy"));
            }
            cpis = Cpm.ItemSummary.Where(x => x.CPTCode.IsManualTherapy());
            if (cpis.Any())
            {
               int count = 0;
               foreach (var cpi in cpis)
               {
                  count += cpi.Count;
               }
               therapies.Add(new IdAndDescription(count, "Manual Therapy"));
            }
            cpis = Cpm.ItemSummary.Where(x => x.CPTCode.IsExercise());
            if (cpis.Any())
            {
               int count = 0;
               foreach (var cpi in cpis)
               {
                  count += cpi.Count;
               }
               therapies.Add(new IdAndDescription(count, "Therapeutic Exercises"));
            }

            // Non-supplement products are joined into one comma-separated line in title case.
            // Supplements form a second line with their descriptions as stored.
            cpis = Cpm.ItemSummary.Where(x => x.IsProduct && !x.IsSupplement);
            if (cpis.Any())
            {
               string prods = "";
               foreach (var cpi in cpis)
               {
                  prods += (prods.Length > 0 ? ", " : "") + cpi.Description.TitleCase();
               }
               products.Add(new IdAndDescription(0, prods));
            }

            cpis = Cpm.ItemSummary.Where(x => x.IsSupplement);
            if (cpis.Any())
            {
               string prods = "";
               foreach (var cpi in cpis)
               {
                  prods += (prods.Length > 0 ? ", " : "") + cpi.Description;
               }
               products.Add(new IdAndDescription(0, prods));
            }

            string ther = "<table>";
            foreach (var therapy in therapies)
            {
               ther += "<tr>";
               // IdAndDescription.ID carries the count here. An ID of 0 makes the description span
               // both columns with no count cell.
               ther += "<td" + (therapy.ID == 0 ? " colspan=\"2\"" : "") + ">" + therapy.Description + "</td>";
               if (therapy.ID > 0)
                  ther += $"<td>{therapy.ID}</td>";
               ther += "</tr>";
            }
            ther += "</table>";

            html = html.Replace("$THERAPIES$", ther);

            string prod = "";
            // With no products, the placeholder is replaced by an empty string.
            if (products.Count > 0)
            {
               prod = "<tr>";
               prod += "<td colspan=\"2\"><u>Recommended Products &amp; Supplements:</u></td>";
               prod += "</tr>";
               prod += "<tr>";
               prod += "<td colspan=\"2\">";
               prod += "<table>";
               foreach (var product in products)
               {
                  prod += "<tr>";
                  prod += "<td colspan=\"2\">" + product.Description + "</td>";
                  prod += "</tr>";
               }
               prod += "</table>";
               prod += "</td>";
               prod += "</tr>";
            }

            html = html.Replace("$PRODUCTS$", prod);

            if (HasIns)
            {
               html = html.Replace("$CARRIER$", Cpm.ReportData.InsuranceCompany);
               html = html.Replace("$DEDREM$", Cpm.ReportData.RemainingDeductible);
               html = html.Replace("$COPAY$", Cpm.ReportData.Copay);
               html = html.Replace("$COINS$", Cpm.ReportData.Coins);
               html = html.Replace("$MAX$", Cpm.ReportData.Max);

               html = html.Replace("$PRIPMT$", Cpm.ReportData.InsuranceCovers);
               html = html.Replace("$DEDAPP$", Cpm.ReportData.AppliedToDeductible);
               html = html.Replace("$COAPP$", Cpm.ReportData.CopayApplied);
               html = html.Replace("$ADDEXP$", Cpm.ReportData.AdditionalExp);
               html = html.Replace("$TAX$", Cpm.ReportData.Tax);
               html = html.Replace("$PATRESP$", Cpm.ReportData.PatResp);

               html = html.Replace("$INSDMPO$", Cpm.ReportData.InsDmpo);
            }

            // The cash total and the Dmpo lines are filled for both templates.
            html = html.Replace("$TOTAL$", Cpm.ReportData.CashOnly);
            html = html.Replace("$DMPO$", MyLoc.DmpoLabel);
            html = html.Replace("$COSTDMPO$", Cpm.ReportData.DmpoOnly);

            if (HasIns)
            {
               // These optional rows follow the options on CareCalcSummaryIns. SetPtResp creates
               // that control during LoadData whenever HasIns is true.
               if (CareCalcSummaryIns.IncludeMaximum)
                  html = html.Replace("$MAXIMUM$", Formatting.Tr(Formatting.Td(Formatting.Bold("Estimated Maximum"), "left") + Formatting.Td(Cpm.ReportData.Max, "left")));
               else
                  html = html.Replace("$MAXIMUM$", "");
               if (CareCalcSummaryIns.IncludeDmpoOnly)
                  html = html.Replace("$DMPOONLY$", Formatting.Tr(Formatting.Td(Formatting.BoldUndl($"{MyLoc.DmpoLabel} Only"), "left") + Formatting.Td(Cpm.ReportData.DmpoOnly, "left")));
               else
                  html = html.Replace("$DMPOONLY$", "");
            }

            // The finished HTML becomes the report's Body parameter.
            HtmlReport r = new HtmlReport();
            r.Parameters["Body"].Value = html;

            return r;
         }
         catch (Exception ex)
         {
            Methods.DisplayEx("PcpCareCalcView.CreateReport", ex.Message);
         }

         return null;
      }

      /// <summary>
      /// Builds the good faith estimate. Provider NPI, tax ID and name come from the rendering
      /// provider of the patient's default case and are blank when none is found. It adds the
      /// patient's identity, one row per ItemSummary entry with its count and currency-formatted
      /// unit price, and the case diagnoses.
      /// </summary>
      private DevExpress.XtraReports.UI.XtraReport CreateGfe()
      {
         try
         {
            string template = Html.HtmlHelpers.GetHtmlTemplate("GFE");
            string html = Html.HtmlHelpers.ReportHeaderNoFormat(template, "", TheUser.Location.GetMyPatient(PatientID), DateTime.Now.Date);
            html = Html.HtmlHelpers.FormatHtml(html);

            var patient = TheUser.Location.GetMyPatient(PatientID);

            string npi = "";
            string ein = "";
            string provider = "";
            var doc = MyLoc.GetDoctor(patient.GetDefaultCase().RendProvID);
            if (doc != null)
            {
               npi = doc.NPI;
               ein = doc.EntTaxID;
               provider = doc.Name;
            }

            html = html.Replace("$NPI$", npi);
            html = html.Replace("$EIN$", ein);
            html = html.Replace("$PROVIDER$", provider);
            html = html.Replace("$PATIENT$", patient.NiceName);
            html = html.Replace("$ACCTNO$", patient.AcctNo);
            html = html.Replace("$DOB$", patient.DOB.NiceDate());

            string rows = "";
            foreach (var c in Cpm.ItemSummary)
            {
               rows += Formatting.Tr(Formatting.Td(c.CPTCode, "left", true) + Formatting.Td(c.Description, "left", true) + Formatting.Td(c.Count.ToString(), "left", true) + Formatting.Td(c.UnitPrice.ToString("c"), "left", true));
            }
            html = html.Replace("$ITEMS$", rows);

            // Diagnoses come from the current PatientCaseID, while the provider came from the
            // patient's default case.
            string diag = "";
            using (var bp = new DiagBp(TheUser.ConnectionString))
            {
               List<PatientCaseDiag> pcds = bp.GetPatientCaseDiagList(PatientCaseID, true);
               foreach (var diagnosis in pcds)
               {
                  diag += Formatting.Tr(Formatting.Td(diagnosis.Code, "left", true) + Formatting.Td(diagnosis.Description, "left", true));
               }
            }

            html = html.Replace("$DIAG$", diag);

            HtmlReport r = new HtmlReport();
            r.Parameters["Body"].Value = html;

            return r;
         }
         catch (Exception ex)
         {
            Methods.DisplayEx("PcpCareCalcView.CreateGfe", ex.Message);
         }

         return null;
      }

      /// <summary>
      /// Shows the financial-responsibility report in a report view opened through the main
      /// presenter. Controls stay disabled while it is built. The finally block re-enables them on
      /// every path, including the early return when CreateReport gives null.
      /// </summary>
      private void ViewReport()
      {
         this.DisableControls();

         try
         {

            var report = CreateReport();
            if (report == null)
            {
               this.EnableControls();

               return;
            }

            ControlForm form = new ControlForm();
            var rpt = TheUser.GetReportView();

            Methods.InitializeForm(form, (UserControl)rpt, "Fin. Resp: " + $"{Methods.GetPatientIdentifier(PatientID)}");

            rpt.Initialize(report, PatientID, "Financial Responsibility Form", "", $"Your financial responsibility form is attached to this email.<br><br>{Constants.EncryptedPdfStmt}", true, null);

            TheUser.MainPresenter.SlickLoadForm(form);
         }
         catch (Exception ex)
         {
            Methods.DisplayEx("PcpCareCalcView.ViewReport", ex.Message);
         }
         finally
         {
            this.EnableControls();
         }

      }

      /// <summary>
      /// Same flow as ViewReport, for the good faith estimate.
      /// </summary>
      private void ViewGfe()
      {
         this.DisableControls();

         try
         {
            var report = CreateGfe();
            if (report == null)
            {
               this.EnableControls();

               return;
            }

            ControlForm form = new ControlForm();
            var rpt = TheUser.GetReportView();

            Methods.InitializeForm(form, (UserControl)rpt, "GFE: " + $"{Methods.GetPatientIdentifier(PatientID)}");

            rpt.Initialize(report, PatientID, "Good Faith Estimate", "", $"Your good faith estimate is attached to this email.<br><br>{Constants.EncryptedPdfStmt}", true, null);

            TheUser.MainPresenter.SlickLoadForm(form);
         }
         catch (Exception ex)
         {
            Methods.DisplayEx("PcpCareCalcView.ViewGfe", ex.Message);
         }
         finally
         {
            this.EnableControls();
         }
      }

      /// <summary>
      /// The totals grid is read-only with hidden headers. Count carries an edit button, shown on
      /// hover, that leads to ChangeInsVisits. Disabled colours are set to white and black so
      /// disabled cells look like normal ones.
      /// </summary>
      private void TotalGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
         var layout = e.Layout;
         var band = layout.Bands[0];

         layout.RemoveActiveAndSelectedAppearances();
         layout.Override.RowAppearance.BackColorDisabled = Color.White;
         layout.Appearance.BackColorDisabled = Color.White;
         layout.Appearance.ForeColorDisabled = Color.Black;

         layout.Override.AllowColSizing = AllowColSizing.None;
         band.ColHeadersVisible = false;
         band.SetColHeaderAlignment(HAlign.Left, "Description");

         band.FormatFuncColumn("Count", Resources.edit, "", ButtonDisplayStyle.OnMouseEnter, ColumnStyle.EditButton, HAlign.Right);

         band.SetColMinWidth("Description", 120);
         band.SetColMinWidth("Count", 70);

         ((UltraGrid)sender).SizeUltraGrid(true, true, false, true, false, false, true);

         band.SetCellActivation(Activation.Disabled, "Count");
      }

      /// <summary>
      /// The Insurance row's Count stays Disabled and the other rows get NoEdit.
      /// </summary>
      private void TotalGrid_InitializeRow(object sender, InitializeRowEventArgs e)
      {
         if (e.Row.GDescription().IsEqual("Insurance"))
         {
            e.Row.SetCellActivation(Activation.Disabled, "Count");
         }
         else
         {
            e.Row.SetCellActivation(Activation.NoEdit, "Count");
         }

      }

      /// <summary>
      /// Count is the only column formatted with a button, and its click changes the insurance
      /// visit count.
      /// </summary>
      private void TotalGrid_ClickCellButton(object sender, CellEventArgs e)
      {
         this.ShowWaitCursor();
         ChangeInsVisits();
         this.ShowDefaultCursor();
      }

      /// <summary>
      /// Double-clicking the Insurance row's Count is the other way into ChangeInsVisits.
      /// </summary>
      private void TotalGrid_DoubleClickCell(Object sender, DoubleClickCellEventArgs e)
      {
         if (e.Cell.Column.Key == "Count")
         {
            if (e.Cell.Row.GDescription().IsEqual("Insurance"))
            {
               this.ShowWaitCursor();
               ChangeInsVisits();
               this.ShowDefaultCursor();
            }
         }
      }

      /// <summary>
      /// Shared by the service and product grids. Only Item and Count are shown; the CPT code and
      /// description appear in the Item tooltip.
      /// </summary>
      private void ItemSummaryGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
         var layout = e.Layout;
         var band = layout.Bands[0];

         layout.RemoveActiveAndSelectedAppearances();
         layout.Override.AllowColSizing = AllowColSizing.None;
         band.ColHeadersVisible = false;
         band.HideGridCols();
         band.ShowGridCols("Item", "Count");
         layout.RemoveActiveAndSelectedAppearances();
         band.SetColHeaderAlignment(HAlign.Left, "Item");

         band.FormatIntColumn("Count", "", ColumnStyle.Integer, false, HAlign.Right);

         band.SetColMinWidth("Item", 100);
         band.SetColMinWidth("Count", 70);

         ((UltraGrid)sender).SizeUltraGrid(true, true, false, true, false, false, true);
      }

      private void ItemSummaryGrid_InitializeRow(object sender, InitializeRowEventArgs e)
      {
         // Example: CPT code A with description B gives "(A) B"; an empty CPT code gives just B.
         e.Row.Cells["Item"].ToolTipText = (e.Row.GCptCode().Length == 0 ? "" : "(" + e.Row.GCptCode() + ") ") + e.Row.GDescription();
      }

      /// <summary>
      /// Acts on right-clicks only. The row under the pointer is found by hit-testing, activated
      /// and passed to ShowSummaryMenu; a click that hits no row does nothing.
      /// </summary>
      private void ItemSummaryGrid_MouseUp(object sender, MouseEventArgs e)
      {
         if (e.Button != MouseButtons.Right) return;

         var mousePos = ((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(e.Location);
         var r = (UltraGridRow)mousePos.GetContext(typeof(UltraGridRow));
         if (r != null)
         {
            r.Activate();
            ShowSummaryMenu(r);
         }
      }

      /// <summary>
      /// Band 0 holds the visit summaries and band 1 their items. The base columns always show, and
      /// the insurance columns show only with HasIns. Of those, Running OPM, Co-pay, Co-Ins and
      /// Supp. Ins are hidden when no visit summary has a value for them. The Dmpo columns appear
      /// only when the location's Dmpo facility setting is on.
      /// </summary>
      private void DetailGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
         var layout = e.Layout;
         var b0 = layout.Bands[0];
         var b1 = layout.Bands[1];

         layout.RemoveActiveAndSelectedAppearances();
         layout.Override.AllowColSizing = AllowColSizing.None;

         b0.HideGridCols();
         b0.ShowGridCols("VisitNo", "Item", "Description", "UnitPrice", "PatResp", "Tax");
         b1.HideGridCols();
         b1.ShowGridCols("Item", "Description", "Units", "UnitPrice", "PatResp", "Tax");

         if (HasIns)
         {
            b0.ShowGridCols("Ins");
            b1.ShowGridCols("Ins");

            b0.ShowGridCols("Allowed", "Deductible", "RunningDeductible", "RunningOopMax", "Copay", "Coins", "PriPmt", "Supp");
            b1.ShowGridCols("Allowed", "Deductible", "RunningDeductible", "RunningOopMax", "Copay", "Coins", "PriPmt", "Supp");

            if (!Cpm.VisitSummary.Any(x => x.RunningOopMax.HasValue))
            {
               b0.HideGridCol("RunningOopMax");
               b1.HideGridCol("RunningOopMax");
            }
            if (!Cpm.VisitSummary.Any(x => x.Copay.HasValue))
            {
               b0.HideGridCol("Copay");
               b1.HideGridCol("Copay");
            }
            if (!Cpm.VisitSummary.Any(x => x.Coins.HasValue))
            {
               b0.HideGridCol("Coins");
               b1.HideGridCol("Coins");
            }
            if (!Cpm.VisitSummary.Any(x => x.Supp.HasValue))
            {
               b0.HideGridCol("Supp");
               b1.HideGridCol("Supp");
            }
         }

         if (MyLoc.CheckFacilitySetting("Dmpo"))
         {
            b0.ShowGridCols(DmpoFields);
            b1.ShowGridCols(DmpoFields);
         }

         b0.SetColHeader("VisitNo", "Visit No.");
         b1.SetColHeader("VisitNo", "Visit No.");
         b1.SetColMinWidth("Ins", 50);

         // Summary rows keep blank headers over item-level columns, leaving the child band's
         // headers to label them.
         b0.SetColHeader("CPTCode", "");
         b0.SetColHeader("Item", "");
         b1.SetColHeader("Item", "Product/Service");
         b0.SetColMinWidth("Item", 70);

         b0.SetColHeader("Description", "");
         b0.SetColHeaderAlignment(HAlign.Left, "Description");
         b1.SetColHeaderAlignment(HAlign.Left, "Description");
         b1.SetColMaxWidth("Description", 150);

         b0.SetColHeader("Units", "");
         b1.FormatIntColumn("Units", "", ColumnStyle.Integer, false, HAlign.Center);
         b1.SetColMinWidth("Units", 80);

         b0.FormatCurrencyColumn("UnitPrice", "Charge");
         b1.FormatCurrencyColumn("UnitPrice", "Unit Price");

         b0.FormatCurrencyColumn("Allowed");
         b1.FormatCurrencyColumn("Allowed");

         b0.FormatCurrencyColumn("Deductible");
         b1.FormatCurrencyColumn("Deductible");

         b0.FormatCurrencyColumn("RunningDeductible", "Running Ded.");
         b1.FormatCurrencyColumn("RunningDeductible", "Running Ded.");

         b0.FormatCurrencyColumn("RunningOopMax", "Running OPM");
         b1.FormatCurrencyColumn("RunningOopMax", "Running OPM");

         b0.FormatCurrencyColumn("Copay", "Co-pay");
         b1.FormatCurrencyColumn("Copay", "Co-pay");

         b0.FormatCurrencyColumn("Coins", "Co-Ins");
         b1.FormatCurrencyColumn("Coins", "Co-Ins");

         b0.FormatCurrencyColumn("PriPmt", "Pri. Pmt");
         b1.FormatCurrencyColumn("PriPmt", "Pri. Pmt");

         b0.FormatCurrencyColumn("Supp", "Supp. Ins");
         b1.FormatCurrencyColumn("Supp", "Supp. Ins");

         b0.FormatCurrencyColumn("PatResp", "Pt Resp");
         b1.FormatCurrencyColumn("PatResp", "Pt Resp");

         b0.FormatCurrencyColumn("Tax");
         b1.FormatCurrencyColumn("Tax");

         b0.FormatCurrencyColumn("Dmpo", MyLoc.DmpoLabel);
         b1.FormatCurrencyColumn("Dmpo", MyLoc.DmpoLabel);

         b0.FormatCurrencyColumn("DmpoTax", "Tax");
         b1.FormatCurrencyColumn("DmpoTax", "Tax");

         b0.FormatCurrencyColumn("DmpoTotal", "Total");
         b1.FormatCurrencyColumn("DmpoTotal", "Total");

         b0.SetColHeaderUnderline(DmpoFields);
         b1.SetColHeaderUnderline(DmpoFields);

         // Sizing runs here at layout time as well as in LoadData after each rebind.
         SizeDetailGrid();
      }

      /// <summary>
      /// Sizes the grid to its content, then keeps the Ins checkbox editable in both bands.
      /// </summary>
      private void SizeDetailGrid()
      {
         DetailGrid.SizeUltraGrid(true, true, false, true, false, false, true);

         var b0 = DetailGrid.DisplayLayout.Bands[0];
         var b1 = DetailGrid.DisplayLayout.Bands[1];

         b0.SetCellActivation(Activation.AllowEdit, "Ins");
         b1.SetCellActivation(Activation.AllowEdit, "Ins");
      }

      private void DetailGrid_InitializeRow(object sender, InitializeRowEventArgs e)
      {
         // Rows are tinted by VisitNo parity, even visits coloured and odd visits white. Child
         // rows share their visit's number, so each visit and its items read as one block.
         e.Row.Appearance.BackColor = (e.Row.GInt("VisitNo") % 2 == 0) ? Color.FromArgb(155, 228, 255) : Color.White;
         e.Row.ToolTipText = e.Row.GNotes();

         // Dmpo cells become read-only on an insured item row. On an insured visit row they become
         // read-only only when every item of that visit is insured.
         if (e.Row.Band.Index == 0 && e.Row.GIns())
         {
            if (!e.Row.ChildBands[0].Rows.Any(x => !x.GIns()))
            {
               e.Row.SetCellActivation(Activation.NoEdit, DmpoFields);
            }
         }
         else if (e.Row.Band.Index == 1 && e.Row.GIns())
         {
            e.Row.SetCellActivation(Activation.NoEdit, DmpoFields);
         }

         // Red marks item rows flagged ExcDmpo that still carry a Dmpo amount.
         if (e.Row.Band.Index == 1 && e.Row.GBool("ExcDmpo") && e.Row.GDec("Dmpo") > 0)
         {
            e.Row.SetCellForeColor(Color.Red, "Dmpo", "DmpoTax", "DmpoTotal");
         }
      }

      private void DetailGrid_DoubleClickRow(Object sender, DoubleClickRowEventArgs e)
      {
         e.Row.Expanded = !e.Row.Expanded;
      }

      /// <summary>
      /// Only edits to Ins act. A visit-row checkbox sets every entry of that visit, and an
      /// item-row checkbox sets the entries of that visit with the same CPT code. Both paths
      /// reprice and reload through RefreshPricing, which rebinds with Loading set, so the reload's
      /// own cell events are ignored.
      /// </summary>
      private void DetailGrid_CellChange(Object sender, CellEventArgs e)
      {
         if (Loading) return;

         string columnKey = e.Cell.Column.Key;

         if (!columnKey.IsEqual("Ins")) return;

         if (e.Cell.Row.Band.Index == 0)
         {
            SetInsVisit(e.Cell.Row.GInt("VisitNo"), Convert.ToBoolean(e.Cell.Text));
         }
         else
         {
            SetInsVisit(e.Cell.Row.GInt("VisitNo"), e.Cell.Row.GCptCode(), Convert.ToBoolean(e.Cell.Text));
         }

         e.Cell.Row.Update();
      }

      /// <summary>
      /// Shows Expand All while any visit is collapsed and Collapse All while any is expanded; both
      /// can show at once.
      /// </summary>
      private void DetailGrid_AfterRowExpanded(object sender, RowEventArgs e)
      {
         ExpandDetailButton.Visible = DetailGrid.Rows.Any(x => !x.Expanded);
         CollapseDetailButton.Visible = DetailGrid.Rows.Any(x => x.Expanded);
      }

      /// <summary>
      /// Dispatches on the tool key, keeping the wait cursor on for the whole action.
      /// </summary>
      private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
      {
         this.ShowWaitCursor();

         if (e.Tool.Key == "save")
         {
            Save();
         }
         else if (e.Tool.Key == "cov")
         {
            TheUser.MainPresenter.PfPatCov(PatientID, PatientInsID);
         }
         else if (e.Tool.Key == "refresh_pricing")
         {
            RefreshPricing();
         }
         else if (e.Tool.Key == "pcp")
         {
            ShowCarePlan();
         }
         else if (e.Tool.Key == "report")
         {
            ViewReport();
         }
         else if (e.Tool.Key == "gfe")
         {
            ViewGfe();
         }
         else if (e.Tool.Key == "delete")
         {
            Delete();
         }

         this.ShowDefaultCursor();
      }

      /// <summary>
      /// Switches between the summary-only layout and the detail layout, keyed on the button text.
      /// With insurance, the summary control moves into the 450-pixel right-hand InsRespPanel and
      /// RespPanel is hidden; a control has one parent, so adding it there takes it out of
      /// RespPanel. Without insurance, the detail panel gets the leftover height: at 531 high with
      /// a 193 top panel and a 100 summary panel that is 531 - 193 - 100 - 20 = 218.
      /// </summary>
      private void ShowDetailButton_Click(object sender, EventArgs e)
      {
         if (ShowDetailButton.Text == "Show Detail")
         {
            if (HasIns)
            {
               InsRespPanel.Controls.Add(CareCalcSummaryIns);
               InsRespPanel.Visible = true;
               InsRespPanel.Width = 450;
               RespPanel.Visible = false;
            }
            else
            {
               DetailPanel.Height = this.Height - TopPanel.Height - RespPanel.Height - 20;
               RespPanel.Dock = DockStyle.Bottom;
            }
            DetailPanel.Visible = true;
            ShowDetailButton.Text = "Hide Detail";

            ExpandDetailButton.Visible = DetailGrid.Rows.Any(x => !x.Expanded);
            CollapseDetailButton.Visible = DetailGrid.Rows.Any(x => x.Expanded);
         }
         else
         {
            // Adding the control back to RespPanel takes it out of InsRespPanel before RespPanel
            // fills the area again.
            if (HasIns)
            {
               RespPanel.Controls.Add(CareCalcSummaryIns);
            }
            DetailPanel.Visible = false;
            RespPanel.Dock = DockStyle.Fill;
            RespPanel.Visible = true;
            ShowDetailButton.Text = "Show Detail";

            ExpandDetailButton.Visible = false;
            CollapseDetailButton.Visible = false;
         }
      }

      private void ExpandDetailButton_Click(object sender, EventArgs e)
      {
         DetailGrid.Rows.ExpandAll(true);
      }

      private void CollapseDetailButton_Click(object sender, EventArgs e)
      {
         DetailGrid.Rows.CollapseAll(true);
      }

      /// <summary>
      /// Runs the popup command with the wait cursor shown.
      /// </summary>
      private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
      {
         this.ShowWaitCursor();

         HandlePopupMenuToolClick(e.Tool.Key);

         this.ShowDefaultCursor();
      }
   }
}
