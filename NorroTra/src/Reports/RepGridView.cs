/*
 * Shows report results in an Infragistics grid with a toolbar, a note label and a caption, and
 * passes the user's actions on to the rest of the application. A host calls Initialize with the
 * title, view and lookup settings, then supplies data through SetGridDt or BindDsToGrid. After
 * that, grid events refresh the record-count caption and decide whether the expand/collapse
 * buttons are shown. Cell-button clicks are dispatched by column key to patient, charge, carrier,
 * check, payment or refund popup menus, or they start a drill-down lookup report on Bgw_lookup.
 * Row highlighting runs through Bgw_hl, and the parent form's closing is held back until that
 * worker completes, coordinated through CloseRequest and WorkerStopped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using NorroTra.Model;
using ZendeTor;
using CydeVo;
using Infragistics.Win.Misc;
using NorroTra.Modules.Common;
using CydeVo.Model;

namespace NorroTra.Modules.Reports
{
    public partial class RepGridView : UserControl
    {
        /// <summary>
        /// Created by whichever popup loader runs first and reused afterwards. ToolClick is
        /// attached only at creation, so each menu click reaches PopupMenu_ToolClick once.
        /// HandleFuncClick reads SourceKey and the stored values back from this one instance, so
        /// the loader that ran last decides what a click does.
        /// </summary>
        private NorroTra.Modules.Common.PopupMenu PopupMenu;
        /// <summary>
        /// These delegates let the grid-touching methods below re-invoke themselves on the UI
        /// thread when they are called from another thread.
        /// </summary>
        private delegate void ExpandVisibleDelegate();
        private delegate void SetGridCaptionDelegate(string caption);
        private delegate void SetGridDataBindingDelegate(DataSet TheDS, string TableName);

        /// <summary>
        /// The string properties start out empty because SetCount, RunLookup and the lookup
        /// completion handler read their Length with no null check. WorkerStopped starts true so
        /// that closing the parent form is not cancelled before any highlight pass has started.
        /// </summary>
        public RepGridView()
		{
            InitializeComponent();

            DateText = "";
            CountDesc = "";
            LookupColName = "";
            WorkerStopped = true;
            Ultra.FormatToolbarManager(TbmMain, 0);
        }

        /// <summary>
        /// OnToolClick is raised for toolbar keys other than expand_all and collapse_all. OnRefresh
        /// is raised after a charge function reports success. OnSaveUserViewLast is raised from
        /// SaveLast.
        /// </summary>
        public event EventHandler<ReportToolClickEventArgs> OnToolClick;
        public event EventHandler OnRefresh;
        public event EventHandler<UserViewEventArgs> OnSaveUserViewLast;

        /// <summary>
        /// Note must not be null because its Length is read; the empty default hides the label.
        /// ReportKey is reset to empty here and is what OnToolClick passes on.
        /// </summary>
        public void Initialize(string title, string viewName = "", UserView user_view = null, ReportLookup lookup = null, List<string> paperOpts = null, string Note = "", string countDesc = "")
        {
            Title = title;
            ReportKey = "";
            Lookup = lookup;
            PaperOpts = paperOpts;
            CountDesc = countDesc;
            ViewName = viewName;

            // A missing view is replaced by a new UserView so that SetOrderBy, SaveLast and
            // PmtRegView_Finished never dereference null.
            if (user_view != null)
                UserView = user_view;
            else
                UserView = new UserView(0);

            if (Note.Length > 0)
            {
                NoteLabel.Visible = true;
                NoteLabel.Text = Note;
            }
            else
            {
                NoteLabel.Visible = false;
            }

            // Replaces the designer's EditAndSelectText setting, so a click selects the whole row
            // instead of putting the cell into edit mode.
            ReportGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
        }

        /// <summary>
        /// Without this call, ParentForm_IsClosing never runs. Closing is then not delayed while
        /// Bgw_hl is busy, and CloseRequest is never set, so the highlight loops cannot stop early.
        /// </summary>
        public void AddParentFormHandlers(ControlForm parent_frm)
        {
			parent_frm.FormClosing += new FormClosingEventHandler(ParentForm_IsClosing);
        }

        public UltraGrid Grid
        {
            get { return ReportGrid; }
        }

        public UltraToolbarsManager Tbm
        {
            get { return TbmMain; }
        }

        public string Title { get; private set; }

        public string DateText { get; set; }

        public bool Initialized { get; set; }

        /// <summary>
        /// ExpandVisible uses this count: more than one band means rows have children that can be
        /// expanded.
        /// </summary>
        public int BandCount
        {
            get
            {
                return ReportGrid.DisplayLayout.Bands.Count;
            }
        }

        /// <summary>
        /// Reads the shared Constants.TheUser on each access; MyLoc goes through it as well.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        private string ReportKey { get; set; }
        private UserView UserView { get; set; }
        private string ViewName { get; set; }
        /// <summary>
        /// Set once the parent form starts closing. The highlight loops check it to stop early, and
        /// Bgw_hl's completion handler uses it to repeat the close.
        /// </summary>
        private bool CloseRequest { get; set; }
        /// <summary>
        /// False only from RepCheckHighlights starting Bgw_hl until its completion handler runs;
        /// while it is false, ParentForm_IsClosing cancels the close.
        /// </summary>
        private bool WorkerStopped { get; set; }
        private ReportLookup Lookup { get; set; }
        /// <summary>
        /// LookupColName, LookupDrow and LookupRepOptView are filled by RunLookup and read later on
        /// the Bgw_lookup worker thread and in its completion handler.
        /// </summary>
        private string LookupColName { get; set; }
        private UltraGridRow LookupDrow { get; set; }
        private RepOptView LookupRepOptView { get; set; }
        private List<string> PaperOpts { get; set; }
        private string CountDesc { get; set; }
        /// <summary>
        /// Case-insensitive list of code/value pairs kept for callers through SetValue and
        /// GetValue; it stays null until the first SetValue.
        /// </summary>
        private List<CodeAndObj> Values { get; set; }

        /// <summary>
        /// Filled by Bgw_lookup_DoWork when CreateReport throws, and shown by the completion
        /// handler; RunLookup clears both before every lookup.
        /// </summary>
        private string ErrW { get; set; }
        private string ErrM { get; set; }

        private IPmtRegView PmtRegView { get; set; }

        /// <summary>
        /// Copied from the highlight view in RepCheckHighlights and passed as Context and ObjectKey
        /// when rows are checked without a HighlightColor column.
        /// </summary>
        private string HlView { get; set; }
        private string HlObjKey { get; set; }

        /// <summary>
        /// The new data may add bands or group rows, so the expand/collapse buttons are
        /// re-evaluated after binding.
        /// </summary>
        public void SetGridDt(DataTable dt)
        {
            Ultra.SetGridDt(ReportGrid, dt);

            ExpandVisible();
        }

        /// <summary>
        /// The first two tables are renamed so that the relation and the binding can find them by
        /// name; any later tables keep their names. A relation is added only when a second table
        /// exists and has columns. For example, Table1Name "Pat", Key1Name "PatientID", Table2Name
        /// "Chg" and Key2Name "PatientID" relate Pat.PatientID to Chg.PatientID, and the grid shows
        /// the Chg rows as a child band under each Pat row. A null set, or one with no tables,
        /// leaves the grid untouched.
        /// </summary>
        public void BindDsToGrid(DataSet ds, string RelationName, string Table1Name, string Key1Name, string Table2Name, string Key2Name)
        {
            if (ds == null)
                return;

            if (ds.Tables.Count == 0)
                return;

            ds.Tables[0].TableName = Table1Name;

            if (ds.Tables.Count > 1)
                ds.Tables[1].TableName = Table2Name;

            if (ds.Tables.Count > 1 && (ds.Tables[Table2Name].Columns.Count > 0))
                ds.Relations.Add(RelationName, ds.Tables[Table1Name].Columns[Key1Name], ds.Tables[Table2Name].Columns[Key2Name]);

            SetGridDataBinding(ds, Table1Name);

            ExpandVisible();
        }

        /// <summary>
        /// An explicit msg takes precedence. Otherwise the caption is built from CountDesc and the
        /// grid's top-level row count, which are group rows when grouping is on. If both strings
        /// are empty, the caption is left as it is. For example, CountDesc "Patients" with 1 row
        /// gives "Patients: 1 record", and with 12 rows gives "Patients: 12 records".
        /// </summary>
        public void SetCount(string msg = "")
        {
            if (msg.Length > 0)
                SetGridCaption(msg);

            else if (CountDesc.Length > 0)
            {
                if (ReportGrid.Rows != null)
                    SetGridCaption(string.Format("{0}: {1} record{2}", CountDesc, ReportGrid.Rows.Count, ((ReportGrid.Rows.Count == 1) ? "" : "s")));
            }
        }

        /// <summary>
        /// Codes are compared lower-cased, so "PatID" and "patid" address the same entry. The first
        /// match is overwritten; otherwise a new pair is appended. The list is created on the first
        /// call. code must not be null.
        /// </summary>
        public void SetValue(string code, object value)
        {
            if (Values == null)
                Values = new List<CodeAndObj>();

            var objs = Values.Where(x => x.Code.ToLower() == code.ToLower());

            if (objs.Any())
                objs.First().Obj = value;
            else
                Values.Add(new CodeAndObj(code, value));
        }

        /// <summary>
        /// Returns null both when nothing is stored under the code and when null was stored, so
        /// callers cannot tell these cases apart.
        /// </summary>
        public object GetValue(string code)
        {
            if (Values == null)
                return null;

            var objs = Values.Where(x => x.Code.ToLower() == code.ToLower());

            if (objs.Any())
                return objs.First().Obj;
            else
                return null;
        }

        public void AddToolbarButton(string key, string caption, Image img)
        {
            Ultra.AddToolbarButton(TbmMain, key, caption, img);
        }

        public void AddToolbarStateButton(string key, string caption, Image img, Image pressedImage)
        {
            Ultra.AddToolbarStateButton(TbmMain, key, caption, img, pressedImage);
        }

        /// <summary>
        /// Returns null when the key is absent. A key that exists but belongs to a tool that is not
        /// a StateButtonTool makes the cast throw InvalidCastException.
        /// </summary>
        public StateButtonTool GetStateButton(string key)
        {
            if (TbmMain.Tools.Contains(key))
                return (StateButtonTool)TbmMain.Tools[key];

            return null;
        }

        /// <summary>
        /// The keys "expand_all" and "collapse_all" must stay in step with ExpandVisible, which
        /// shows or hides the buttons, and with TbmMain_ToolClick, which handles them.
        /// </summary>
        public void CreateExpandCollapseButtons()
        {
            Ultra.AddToolbarButton(TbmMain, "expand_all", "Expand All", Methods.GetAppImage(Images.Img.ExpandAll));
            Ultra.AddToolbarButton(TbmMain, "collapse_all", "Collapse All", Methods.GetAppImage(Images.Img.CollapseAll));
        }

        /// <summary>
        /// Returns null when the grid is disposed or when index is past the last band. With 2
        /// bands, index 1 passes (2 &gt;= 2) and index 2 does not.
        /// </summary>
        public UltraGridBand GetBand(int index)
        {
            if (ReportGrid.IsDisposed == true)
                return null;

            if (ReportGrid.DisplayLayout.Bands.Count >= index + 1)
                return ReportGrid.DisplayLayout.Bands[index];
            else
                return null;
        }

        /// <summary>
        /// Rebuilds UserView.OrderBy from scratch as pipe-separated "key,descending,groupby"
        /// triples in SortedColumns order. For example, Date grouped and descending, then Name
        /// ascending, gives "Date,True,True|Name,False,False". With no band 0 or no sorted columns,
        /// it stays empty.
        /// </summary>
        public void SetOrderBy()
        {
            UserView.OrderBy = "";
            var TheBand = GetBand(0);

            if (TheBand == null)
                return;

            if (TheBand.HasSortedColumns)
            {
                foreach (var TheCol in TheBand.SortedColumns)
                    UserView.OrderBy += (UserView.OrderBy.Length > 0 ? "|" : "") + string.Format("{0},{1},{2}", TheCol.Key, TheCol.SortIndicator == SortIndicator.Descending, TheCol.IsGroupByColumn);
            }
        }

        /// <summary>
        /// Runs only for a view with a ViewID and no UserViewID. The current sort order is captured
        /// first so that the event carries it.
        /// </summary>
        public void SaveLast()
        {
            if (UserView.ViewID > 0 && UserView.UserViewID == 0)
            {
                SetOrderBy();

                if (OnSaveUserViewLast != null)
                    OnSaveUserViewLast(this, new ZendeTor.UserViewEventArgs(UserView));
            }
        }

        /// <summary>
        /// Nothing happens when ViewName has no highlight view. WorkerStopped goes false before the
        /// worker starts, so a close requested meanwhile is cancelled until
        /// Bgw_hl_RunWorkerCompleted resets it. BackgroundWorker throws if RunWorkerAsync is called
        /// while it is busy, so this must not be called again during a run.
        /// </summary>
        public void RepCheckHighlights()
        {
            using (ReportEngineBp bp = new ReportEngineBp())
            {
                var hl = bp.GetHighlightView(ViewName);

                if (hl != null)
                {
                    HlView = hl.Name;
                    HlObjKey = hl.Value;

                    WorkerStopped = false;
                    Bgw_hl.RunWorkerAsync();

                    RowSelectColor();
                }
            }
        }

        /// <summary>
        /// The suggested name is the title with file-system characters filtered out, plus a date
        /// from NiceFileDate. An empty path means the dialog was cancelled. After a successful
        /// save, the folder is stored back as the ExportPath setting for the next export.
        /// </summary>
        public void ExportSpreadsheet()
        {
            var filePath = Methods.GetFilePath("Save File As", TheUser.GetUniversalUserSetting("ExportPath"), string.Format("{0} {1}.xlsx", CydeVo.Extensions.FilterNonFileSysChars(Title), CydeVo.Extensions.NiceFileDate(DateTime.Now)), Constants.ExcelFileFilter);

            if (filePath.Length == 0)
                return;

            SetStatus("Exporting Data to Spreadsheet ...");

            try
            {
                if (SaveSpreadsheet(filePath))
                {
                    TheUser.UpdateUniversalUserSetting("ExportPath", System.IO.Path.GetDirectoryName(filePath));

                    if (Methods.GetYesNo("Your file was saved successfully.  Would you like to open it now?", "Report Exported", false))
                    {
                        Process.Start(filePath);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message);
            }
        }

        /// <summary>
        /// Works like ExportSpreadsheet, but the suggested name is only the cleaned title plus
        /// ".pdf". The status text is cleared at the end, including after a failure.
        /// </summary>
        public void ExportPdf()
        {
            string path = Methods.GetFilePath("Save File As", TheUser.GetUniversalUserSetting("ExportPath"),
                Title.RemoveInvalidFileChars() + ".pdf", Constants.PdfFileFilter);

            if (path.Length == 0)
                return;
            SetStatus("Exporting Data to PDF...");
            try
            {
                if (SavePdf(path))
                {
                    TheUser.UpdateUniversalUserSetting("ExportPath", Path.GetDirectoryName(path));

                    if (Methods.GetYesNo("Your file was saved successfully.  Would you like to open it now?", "Report Exported", false))
                    {
                        Process.Start(path);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message);
            }

            SetStatus("");
        }

        /// <summary>
        /// The spreadsheet is written to the path from GetFileInfoObj, then zipped and encrypted
        /// into the spool folder, and the zip is sent. EncryptFile returns a Success whose Reason
        /// holds the error text on failure and the zip's path on success, which is why Reason is
        /// used as the attachment path.
        /// </summary>
        public void EmailSpreadsheet()
        {

            try
            {
                var myFile = Methods.GetFileInfoObj(this.Title, "xlsx");
                if (!SaveSpreadsheet(myFile.FullName))
                    return;
                var s = EncryptFile(myFile);
                if (!s.Value)
                {
                    if (s.Reason.Length > 0)
                        Methods.DisplayMsg(s.Reason);
                    return;
                }

                var attachedFileInfo = new System.IO.FileInfo(s.Reason);

                EmailFile(attachedFileInfo.Name, attachedFileInfo.FullName);
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message);
            }

            SetStatus("");
        }

        /// <summary>
        /// The same save, encrypt and email sequence as EmailSpreadsheet, but the report is written
        /// as a PDF through SavePdf.
        /// </summary>
        public void EmailPdf()
        {

            try
            {
                System.IO.FileInfo myFile = Methods.GetFileInfoObj(Title, "pdf");
                if (!SavePdf(myFile.FullName))
                    return;
                var s = EncryptFile(myFile);
                if (!s.Value)
                {
                    if (s.Reason.Length > 0)
                        Methods.DisplayMsg(s.Reason);
                    return;
                }

                var attachedFileInfo = new System.IO.FileInfo(s.Reason);

                EmailFile(attachedFileInfo.Name, attachedFileInfo.FullName);
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message);
            }

            SetStatus("");
        }

        /// <summary>
        /// Flattens the grid to its data rows: group-by rows are replaced, recursively, by the data
        /// rows under them. The table is created when dt is null, which is why dt is passed by ref,
        /// so the caller receives the new table.
        /// </summary>
        public void GetBaseRows(ref DataTable dt)
        {
            if (dt == null)
                dt = new DataTable();

            foreach (var dRow in ReportGrid.Rows)
            {
                if (dRow.IsGroupByRow)
                    GetRowBaseRows(dRow, ref dt);
                else Ultra.AddDataRow(ref dt, dRow, true);
            }
        }

        void SetStatus(string msg)
        {
            TheUser.MainPresenter.SetStatus(msg);
        }

        /// <summary>
        /// Before the new data is bound, the previous source is disposed when it is a DataSet or
        /// DataTable. The check compares the runtime type name, so only objects whose type is named
        /// exactly that match, and any other source, such as the BindingSource assigned below, is
        /// left alone.
        /// </summary>
        void SetGridDataBinding(DataSet TheDS, string TableName)
        {
            if (ReportGrid.InvokeRequired)
                ReportGrid.Invoke(new SetGridDataBindingDelegate(SetGridDataBinding), new object[] { TheDS, TableName });
            else
            {
                if (ReportGrid.DataSource != null)
                {
                    if (ReportGrid.DataSource.GetType().Name == "DataSet")
                        ((DataSet)ReportGrid.DataSource).Dispose();
                    else if (ReportGrid.DataSource.GetType().Name == "DataTable")
                        ((DataTable)ReportGrid.DataSource).Dispose();
                }

                BindingSource b = new BindingSource() { DataSource = TheDS, DataMember = TableName };
                // Clearing DataSource first drops the old binding before the new BindingSource is
                // attached.
                ReportGrid.DataSource = null;
                ReportGrid.DataSource = b;
            }
        }

        /// <summary>
        /// The designer sets CaptionVisible to false, so every caption update turns it back on and
        /// styles it bold, left-aligned and trimmed with an ellipsis. The grid's Text is the
        /// caption itself.
        /// </summary>
        void SetGridCaption(string caption)
        {
            if (ReportGrid.InvokeRequired)
                ReportGrid.Invoke(new SetGridCaptionDelegate(SetGridCaption), new object[] { caption });
            else
            {
                UltraGridLayout TheLayout = ReportGrid.DisplayLayout;
                TheLayout.CaptionVisible = DefaultableBoolean.True;
                TheLayout.CaptionAppearance.FontData.Bold = DefaultableBoolean.True;
                TheLayout.CaptionAppearance.TextHAlign = HAlign.Left;
                TheLayout.CaptionAppearance.TextTrimming = TextTrimming.EllipsisCharacter;

                ReportGrid.Text = caption;
            }
        }

        /// <summary>
        /// Does nothing until CreateExpandCollapseButtons has added "expand_all", and it assumes
        /// "collapse_all" exists alongside it. Both buttons are shown when the grid has more than
        /// one band or any top-level group row. For example, a flat single-band grid hides them,
        /// while dragging a column into the group-by box creates group rows and shows them on the
        /// next call.
        /// </summary>
        void ExpandVisible()
        {
            if (this.ReportGrid.InvokeRequired)
                this.ReportGrid.Invoke(new ExpandVisibleDelegate(ExpandVisible));
            else
            {
                if (TbmMain.Tools.Exists("expand_all"))
                {
                    var expand = TbmMain.Tools["expand_all"].SharedProps;
                    var collapse = TbmMain.Tools["collapse_all"].SharedProps;

                    var visible = (BandCount > 1) || (ReportGrid.Rows.Any(x => x.IsGroupByRow));

                    collapse.Visible = visible;

                    expand.Visible = visible;
                }
            }
        }

        /// <summary>
        /// Only the first child band is walked. Nested group rows recurse, and data rows are
        /// appended to dt.
        /// </summary>
        void GetRowBaseRows(UltraGridRow dRow, ref DataTable dt)
        {
            if (dRow.ChildBands.Count > 0)
            {
                foreach (var cRow in dRow.ChildBands[0].Rows)
                {
                    if (cRow.IsGroupByRow)
                        GetRowBaseRows(cRow, ref dt);
                    else Ultra.AddDataRow(ref dt, cRow, true);
                }
            }
        }

        /// <summary>
        /// Searches the first child band of TheRow for a data row whose col_key cell converts to
        /// the given integer; the result is null when nothing matches.
        /// </summary>
        UltraGridRow FindRow(UltraGridRow TheRow, string col_key, int value)
        {
            foreach (var ThisRow in TheRow.ChildBands[0].Rows)
            {
                if (ThisRow.IsGroupByRow)
                {
                    return FindRow(ThisRow, col_key, value);
                }
                else
                {
                    if (Convert.ToInt32(ThisRow.Cells[col_key].Value) == value)
                        return ThisRow;
                }
            }

            return null;
        }

        /// <summary>
        /// An ID of 0 means no check, and no menu is shown. The menu stores CheckID under SourceKey
        /// "check". Its button keys "edit" and "view" must match the "check" case in
        /// HandleFuncClick, which reads the id back.
        /// </summary>
        private void LoadCheckFunc(Control ParentCtrl, int CheckID)
        {
            if (CheckID == 0) return;
            try
            {
                if (PopupMenu == null)
                {
                    PopupMenu = new Common.PopupMenu();
                    PopupMenu.ToolClick += PopupMenu_ToolClick;
                }

                PopupMenu.Initialize("Check Functions", Font);

                PopupMenu.Caption = "Check Functions";
                PopupMenu.SourceKey = "check";

                PopupMenu.SetValue("CheckID", CheckID);
                PopupMenu.AddButton("edit", "Edit Check", Methods.GetAppImage(Images.Img.Edit));
                PopupMenu.AddButton("view", "View in Carrier Ledger", Methods.GetAppImage(Images.Img.Ledger));
                PopupMenu.ShowMenu(ParentCtrl);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("RepGridView.LoadCheckFunc", ex.Message);
            }
        }

        /// <summary>
        /// The record is loaded as a voided payment or as a live payment, depending on isVoid. A
        /// load failure shows the error and returns before any menu is shown. isVoid is stored as a
        /// bool because HandleFuncClick casts it straight back to bool.
        /// </summary>
        private void LoadPmtFunc(Control ParentCtrl, int PmtID, bool isVoid = false)
        {
            if (PmtID == 0) return;

            try
            {
                if (PopupMenu == null)
                {
                    PopupMenu = new Common.PopupMenu();
                    PopupMenu.ToolClick += PopupMenu_ToolClick;
                }

                PopupMenu.Initialize("Payment Functions", Font);

                PopupMenu.ID = PmtID;
                PopupMenu.SetValue("PmtID", PmtID);
                PopupMenu.SetValue("isVoid", isVoid);
                PopupMenu.SourceKey = "payment";

                CydeVo.Model.Payment pmt = null;
                VoidedPayment vpmt = null;

                try
                {
                    using (PaymentBp lBp = new PaymentBp(TheUser.ConnectionString))
                    {
                        if (isVoid)
                            vpmt = lBp.GetVoidedPayment(PmtID);
                        else
                            pmt = lBp.GetPayment(PmtID);

                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("RepGridView.LoadPmtFunc.GetData", ex.Message);
                    return;
                }

                // Only the three listed types set what_is; any other type leaves it empty, so the
                // caption becomes " Functions" and the edit button reads "Edit ".
                string what_is = "";
                PmtType type;

                if (isVoid)
                    type = (PmtType)vpmt.TypeID;
                else
                    type = (PmtType)pmt.TypeID;

                switch (type)
                {
                    case PmtType.Payment:
                        what_is = "Payment";
                        break;

                    case PmtType.Adjustment:
                        what_is = "Adjustment";
                        break;

                    case PmtType.WriteOff:
                        what_is = "Write-Off";
                        break;
                }

                PopupMenu.Caption = what_is + " Functions";

                // Voided payments get only the ledger button, and live payments also get an edit
                // button. Both store PatientID and PmtDate for the ledger call in HandleFuncClick.
                if (isVoid)
                {
                    PopupMenu.SetValue("PatientID", vpmt.PatientID);
                    PopupMenu.SetValue("PmtDate", vpmt.PaymentDate);
                    PopupMenu.AddButton("view_pat_ledger", "View in Patient Ledger", Methods.GetAppImage(Images.Img.Ledger));
                }
                else
                {
                    PopupMenu.SetValue("PatientID", pmt.PatientID);
                    PopupMenu.SetValue("PmtDate", pmt.PaymentDate);
                    PopupMenu.AddButton("view_pat_ledger", "View in Patient Ledger", Methods.GetAppImage(Images.Img.Ledger));
                    PopupMenu.AddButton("edit", "Edit " + what_is, Methods.GetAppImage(Images.Img.Edit));
                }

                PopupMenu.ShowMenu(ParentCtrl);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("RepGridView.LoadPmtFunc", ex.Message);
            }
        }

        /// <summary>
        /// The refund date comes from the caller's grid row, while PatientID is read from the
        /// refund record. An ID of 0 shows nothing.
        /// </summary>
        private void LoadRefundFunc(Control ParentCtrl, int RefundID, DateTime RefundDate)
        {
            if (RefundID == 0) return;

            try
            {
                if (PopupMenu == null)
                {
                    PopupMenu = new Common.PopupMenu();
                    PopupMenu.ToolClick += PopupMenu_ToolClick;
                }

                PopupMenu.Initialize("Refund Functions", Font);

                PopupMenu.ID = RefundID;
                PopupMenu.SetValue("RefundID", RefundID);
                PopupMenu.SetValue("RefundDate", RefundDate);
                using (PaymentBp lBp = new PaymentBp(TheUser.ConnectionString))
                {
                    PopupMenu.SetValue("PatientID", lBp.GetRefund(RefundID).PatientID);
                }
                PopupMenu.SourceKey = "refund";

                PopupMenu.AddButton("view_pat_ledger", "View in Patient Ledger", Methods.GetAppImage(Images.Img.Ledger));

                PopupMenu.ShowMenu(ParentCtrl);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("RepGridView.LoadRefundFunc", ex.Message);
            }
        }

        /// <summary>
        /// HandleFuncClick catches exceptions from the actions it starts, so the cursor is reset to
        /// the default afterwards.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            HandleFuncClick(e.Tool.Key);

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The outer switch picks the menu type from SourceKey, which the last loader set, and the
        /// inner choice uses the clicked button's key. Unknown keys do nothing. Values come back as
        /// objects, so each is converted to the type it was stored with.
        /// </summary>
        private void HandleFuncClick(string key)
        {
            try
            {
                var popup = PopupMenu;

                switch (popup.SourceKey)
                {
                    case "check":

                        switch (key)
                        {
                            case "edit":
                                TheUser.MainPresenter.LoadChkRegForm(0, 0, 0, Convert.ToInt32(popup.GetValue("CheckID")));
                                break;
                            case "view":
                                TheUser.MainPresenter.LoadCarrierForm(new LoadCarrierFormEventArgs()
                                { CheckID = Convert.ToInt32(popup.GetValue("CheckID")), SelectTab = CarrierTab.CarrierLedger });
                                break;
                        }
                        break;


                    case "payment":

                        switch (key)
                        {
                            case "view_pat_ledger":
                                // PmtDate was stored as a boxed DateTime, which unboxes to
                                // DateTime? here; isVoid was stored as a bool, so the direct cast
                                // holds.
                                TheUser.MainPresenter.PfLedger(Convert.ToInt32(popup.GetValue("PatientID")), null, 0, ((DateTime?)popup.GetValue("PmtDate")), Convert.ToInt32(popup.GetValue("PmtID")), null, 0, 0, (bool)popup.GetValue("isVoid"));
                                break;

                            case "edit":
                                // The payment is fetched again by its stored id instead of reusing
                                // the record loaded when the menu was built.
                                using (PaymentBp lBp = new PaymentBp(TheUser.ConnectionString))
                                {
                                    Methods.EditPayment(lBp.GetPayment(Convert.ToInt32(popup.GetValue("PmtID"))));
                                }
                                break;
                        }
                        break;

                    case "refund":

                        if (key == "view_pat_ledger")
                            TheUser.MainPresenter.PfLedger(Convert.ToInt32(popup.GetValue("PatientID")), null, 0, null, 0, ((DateTime?)popup.GetValue("RefundDate")), Convert.ToInt32(popup.GetValue("RefundID")));
                        break;

                    // The "charge" menu is built through LoadChargeFunc in
                    // HandleGridCellButtonClick. A true result from the handler raises OnRefresh
                    // so that the host can reload the report.
                    case "charge":

                        if (TheUser.MainPresenter.ChargeFuncHandler(popup, key, "", this.ParentForm))
                            if (OnRefresh != null)
                                OnRefresh(this, EventArgs.Empty);
                        break;
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("RepGridView.FuncClick." + key, ex.Message);
            }
        }

        private string GetDateFunc(string func, string date_func, string num)
        {
            if (func == "add")
            {
                switch (date_func)
                {
                    case "dd":
                        return DateTime.Now.AddDays(Convert.ToDouble(num)).GregorianDate();

                    case "mm":
                        return DateTime.Now.AddMonths(Convert.ToInt32(num)).GregorianDate();

                    case "yyyy":
                        return DateTime.Now.AddYears(Convert.ToInt32(num)).GregorianDate();
                }
            }

            return "";
        }

        /// <summary>
        /// Records the column and row for the worker, then disables the whole control until
        /// Bgw_lookup_RunWorkerCompleted turns it back on. That keeps the user from starting a
        /// second lookup while the worker is busy. An empty RepOptView is created first and is
        /// initialised with the real view further down.
        /// </summary>
        private void RunLookup(string colName, UltraGridRow dRow)
        {  //run lookup here
            try
            {
                LookupColName = colName;
                LookupDrow = dRow;
                this.Enabled = false;
                ErrW = "";
                ErrM = "";

                LookupRepOptView = new RepOptView();
                LookupRepOptView.Initialize(null, true);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("RepGridView.RunLookup", ex.Message);
            }

            try
            {
                foreach (var col in Lookup.Cols)
                {
                    // Column names are matched case-insensitively, and the break at the end means
                    // only the first matching lookup column is used.
                    if (col.ColName.ToUpper() == LookupColName.ToUpper())
                    {
                        string t = col.LookupTitle;

                        var items = CydeVo.Extensions.RemoveSpaces(t);
                        // Each piece from RemoveSpaces that contains '[' is compared, without
                        // brackets and case-insensitively, with the band 0 column keys, and it is
                        // replaced in the title by that cell's display text. For example, if the
                        // title "Charges for [Name]" yields the piece "[Name]" and the row's Name
                        // cell shows "Smith", the title becomes "Charges for Smith".
                        foreach (var item in items)
                        {
                            if (item.Contains("["))
                            {
                                foreach (var cell in GetBand(0).Columns)
                                {
                                    if (cell.Key.ToUpper() == item.Replace("[", "").Replace("]", "").ToUpper())
                                    {
                                        t = t.Replace(item, LookupDrow.Cells[cell.Key].Text);
                                        break;
                                    }
                                }
                            }
                        }

                        // One RepCriteria is built for each lookup field tied to the same column.
                        // Fields with empty Criteria are added without a value.
                        var criteria = new List<RepCriteria>();

                        foreach (var field in Lookup.Flds)
                        {
                            if (field.ColName.ToUpper() == LookupColName.ToUpper())
                            {
                                var c = new RepCriteria(field.FieldName, true, (field.Criteria.Length > 0), false, false, "");

                                if (field.Criteria.Length > 0)
                                {
                                    string value = string.Empty;
                                    // The first part of Criteria chooses how the value is formed.
                                    // For DateCalc, the operator is followed by one date, or by
                                    // two dates joined with '-'. For example, Operator "between"
                                    // with parts "DateCalc", "add:dd=-30" and "add:dd=0" splits
                                    // into "add" and "dd=-30", then "dd" and "-30", giving
                                    // "between:" plus the date 30 days ago, '-', and today.
                                    var criteriaParts = CydeVo.Extensions.RemovePipes(field.Criteria);
                                    switch (criteriaParts[0])
                                    {
                                        case "DateCalc":

                                            value = field.Operator + ":";

                                            var funcParts = criteriaParts[1].Split(':');

                                            var unitAndNum = funcParts[1].Split('=');

                                            value += this.GetDateFunc(funcParts[0], unitAndNum[0], unitAndNum[1]);

                                            if (criteriaParts.Count > 2)
                                            {
                                                funcParts = criteriaParts[2].Split(':');

                                                unitAndNum = funcParts[1].Split('=');

                                                value += "-" + this.GetDateFunc(funcParts[0], unitAndNum[0], unitAndNum[1]);
                                            }
                                            break;

                                        // Copies the lookup row's value from the column whose key
                                        // equals the second part. This match is case-sensitive,
                                        // unlike the title matching, and no match leaves the value
                                        // empty.
                                        case "Col":

                                            foreach (var cell in GetBand(0).Columns)
                                            {
                                                if (cell.Key == criteriaParts[1])
                                                {
                                                    value = LookupDrow.GString(cell.Key);
                                                    break;
                                                }
                                            }

                                            break;

                                        // The operator and the literal are joined with '|'; for
                                        // example, Operator "=" and part "Active" give "=|Active".
                                        case "Value":
                                            value = field.Operator + "|" + criteriaParts[1];
                                            break;
                                    }

                                    c.Value = value;
                                }

                                criteria.Add(c);

                            }
                        }

                        TheUser.MainPresenter.SetStatus("Running " + t + "...");

						// The criteria are serialised to JSON inside a new UserView that carries
						// the lookup column's view id and the resolved title. The outer loop stops
						// after the first matching column.
						LookupRepOptView.Initialize(new UserView(col.LookupViewID, t, JsonHelpers.ToJson(criteria), true));

						break;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("RepGridView.RunLookup2", ex.Message);
            }

            // CreateReport then runs on the worker thread, and the completion handler displays the
            // result and re-enables the control.
            Bgw_lookup.RunWorkerAsync();
        }

        /// <summary>
        /// Columns are checked in a fixed order and the first match wins. Any button column not
        /// covered here falls through to RunLookup, so it is treated as a drill-down defined in
        /// Lookup.Cols.
        /// </summary>
        private void HandleGridCellButtonClick(UltraGridCell cell)
        {
            if ((new List<string>() { "AcctNo", "PatientID", "PatLabel", "Name" }).CheckValue(cell.Column.Key))
            {
                // A PatientID column is used before AcctNo, and an account number is turned into a
                // patient id through the current location. With neither column present, the click
                // does nothing.
                if (ReportGrid.CheckCol(cell.Band.Index, "PatientID"))
                    TheUser.MainPresenter.LoadPatientPopupMenu(cell.Row.GPatientID());
                else if (ReportGrid.CheckCol(cell.Band.Index, "AcctNo"))
                    TheUser.MainPresenter.LoadPatientPopupMenu(MyLoc.GetPatientID(cell.Row.GAcctNo()));
            }
            else if (cell.Column.Key == "FromPatLabel" && ReportGrid.CheckCol(cell.Band.Index, "FromPatientID"))
                TheUser.MainPresenter.LoadPatientPopupMenu(cell.Row.GInt("FromPatientID"));

            else if (cell.Column.Key == "ToPatLabel" && ReportGrid.CheckCol(cell.Band.Index, "ToPatientID"))
                TheUser.MainPresenter.LoadPatientPopupMenu(cell.Row.GInt("ToPatientID"));

            else if (cell.Column.Key.ToLower() == "ReferringPatID".ToLower())
            {
                TheUser.MainPresenter.LoadPatientPopupMenu(cell.Row.GInt("ReferringPatID"));
            }
            else if ((new List<string>() { "ChargeID", "ProspectChargeID", "ResultsChargeID", "ActivatedChargeID" }).CheckValue(cell.Column.Key)) //for all of these, the column should be an ID column otherwise the col value will be passed to the load form as a patient id
            {
                try
                {
                    if (PopupMenu == null)
                    {
                        PopupMenu = new Common.PopupMenu();
                        PopupMenu.ToolClick += PopupMenu_ToolClick;
                    }

                    // The "charge" argument is the SourceKey case that HandleFuncClick sends to
                    // ChargeFuncHandler, and the shared PopupMenu is created first so that its
                    // clicks reach PopupMenu_ToolClick.
                    TheUser.MainPresenter.LoadChargeFunc(PopupMenu, ReportGrid, this.Title, Convert.ToInt32(cell.Value), this.Font, "charge");
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("RepGridView.LoadChgFunc", ex.Message);
                }
            }
            else if ((new List<string>() { "CarrierID", "PriCarrID", "SecCarrID" }).CheckValue(cell.Column.Key)) //for all of these, the column should be an ID column otherwise the col value will be passed to the load form as a patient id
            {
                TheUser.MainPresenter.LoadCarrierForm(new LoadCarrierFormEventArgs(Convert.ToInt32(cell.Value)));
            }
            else if (cell.Column.Key.ToLower() == "CheckID".ToLower())
            {
                LoadCheckFunc(ReportGrid, Convert.ToInt32(cell.Value));
            }
            else if (cell.Column.Key.ToLower() == "PmtID".ToLower())
            {
                LoadPmtFunc(ReportGrid, Convert.ToInt32(cell.Value));
            }
            else if (cell.Column.Key.ToLower() == "IDDesc".ToLower())
            { //if we have any of the ID columns, this will work
                // Tries a check, then a refund (only when Type is "Refunds"), then a payment,
                // which counts as voided when Type is "Voids". For example, a row with CheckID 0,
                // RefundID 0, PmtID 55 and Type "Voids" opens LoadPmtFunc for 55 with isVoid true.
                if (ReportGrid.CheckCol(cell.Band.Index, "CheckID") && cell.Row.GCheckID() > 0)
                    LoadCheckFunc(ReportGrid, cell.Row.GCheckID());
                else if (ReportGrid.CheckCol(cell.Band.Index, "RefundID") && cell.Row.GRefundID() > 0 && ReportGrid.CheckCol(cell.Band.Index, "Type") && cell.Row.GString("Type") == "Refunds")
                    LoadRefundFunc(ReportGrid, cell.Row.GRefundID(), cell.Row.GRefundDate());
                else if (ReportGrid.CheckCol(cell.Band.Index, "PmtID") && cell.Row.GPmtID() > 0)
                    LoadPmtFunc(ReportGrid, cell.Row.GPmtID(), ReportGrid.CheckCol(cell.Band.Index, "Type") && cell.Row.GString("Type") == "Voids");
            }
            else if (cell.Column.Key.ToLower() == "delete")
            {
                // Passing false deletes the row without the grid's confirmation prompt.
                cell.Row.Delete(false);
            }
            else if (cell.Column.Key.ToLower() == "func")
            {
                using (ReportEngineBp bp = new ReportEngineBp(TheUser.ConnectionString))
                {
                    // Highlight functions are offered only when the view has a highlight view and
                    // the band has the column named by its Code; otherwise the click does nothing.
                    var hl = bp.GetHighlightView(ViewName);

                    if (hl != null && ReportGrid.CheckCol(cell.Band.Index, hl.Code))
                    {
                        TheUser.MainPresenter.ShowHighlightFuncs(ReportGrid.Rows, ReportGrid.ActiveRow, ReportGrid.DisplayLayout, hl.Value, hl.Name);
                    }
                }
            }
            else if (cell.Column.Key.ToLower() == "credit" && ViewName != "pv_AR_pat")
            {
                // For the view pv_AR_pat, a credit click skips this branch and falls through to
                // RunLookup. PmtRegView_Finished reruns the report when the register form
                // finishes.
                PmtRegView = TheUser.MainPresenter.LoadPmtRegForm(cell.Row.GPatientID(), cell.Row.GPmtID(), false);
                PmtRegView.Finished += PmtRegView_Finished;
            }
            else
            {
                RunLookup(cell.Column.Key, cell.Row);
            }
        }

        private void ReportGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cells whose column has a populated value list can never become active, so their
            // dropdowns cannot be edited.
            if (e.Cell.Column.ValueList != null && e.Cell.Column.ValueList.ItemCount > 0)
                e.Cancel = true;
        }

        private void ReportGrid_BeforeCellListDropDown(object sender, CancelableCellEventArgs e)
        {
            // Columns whose lower-cased key contains "commopt" never open their dropdown list.
            if (e.Cell.Column.Key.ToLower().Contains("commopt"))
                e.Cancel = true;
        }

        /// <summary>
        /// Sets the active-row appearance from the active row's highlight. A single named
        /// appearance, "Selected", is created once and then reused. A numeric colour string is read
        /// as an ARGB integer through Color.FromArgb, and any other string as a colour name. Rows
        /// that are not highlighted, and views without a highlight view, get white with black
        /// borders. The foreground colour is derived from the chosen back colour by
        /// CalculateForeColor.
        /// </summary>
        private void RowSelectColor()
        {
            using (ReportEngineBp bp = new ReportEngineBp())
            {
                var hl = bp.GetHighlightView(ViewName);

                if (hl != null)
                {
                    var grid = ReportGrid.DisplayLayout;

                    if (!grid.Appearances.Exists("Selected"))
                        grid.Appearances.Add("Selected");

                    var hlCol = Methods.IsHighlight(ReportGrid.ActiveRow, hl.Name, hl.Value);

                    if (hlCol.Exists)
                    {
                        if (hlCol.HiColor.Length > 0)
                        {
                            if (CydeVo.Extensions.IsNumeric(hlCol.HiColor))
                                grid.Appearances["Selected"].BackColor = Color.FromArgb(Convert.ToInt32(hlCol.HiColor));
                            else
                                grid.Appearances["Selected"].BackColor = Color.FromName(hlCol.HiColor);
                        }
                        else
                            grid.Appearances["Selected"].BackColor = Color.White;
                    }
                    else
                        grid.Appearances["Selected"].BackColor = Color.White;

                    grid.Appearances["Selected"].ForeColor = Methods.CalculateForeColor(grid.Appearances["Selected"].BackColor);
                    grid.Appearances["Selected"].BorderColor = Color.Black;
                    grid.Appearances["Selected"].BorderColor3DBase = Color.Black;
                    grid.Appearances["Selected"].BorderAlpha = Alpha.Opaque;
                    grid.Override.ActiveRowAppearance = grid.Appearances["Selected"];

                    grid.Override.RowSelectorAppearance.BackColor = Color.White;
                }
                else
                {
                    var grid = ReportGrid.DisplayLayout;

                    if (!grid.Appearances.Exists("Selected"))
                        grid.Appearances.Add("Selected");

                    grid.Appearances["Selected"].BackColor = Color.White;
                    grid.Appearances["Selected"].ForeColor = Color.Black;
                    grid.Appearances["Selected"].BorderColor = Color.Black;
                    grid.Appearances["Selected"].BorderColor3DBase = Color.Black;
                    grid.Appearances["Selected"].BorderAlpha = Alpha.Opaque;
                    grid.Override.ActiveRowAppearance = grid.Appearances["Selected"];

                    grid.Override.RowSelectorAppearance.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Used when the grid has a HighlightColor column: the row's own HasHighlight and
        /// HighlightColor cells decide its colour. Group rows recurse into their first child band.
        /// A flagged row with an empty colour falls back to GreenYellow.
        /// </summary>
        private void CheckHighlights(UltraGridRow dRow)
        {
            if (dRow.IsGroupByRow)
            {
                foreach (var cRow in dRow.ChildBands[0].Rows)
                    CheckHighlights(cRow);
            }
            else
            {
                if (dRow.GBool("HasHighlight"))
                {
                    if (dRow.GString("HighlightColor").Length == 0)
                        Methods.HighlightRow(dRow, "GreenYellow");
                    else
                        Methods.HighlightRow(dRow, dRow.GString("HighlightColor"));
                }
                else
                    Methods.UnhighlightRow(dRow);
            }
        }

        /// <summary>
        /// Used when there is no HighlightColor column: each row is tested against the highlight
        /// view's Context and ObjectKey. The method returns true when at least one row of aGridRows
        /// itself matched, and it stops early once CloseRequest is set.
        /// </summary>
        private bool CheckHighlights(RowsCollection aGridRows, string Context, string ObjectKey)
        {
            bool result = false;

            if (aGridRows != null)
                if (aGridRows.Count > 0)
                {
                    for (int i = 0; i <= aGridRows.Count - 1; i++)
                    {
                        if (CloseRequest)
                            break;

                        // Re-checks the bound on every pass; a row removed mid-loop is
                        // skipped instead of indexed past the end.
                        if (i <= aGridRows.Count - 1)
                        {
                            UltraGridRow dRow = aGridRows[i];

                            var hl = Methods.IsHighlight(dRow, Context, ObjectKey);

                            if (hl.Exists)
                            {
                                if (hl.HiColor.Length == 0)
                                    Methods.HighlightRow(dRow, "GreenYellow");
                                else
                                    Methods.HighlightRow(dRow, hl.HiColor);

                                result = true;
                            }
                            else
                                Methods.UnhighlightRow(dRow);

                            // A group row gets its own highlight check first, and then the rows
                            // under it are checked the same way.
                            if (dRow.IsGroupByRow)
                                if (dRow.ChildBands != null)
                                    if (dRow.ChildBands.Count > 0)
                                        foreach (var band in dRow.ChildBands)
                                            if (band.Rows != null)
                                                CheckHighlights(dRow.ChildBands[0].Rows, Context, ObjectKey);
                        }
                    }
                }

            return result;
        }

        /// <summary>
        /// Writes the grid as a landscape PDF. Success is judged by the file existing afterwards,
        /// read from a fresh FileInfo. Errors are shown here and turned into false, so callers only
        /// test the result.
        /// </summary>
        private bool SavePdf(string path)
        {
            try
            {
                FileInfo fi = new FileInfo(path);
                Ultra.PrintGridToPDF(ReportGrid, fi, Infragistics.Documents.Reports.Report.PageOrientation.Landscape);

                fi = new FileInfo(fi.FullName);

                return fi.Exists;
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message);
            }

            return false;
        }

        private bool SaveSpreadsheet(string path)
        {
            try
            {
                // Excel2007 produces the xlsx format that matches the ".xlsx" names chosen by the
                // callers.
                ExcelExporter.Export(ReportGrid, Infragistics.Documents.Excel.WorkbookFormat.Excel2007).Save(path);
                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message);
            }
            return false;
        }

        private Success EncryptFile(FileInfo myFile)
        {
            // The zip goes into the spool folder, using the source file's base name; for example,
            // "Aging.xlsx" becomes "Aging.zip" there. An existing zip with that name is deleted
            // first.
            var myEncFile = new FileInfo(Path.Combine(TheUser.SpoolPath, Path.GetFileNameWithoutExtension(myFile.Name) + ".zip"));

            if (myEncFile.Exists)
                myEncFile.Delete();

            SetStatus("Encrypting file ...");

            // On failure, the returned Success carries the reason text; on success, it carries the
            // zip's full path, which the email methods read from Reason.
            var s = Methods.ZipandEncrypt(myFile, myEncFile);
            if (!s.Value)
                return new Success(s.Reason);

            return new Success(true, myEncFile.FullName);
        }

        private void EmailFile(string fileName, string fullPath)
        {
            SetStatus("Emailing encrypted file ...");

            // The mail subject is the parent form's caption, so this needs the control to be
            // hosted in a form.
            var s = TheUser.SendEmailToUser(this.ParentForm.Text, fileName + " has been attached to this message", fullPath);

            if (s.Value)
                Methods.DisplayMsg("Your report should arrive in your inbox shortly.");
            else
            {
                if (s.Reason.Length > 0)
                    Methods.DisplayMsg(s.Reason);
            }
        }

        private void ReportGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Exceptions are shown rather than propagated, so the default cursor is always
            // restored after the wait cursor.
            this.ShowWaitCursor();
            try
            {
                HandleGridCellButtonClick(e.Cell);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ReportGridView.HandleGridCellButtonClick", ex.Message);
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Builds the group row's description. When the children are themselves groups, it adds a
        /// total over the rows in those sub-groups. If the current description starts with
        /// "CPTCode" and a sub-group's value is numeric, that sub-group's row count is multiplied
        /// by its value. For example, sub-groups with value 2 (3 rows) and value 5 (1 row) give 3*2
        /// + 1*5 = 11, and without CPTCode the total is 3 + 1 = 4.
        /// </summary>
        private void ReportGrid_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            int iResult = 0;
            foreach (var row in e.Row.Rows.Where(x => x.IsGroupByRow))
            {
                if (e.Row.Description.Substring(0, 7) == "CPTCode" && ((UltraGridGroupByRow)row).Value.ToString().IsNumeric())
                    iResult += ((UltraGridGroupByRow)row).Rows.Count * Convert.ToInt32(((UltraGridGroupByRow)row).Value);
                else
                    iResult += ((UltraGridGroupByRow)row).Rows.Count;
            }

            // The description text is replaced here. Nested groups read "Caption: value (count) -
            // Total SubCaption: (total)", and leaf groups read "Caption: value (count)" with line
            // breaks in the caption turned into spaces.
            if (e.Row.Rows[0].IsGroupByRow)
                e.Row.Description = string.Format("{0}: {1} ({2}) - Total {3}: ({4})", e.Row.Column.Header.Caption, e.Row.ValueAsDisplayText, e.Row.Rows.Count, ((UltraGridGroupByRow)e.Row.Rows[0]).Column.Header.Caption, iResult);
            else
                e.Row.Description = string.Format("{0}: {1} ({2})", e.Row.Column.Header.Caption.Replace("\r\n", " "),
                    e.Row.ValueAsDisplayText, e.Row.Rows.Count);

            // New group rows change the top-level row count and may make expand/collapse
            // meaningful, so both the caption and the buttons are refreshed.
            SetCount();

            ExpandVisible();
        }

        private void ReportGrid_InitializeRowsCollection(object sender, InitializeRowsCollectionEventArgs e)
        {
            // Keeps the record-count caption in step each time the grid builds a rows collection.
            SetCount();
        }

        private void ReportGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // The active-row colour depends on the newly active row's highlight, so it is
            // recomputed on every row change.
            RowSelectColor();
        }

        private void ReportGrid_InitializePrint(object sender, CancelablePrintEventArgs e)
        {
            Ultra.SetPrintedGridLayout(e.PrintLayout);
        }

        /// <summary>
        /// The current sort order is captured into UserView before the report is rerun with it, and
        /// then the form hosting this grid is closed if it is still open.
        /// </summary>
        private void PmtRegView_Finished(object sender, EventArgs e)
        {
            SetOrderBy();
            TheUser.MainPresenter.LoadReportOptions(0, 0, UserView).RunReport();

            if (ParentForm != null)
                if (!ParentForm.IsDisposed)
                    this.ParentForm.Close();
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            // The two expand/collapse keys are handled here, and passing true makes expanding and
            // collapsing reach nested rows too. Every other key is raised to the host with
            // ReportKey, the tool key and Title.
            switch (e.Tool.Key)
            {
                case "expand_all":
                    ReportGrid.Rows.ExpandAll(true);
                    break;

                case "collapse_all":
                    ReportGrid.Rows.CollapseAll(true);
                    break;

                default:
                    if (OnToolClick != null)
                        OnToolClick(this, new ReportToolClickEventArgs(ReportKey, e.Tool.Key, Title));
                    break;
            }

            this.ShowDefaultCursor();
        }

        private void Bgw_lookup_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. On failure, the location and message are saved for the
            // completion handler, and the exception is rethrown so that the worker ends with an
            // error.
            try
            {
                LookupRepOptView.CreateReport();
            }
            catch (Exception ex)
            {
                ErrW = "RepGridView.RunLookup";
                ErrM = Title + "." + LookupColName + "\r\n" + ex.Message;
                throw;
            }
        }

        private void Bgw_lookup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The saved error is shown first, and the report is displayed whenever the view
            // exists. Finally, the status is cleared and the control disabled by RunLookup is
            // enabled again.
            if (ErrM.Length > 0)
                Methods.DisplayEx(ErrW, ErrM, false);

            if (LookupRepOptView != null)
                LookupRepOptView.DisplayReport();

            TheUser.MainPresenter.SetStatus("");

            this.Enabled = true;
        }

        private void Bgw_hl_DoWork(object sender, DoWorkEventArgs e)
        {
            // The work touches grid rows and appearances, so it is re-run on the UI thread through
            // Invoke. The worker thread waits there, which means completion fires only after the
            // UI pass ends.
            if (ReportGrid.InvokeRequired)
            {
                ReportGrid.Invoke(new MethodInvoker(() => Bgw_hl_DoWork(sender, e)));
                return;
            }

            // A HighlightColor column means that each row carries its own flag and colour; without
            // one, rows are matched against HlView and HlObjKey.
            if (ReportGrid.CheckCol("HighlightColor"))
            {
                foreach (var dRow in ReportGrid.Rows)
                {
                    if (CloseRequest)
                        break;

                    CheckHighlights(dRow);
                }
            }
            else CheckHighlights(ReportGrid.Rows, HlView, HlObjKey);
        }

        private void Bgw_hl_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reopens closing for the parent form. If a close was cancelled while the worker ran,
            // it is repeated now.
            WorkerStopped = true;

            if (CloseRequest)
                ParentForm.Close();
        }

		private void ParentForm_IsClosing(object sender, FormClosingEventArgs e)
		{
			// The first close during a highlight pass is cancelled, but CloseRequest is recorded
			// so that the loops stop and the completion handler closes the form again.
			CloseRequest = true;

			if (!WorkerStopped)
				e.Cancel = true;
		}

        private void ReportGrid_AfterSortChange(object sender, BandEventArgs e)
        {
            // Sorting or grouping can add or remove group rows, so button visibility is
            // re-evaluated.
            ExpandVisible();
        }
    }
}
