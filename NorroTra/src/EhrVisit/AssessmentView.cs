/*
 * Shows a visit's assessment note in an embedded HTML editor, with two grids of assessment goals
 * below it: objective goals and ADL goals (GoalType "OATG"). Initialize must run first, because it
 * stores the visit data and creates the editor; it then calls LoadGoals, which fetches the goals,
 * fills both DataTables and ticks each goal whose ID is in the visit's saved AssessmentGoals list.
 * Ticking a goal, or entering a new ROM or VAS value, calls LoadGoalHtml. That method rebuilds the
 * note HTML with tables of the ticked goals, saves the ticked IDs and the HTML back to the visit,
 * and raises OnValueChanged. When the editor's text is emptied, the saved selection is cleared and
 * every row is unticked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Collections;
using System.Xml;
using ZendeTor;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Documents.Excel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using System.Collections.Specialized;
using Infragistics.Win.UltraWinChart;
using SoftCircuits.HtmlMonkey;
using HtmlDocument = SoftCircuits.HtmlMonkey.HtmlDocument;
using static System.Collections.Specialized.BitVector32;
using NorroTra.Properties;
using CydeVo.Model;

namespace NorroTra.Modules.EhrVisit
{
    public partial class AssessmentView : UserControl
    {
        #region constructors

        /// <summary>
        /// Lets LoadGoals call itself again through Control.Invoke when it is reached from a thread
        /// other than the one that owns the control.
        /// </summary>
        private delegate void LoadGoalsDelegate();

        /// <summary>
        /// Builds only the designer layout; the note editor and goal data do not exist until
        /// Initialize is called.
        /// </summary>
        public AssessmentView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created in Initialize and docked into NotePanel; LoadGoalHtml and the HTML-changed
        /// handler read and write its Html and Summary.
        /// </summary>
        private NoteModuleHtmlView NoteEditor;

        /// <summary>
        /// Must be called once, before any other member, because Vd and NoteEditor stay null until
        /// then. The editor's list is loaded before LoadGoals runs, so the goal grids are filled
        /// after the note text is in place.
        /// </summary>
        public void Initialize(IVisitData vd)
        {
            Vd = vd;
            NoteEditor = new NoteModuleHtmlView();
            NotePanel.Controls.Add(NoteEditor);
            NoteEditor.Dock = DockStyle.Fill;
            NoteEditor.OnHtmlChanged += NoteEditor_OnHtmlChanged;
            NoteEditor.OnCustomButtonClicked += NoteEditor_OnCustomButtonClicked;
            // The last text argument is empty for visits where IsNPorRA is true and is "Subjective
            // Progress Report" otherwise, the same title used for the dialog opened in
            // NoteEditor_OnCustomButtonClicked.
            NoteEditor.Initialize(Vd, 14, 0, Constants.Assessment, vd.Assessment, vd.IsNPorRA ? "" : "Subjective Progress Report", false);
            NoteEditor.LoadList();
            LoadGoals();
        }

        #endregion
        #region events

        /// <summary>
        /// Raised after the assessment HTML and summary have been written to Vd, both from editor
        /// edits and from LoadGoalHtml.
        /// </summary>
        public event EventHandler OnValueChanged;
        /// <summary>
        /// Raised after a new ROM degree has been saved through Vd.UpdateRom.
        /// </summary>
        public event EventHandler OnRomUpdated;
        /// <summary>
        /// Raised after a complaint's CurrentSeverity has been updated from a VAS goal.
        /// </summary>
        public event EventHandler OnVasUpdated;

        #endregion
        #region properties

        /// <summary>
        /// Reads the shared static user each time; only its connection string is used here, to open
        /// VisitBp.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private IVisitData Vd { get; set; }

        /// <summary>
        /// Bound once as the ObjGoalGrid data source; later loads clear its rows instead of
        /// replacing it, so the binding stays in place.
        /// </summary>
        private DataTable ObjGoalDt { get; set; }
        /// <summary>
        /// Bound once as the AdlGoalGrid data source. It has no Description column, and its column
        /// order must match the positional arrays added in LoadGoals.
        /// </summary>
        private DataTable AdlGoalDt { get; set; }
        /// <summary>
        /// Holds the goals from the most recent fetch; it is cleared and refilled on each load
        /// rather than replaced.
        /// </summary>
        private List<AssessmentGoal> Goals { get; set; }

        #endregion
        #region methods



        /// <summary>
        /// Public entry for callers outside the control that need the grids refreshed, for example
        /// after other parts of the visit change.
        /// </summary>
        public void ReloadGoals()
        {
            LoadGoals();
        }

        /// <summary>
        /// Rebuilds both goal grids from the database and the visit's saved selection. Errors while
        /// fetching or adding rows are logged and leave whatever rows were added; other errors are
        /// shown to the user.
        /// </summary>
        private void LoadGoals()
        {
            // Marshals to the UI thread, because the DataTables are bound to the grids and must
            // only be changed there.
            if (this.InvokeRequired)
            {
                this.Invoke(new LoadGoalsDelegate(LoadGoals));
                return;
            }

            try
            {
                // The saved value is split on commas and only numeric pieces are kept; for example
                // "3,7,x" gives [3, 7], so goals 3 and 7 load ticked.
                List<int> selectedGoals = new List<int>();
                foreach (String s in Vd.GetVisitValue(Constants.AssessmentGoals).RemoveCommas())
                    if (s.IsNumeric()) selectedGoals.Add(Convert.ToInt32(s));

                // Both tables are created together on the first call, so checking ObjGoalDt alone
                // is enough to know AdlGoalDt exists too.
                if (ObjGoalDt == null)
                {
                    ObjGoalDt = new DataTable();
                    ObjGoalDt.Columns.AddRange(new DataColumn[]
                    {
                            new DataColumn("Select"),
                            new DataColumn("Selected", typeof(Boolean)),
                            new DataColumn("ID", typeof(Int32)),
                            new DataColumn("GoalType"),
                            new DataColumn("SourceID", typeof(Int32)),
                            new DataColumn("ProblemID", typeof(Int32)),
                            new DataColumn("OatQuestionID", typeof(Int32)),
                            new DataColumn("GoalDate"),
                            new DataColumn("Description"),
                            new DataColumn("GoalValue"),
                            new DataColumn("StartDate"),
                            new DataColumn("StartValue"),
                            new DataColumn("CurrentDate"),
                            new DataColumn("CurrentValue"),
                            new DataColumn("CurrentDisplay"),
                    });
                    // Setting DataSource fires the grid's InitializeLayout, which hides the helper
                    // columns and builds the column groups.
                    ObjGoalGrid.DataSource = ObjGoalDt;

                    AdlGoalDt = new DataTable();
                    AdlGoalDt.Columns.AddRange(new DataColumn[]
                    {
                            new DataColumn("Select"),
                            new DataColumn("Selected", typeof(Boolean)),
                            new DataColumn("ID", typeof(Int32)),
                            new DataColumn("GoalType"),
                            new DataColumn("SourceID", typeof(Int32)),
                            new DataColumn("ProblemID", typeof(Int32)),
                            new DataColumn("OatQuestionID", typeof(Int32)),
                            new DataColumn("GoalDate"),
                            new DataColumn("GoalValue"),
                            new DataColumn("StartDate"),
                            new DataColumn("StartValue"),
                            new DataColumn("CurrentDate"),
                            new DataColumn("CurrentValue"),
                    });
                    AdlGoalGrid.DataSource = AdlGoalDt;
                }
                else
                {
                    // Later loads only empty the rows, so the layout set up when the tables were
                    // first bound is kept.
                    ObjGoalDt.Rows.Clear();
                    AdlGoalDt.Rows.Clear();
                }

                try
                {
                    // Reuses the same list instance across reloads.
                    if (Goals == null) Goals = new List<AssessmentGoal>();
                    else Goals.Clear();

                    using (VisitBp bp = new VisitBp(TheUser.ConnectionString))
                        Goals.AddRange(bp.GetAssessmentGoals(Vd.VisitID));

                    foreach (var goal in Goals)
                    {
                        // Goals of type "OATG" go to the ADL grid; every other type goes to the
                        // objective grid.
                        if (goal.GoalType == "OATG")
                        {
                            // Values are positional and follow AdlGoalDt's column order: the
                            // goal's Description fills the GoalValue column, and the visit date
                            // fills CurrentDate.
                            AdlGoalDt.Rows.Add(new object[] {
                                    string.Empty,
                                    selectedGoals.Contains(goal.ID),
                                    goal.ID,
                                    goal.GoalType,
                                    goal.SourceID,
                                    goal.ProblemID,
                                    goal.OatQuestionID,
                                    goal.GoalDate.NiceDate(),
                                    goal.Description,
                                    goal.StartDate.NiceDate(),
                                    goal.StartValue,
                                    Vd.VisitDate.NiceDate(),
                                    goal.CurrentValue,});
                        }
                        else
                        {
                            // Values follow ObjGoalDt's column order; CurrentValue is written
                            // twice, once into CurrentValue and once into CurrentDisplay, which is
                            // the cell the user can change.
                            ObjGoalDt.Rows.Add(new object[] {
                                    string.Empty,
                                    selectedGoals.Contains(goal.ID),
                                    goal.ID,
                                    goal.GoalType,
                                    goal.SourceID,
                                    goal.ProblemID,
                                    goal.OatQuestionID,
                                    goal.GoalDate.NiceDate(),
                                    goal.Description,
                                    goal.GoalValue,
                                    goal.StartDate.NiceDate(),
                                    goal.StartValue,
                                    Vd.VisitDate.NiceDate(),
                                    goal.CurrentValue,
                                    goal.CurrentValue});

                        }
                    }

                }
                catch (Exception ex)
                {
                    // A failed fetch is only logged, so the grids can show no rows and their
                    // panels are hidden below.
                    Methods.LogError("AssessmentView.LoadGoals", ex);
                }


                // With no objective goals, the panel and the splitter above it are hidden so the
                // note editor fills the space.
                if (ObjGoalGrid.Rows.Count == 0)

                    ObjGoalPanel.Visible = ultraSplitter2.Visible = false;

                else
                {
                    ObjGoalPanel.Visible = ultraSplitter2.Visible = true;

                    Ultra.SizeUltraGrid(ObjGoalGrid, true, true, false, true, false, false, true, false, false, false);

                    // Caps or adjusts the Description column at 500 after the grid has been sized.
                    ObjGoalGrid.DisplayLayout.Bands[0].CheckColWidth("Description", 500);

                    // Enables CurrentDisplay for the whole band first; each row below then enables
                    // it again or disables it.
                    ObjGoalGrid.DisplayLayout.Bands[0].SetCellActivation(Activation.AllowEdit, "CurrentDisplay");

                    // A CurrentValue ending in "*" marks the row's current value as editable:
                    // CurrentDisplay is enabled and yellow, and Select is made NoEdit. Any other
                    // value disables CurrentDisplay. For example, "45*" gives an editable yellow
                    // cell and "45" a disabled one.
                    foreach (UltraGridRow row in ObjGoalGrid.Rows)
                    {
                        row.SetCellActivation(row.GString("CurrentValue").EndsWith("*") ? Activation.AllowEdit : Activation.Disabled, "CurrentDisplay");
                        if (row.GString("CurrentValue").EndsWith("*"))
                        {

                            row.SetCellActivation(Activation.NoEdit, "Select");
                            row.SetCellBackColor(Color.Yellow, "CurrentDisplay");
                        }
                    }

                }



                // Same rule as the objective grid: with no ADL goals, the panel and ultraSplitter1
                // are hidden.
                if (AdlGoalGrid.Rows.Count == 0)

                    AdlGoalPanel.Visible = ultraSplitter1.Visible = false;

                else
                {
                    AdlGoalPanel.Visible = ultraSplitter1.Visible = true;

                    UltraGridBand band = AdlGoalGrid.DisplayLayout.Bands[0];

                    Ultra.SizeUltraGrid(AdlGoalGrid, true, true, false, true, false, false, true, false, false, false);

                    // The three text columns are capped at 300 so long ADL descriptions wrap
                    // within the multi-line rows set up in the layout event.
                    band.CheckColWidth("GoalValue", 300);
                    band.CheckColWidth("StartValue", 300);
                    band.CheckColWidth("CurrentValue", 300);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("AssessmentView.LoadGoals", ex.Message);
            }




        }

        /// <summary>
        /// Rebuilds the note from the ticked rows of both grids while keeping the user's own text,
        /// then saves it to the visit. It is called whenever a tick or a current value changes.
        /// </summary>
        private void LoadGoalHtml()
        {
            // The objective table holds the six values per row that are shown in the note; the
            // visit date is added as a seventh cell when the rows are written.
            DataTable objDt = new DataTable();
            objDt.Columns.Add("GoalDate");
            objDt.Columns.Add("Description");
            objDt.Columns.Add("GoalValue");
            objDt.Columns.Add("StartDate");
            objDt.Columns.Add("StartValue");
            objDt.Columns.Add("CurrentValue");

            DataTable adlDt = new DataTable();
            adlDt.Columns.Add("GoalDate");
            adlDt.Columns.Add("GoalValue");
            adlDt.Columns.Add("StartDate");
            adlDt.Columns.Add("StartValue");
            adlDt.Columns.Add("CurrentValue");

            // Collects the IDs of the ticked rows of both grids, in grid order, objective rows
            // first.
            List<int> ids = new List<int>();

            foreach (UltraGridRow row in ObjGoalGrid.Rows)

                if (row.GSelected())
                {
                    // The current value is taken from CurrentDisplay, so values entered through
                    // the ROM or VAS prompts appear in the note.
                    ids.Add(row.GId());
                    objDt.Rows.Add(new object[] {
                       row.GString("GoalDate"),
                        row.GDescription(),
                        row.GString("GoalValue"),
                        row.GString("StartDate"),
                        row.GString("StartValue"),
                        row.GString("CurrentDisplay"),});
                }



            foreach (UltraGridRow row in AdlGoalGrid.Rows)

                if (row.GSelected())
                {
                    ids.Add(row.GId());
                    adlDt.Rows.Add(new object[] {
                       row.GString("GoalDate"),
                        row.GString("GoalValue"),
                        row.GString("StartDate"),
                        row.GString("StartValue"),
                        row.GString("CurrentValue"),});
                }

            // Saves the ticked IDs as a comma-joined list, the same value LoadGoals splits to
            // decide which rows start ticked.
            Vd.SetVisitValue(Constants.AssessmentGoals, ids.AddCommas());
            //get the rest of the current note
            HtmlDocument doc = new HtmlDocument();

            // The old HTML is read as a set of root nodes so the user's free text can be kept
            // around the generated goal tables.
            HtmlDocument old = HtmlDocument.FromHtml(NoteEditor.Html);
            // After the loop this is the index of the node where scanning stopped: the first goal
            // div if one was found, otherwise the last root node, or -1 when there were none.
            int startindex = -1;
            foreach (HtmlNode node in old.RootNodes)
            {
                // Incremented before any check, so at break time it equals the index of the goal
                // div that ended the scan.
                startindex++;

                HtmlTextNode txtnode = node as HtmlTextNode;
                if (txtnode != null)
                {
                    // Root text nodes that come before the first goal div are copied into the new
                    // document in order.
                    doc.RootNodes.Add(txtnode);
                    continue;
                }

                HtmlElementNode el = node as HtmlElementNode;
                if (el != null)
                {
                    // Stops at the first element whose id is assessObjGoals or assessAdlGoals;
                    // every other root element before it is skipped and does not appear in the new
                    // document.
                    if (el.Attributes.Contains("id"))
                    {
                        if (el.Attributes["id"].Value == "assessObjGoals")
                            break;
                        if (el.Attributes["id"].Value == "assessAdlGoals")
                            break;
                        continue;
                    }
                    else continue;
                }



            }

            // No objective table or caption is written when no objective goal is ticked.
            if (objDt.Rows.Count > 0)
            {
                HtmlElementNode objTable = Formatting.TableNode(670, true, 10, 6, false);

                // FormatText fills in the [TitleLast] placeholder from the visit data before the
                // caption is added.
                objTable.Children.Add(Formatting.CaptionNode(Vd.FormatText("[TitleLast] is showing progress towards objective treatment goals as shown below:")));

                // The numbers 3, 2 and 2 add up to the seven cells written for each row below:
                // date, description and goal value; start date and start value; visit date and
                // current value.
                objTable.Children.Add(Formatting.ThNode("Goal", 3, false, 5, 0));
                objTable.Children.Add(Formatting.ThNode("Initial", 2, false, 5, 0));
                objTable.Children.Add(Formatting.ThNode("Current", 2, false, 5, 0));


                foreach (DataRow row in objDt.Rows)
                {
                    HtmlElementNode tr = Formatting.TrNode();
                    tr.Children.Add(Formatting.TdNode(row.RString("GoalDate"), "center", true, "", 0, 0, false));
                    tr.Children.Add(Formatting.TdNode(row.RDescription(), "left", true, "", 0, 0, false));
                    tr.Children.Add(Formatting.TdNode(row.RString("GoalValue"), "center", true, "", 0, 0, false));
                    tr.Children.Add(Formatting.TdNode(row.RString("StartDate"), "center", true, "", 0, 0, false));
                    tr.Children.Add(Formatting.TdNode(row.RString("StartValue"), "center", true, "", 0, 0, false));
                    // The Current date is always the visit date, not the grid's CurrentDate cell.
                    tr.Children.Add(Formatting.TdNode(Vd.VisitDate.NiceDate(), "center", true, "", 0, 0, false));
                    tr.Children.Add(Formatting.TdNode(row.RString("CurrentValue"), "center", true, "", 0, 0, false));

                    objTable.Children.Add(tr);
                }

                // The div id is the marker the scan above stops at, so the next rebuild replaces
                // this table instead of keeping a copy of it.
                HtmlElementNode objDiv = Formatting.DivNode("assessObjGoals", "text");
                objDiv.Children.Add(objTable);
                doc.RootNodes.Add(objDiv);

            }

            // The ADL table has six cells per row, since its GoalValue column already holds the
            // description text.
            if (adlDt.Rows.Count > 0)
            {
                HtmlElementNode adlTable = Formatting.TableNode(670, true, 10, 6, false);

                adlTable.Children.Add(Formatting.CaptionNode(Vd.FormatText("[TitleLast] is showing progress towards ADL goals as shown below:")));

                adlTable.Children.Add(Formatting.ThNode("Goal", 2, false, 5, 0));
                adlTable.Children.Add(Formatting.ThNode("Initial", 2, false, 5, 0));
                adlTable.Children.Add(Formatting.ThNode("Current", 2, false, 5, 0));


                foreach (DataRow row in adlDt.Rows)
                {
                    HtmlElementNode tr = Formatting.TrNode();
                    tr.Children.Add(Formatting.TdNode(row.RString("GoalDate"), "center", true, "", 0, 0, false));
                    tr.Children.Add(Formatting.TdNode(row.RString("GoalValue"), "left", true, "", 0, 0, false));
                    tr.Children.Add(Formatting.TdNode(row.RString("StartDate"), "center", true, "", 0, 0, false));
                    tr.Children.Add(Formatting.TdNode(row.RString("StartValue"), "left", true, "", 0, 0, false));
                    tr.Children.Add(Formatting.TdNode(Vd.VisitDate.NiceDate(), "center", true, "", 0, 0, false));
                    tr.Children.Add(Formatting.TdNode(row.RString("CurrentValue"), "left", true, "", 0, 0, false));

                    adlTable.Children.Add(tr);
                }

                // Adds a line break between the leading text or objective table and the ADL table,
                // only when something comes before it.
                if (doc.RootNodes.Count > 0) doc.RootNodes.Add(Formatting.BrNode());

                HtmlElementNode adlDiv = Formatting.DivNode("assessAdlGoals", "text");
                adlDiv.Children.Add(adlTable);
                doc.RootNodes.Add(adlDiv);
            }

            // Separates the generated tables from any user text that follows them.
            if (doc.RootNodes.Count > 0) doc.RootNodes.Add(Formatting.BrNode());

            // Only root text nodes after the old goal div are carried over, so the old tables and
            // other elements after it are dropped. For example, the root nodes [text "Improving",
            // div assessObjGoals, br, text "Plan"] stop the scan at index 1; nodes from index 2 on
            // give only "Plan", and the result is "Improving", the new tables, a br, then "Plan".
            if (startindex > -1)
            {
                for (int x = startindex + 1; x < old.RootNodes.Count; x++)
                {
                    if (old.RootNodes[x] is HtmlTextNode)
                        doc.RootNodes.Add(old.RootNodes[x]);
                }
            }

            // The editor is updated first, and its normalised HTML and summary are then saved to
            // the visit before listeners are told.
            NoteEditor.Html = doc.ToHtml();
            NoteEditor.CursorAtEnd();
            Vd.SetAssessmentHtml(NoteEditor.Html);
            Vd.AssessmentSummary = NoteEditor.Summary;
            if (OnValueChanged != null) OnValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the progress report dialog and reloads the goals only when the report was saved,
        /// since saving may change the goals or their values.
        /// </summary>
        void NoteEditor_OnCustomButtonClicked(object sender, EventArgs e)
        {
            using (ControlForm form = new ControlForm())
            using (ProgressReportView view = new ProgressReportView())
            {
                Methods.InitializeForm(form, view, "Subjective Progress Report");
                // The dialog is shown only if the view accepts the visit; the using blocks dispose
                // both the form and the view in either case.
                if (view.Initialize(Vd))
                {
                    form.ShowDialog();
                    if (view.Saved) LoadGoals();
                }
            }
        }

        /// <summary>
        /// Saves every edit to the visit and notifies listeners. An empty note also clears the
        /// saved goal selection and unticks every row, so the tables do not come back on the next
        /// rebuild.
        /// </summary>
        void NoteEditor_OnHtmlChanged(object sender, TextEventArgs e)
        {
            Vd.SetAssessmentHtml(e.Value);
            Vd.AssessmentSummary = NoteEditor.Summary;
            if (OnValueChanged != null) OnValueChanged(this, EventArgs.Empty);
            if (e.Value.Length == 0)
            {
                Vd.SetVisitValue(Constants.AssessmentGoals, "");
                // Each Selected change commits a cell, which lets GoalGrid_AfterCellUpdate switch
                // the Select image back to the empty square.
                foreach (UltraGridRow row in ObjGoalGrid.Rows)
                    row.SetCellValue("Selected", false);
                foreach (UltraGridRow row in AdlGoalGrid.Rows)
                    row.SetCellValue("Selected", false);
            }
        }


        #endregion

        #region grid events

                /// <summary>
                /// Hides every column except the ones the user works with, and puts them under
                /// three group headers in place of per-column headers.
                /// </summary>
                private void ObjGoalGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
                {
                    UltraGridLayout layout = e.Layout;
                    UltraGridBand band = layout.Bands[0];
                    layout.RemoveActiveAndSelectedAppearances();
                    band.HideGridCols();
                    band.ShowGridCols("Select", "Description", "StartDate", "StartValue", "CurrentDate", "CurrentDisplay", "GoalDate", "GoalValue");
                    band.ColHeadersVisible = false;
                    band.Groups.Add("Objective Treatment Goals");
                    band.Groups.Add("Initial");
                    band.Groups.Add("Current");
                    band.Groups["Objective Treatment Goals"].Columns.Add(band.Columns["Select"]);
                    band.Groups["Objective Treatment Goals"].Columns.Add(band.Columns["GoalDate"]);
                    band.Groups["Objective Treatment Goals"].Columns.Add(band.Columns["Description"]);
                    band.Groups["Objective Treatment Goals"].Columns.Add(band.Columns["GoalValue"]);
                    band.Groups["Initial"].Columns.Add(band.Columns["StartDate"]);
                    band.Groups["Initial"].Columns.Add(band.Columns["StartValue"]);
                    band.Groups["Current"].Columns.Add(band.Columns["CurrentDate"]);
                    band.Groups["Current"].Columns.Add(band.Columns["CurrentDisplay"]);

                    // Select becomes a narrow 23-pixel centred column; its tick image is set per
                    // row in ObjGoalGrid_InitializeRow.
                    band.FormatFuncCol("Select", null, HAlign.Center, "", 23);
                    band.SetColHeader("GoalDate", "");
                    band.SetColHeader("Description", "");
                    band.SetColHeader("GoalValue", "");
                    band.SetColHeader("StartDate", "");
                    band.SetColHeader("StartValue", "");
                    band.SetColHeader("CurrentDate", "");
                    band.SetColHeader("CurrentDisplay", "");
                    // Makes CurrentDisplay a button cell so that a click reaches
                    // GoalGrid_ClickCellButton, where ROM and VAS values are entered.
                    band.FormatButtonCol("CurrentDisplay");
                }

                private void AdlGoalGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
                {
                    UltraGridLayout layout = e.Layout;
                    UltraGridBand band = layout.Bands[0];
                    layout.RemoveActiveAndSelectedAppearances();
                    // Allows up to three lines per row so the longer ADL text can wrap.
                    Ultra.AllowGridMultiLine(AdlGoalGrid, 3);
                    band.HideGridCols();
                    band.ShowGridCols("Select", "GoalDate", "GoalValue", "StartDate", "StartValue", "CurrentDate", "CurrentValue");
                    band.ColHeadersVisible = false;
                    band.Groups.Add("ADL Goals");
                    band.Groups.Add("Initial");
                    band.Groups.Add("Current");
                    band.Groups["ADL Goals"].Columns.Add(band.Columns["Select"]);
                    band.Groups["ADL Goals"].Columns.Add(band.Columns["GoalDate"]);
                    band.Groups["ADL Goals"].Columns.Add(band.Columns["GoalValue"]);
                    band.Groups["Initial"].Columns.Add(band.Columns["StartDate"]);
                    band.Groups["Initial"].Columns.Add(band.Columns["StartValue"]);
                    band.Groups["Current"].Columns.Add(band.Columns["CurrentDate"]);
                    band.Groups["Current"].Columns.Add(band.Columns["CurrentValue"]);

                    band.FormatFuncCol("Select", null, HAlign.Center, "", 23);
                    band.SetColHeader("GoalDate", "");
                    band.SetColHeader("GoalValue", "");
                    band.SetColHeader("StartDate", "");
                    band.SetColHeader("StartValue", "");
                    band.SetColHeader("CurrentDate", "");
                    // The ADL grid has no button on its current value; its only clickable cell is
                    // Select.
                    band.SetColHeader("CurrentValue", "");
                }

                    private void ObjGoalGrid_InitializeRow(object sender, InitializeRowEventArgs e)
                    {
                        // Shows a ticked or empty square from the project resources according to
                        // the row's Selected value.
                        e.Row.SetCellButtonImage("Select", e.Row.GSelected() ? NorroTra.Properties.Resources.check_square : NorroTra.Properties.Resources.square);
                    }

                    private void AdlGoalGrid_InitializeRow(object sender, InitializeRowEventArgs e)
                    {
                        // Uses application images for the ADL grid's tick state, rather than the
                        // resource images used for the objective grid.
                        e.Row.SetCellButtonImage("Select", Methods.GetAppImage(e.Row.GSelected() ? Images.Fa.FacheckSquare : Images.Fa.Fasquare));
                    }

        /// <summary>
        /// Shared by both grids. Select toggles the row and rebuilds the note; CurrentDisplay
        /// prompts for a new ROM degree or VAS score, saves it to the visit, and rebuilds or
        /// notifies as needed.
        /// </summary>
        private void GoalGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Select")
            {
                this.ShowWaitCursor();
                // Selected is flipped before LoadGoalHtml runs, because that method reads Selected
                // to decide which rows go into the note.
                e.Cell.Row.SetGridRowValue("Selected", !e.Cell.Row.GSelected());
                LoadGoalHtml();
                this.ShowDefaultCursor();
            }
            else if (e.Cell.Column.Key == "CurrentDisplay")
            {
                this.ShowWaitCursor();
                // The prompt starts from the cell's current value; cancelling leaves the row
                // unchanged.
                if (e.Cell.Row.GString("GoalType") == "ROM")
                {
                    try
                    {
                        NumericResult result = Methods.GetNumeric("Enter the degree of motion", "", e.Cell.Value.ToString(), true);
                        if (result.Success)
                        {
                            e.Cell.Row.SetGridRowValue("CurrentDisplay", result.Value);
                            // Once a current value has been entered, Select is disabled for the
                            // row.
                            e.Cell.Row.SetCellActivation(Activation.Disabled, "Select");
                            using (VisitBp bp = new VisitBp(TheUser.ConnectionString))
                            {
                                // The visit's ROM record is found through the row's SourceID and
                                // saved with ID set to 0; when no record is found, nothing is
                                // saved and the note is not rebuilt.
                                ExamRom rom = bp.GetVisitRom(e.Cell.Row.GSourceID());
                                if (rom != null)
                                {
                                    rom.ID = 0;
                                    rom.Degree = Convert.ToInt32(result.Value);
                                    // A degree equal to the record's Normal value is marked "WNL",
                                    // any other degree clears the result, and Pain is always
                                    // cleared. For example, 150 against a Normal of 150 gives
                                    // "WNL".
                                    if (rom.Degree == rom.Normal)
                                        rom.Result = "WNL";
                                    else
                                        rom.Result = "";
                                    rom.Pain = "";
                                    Vd.UpdateRom(rom);
                                    if (OnRomUpdated != null) OnRomUpdated(this, EventArgs.Empty);
                                    LoadGoalHtml();
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("AssessmentView.UpdateROM", ex.Message);
                    }
                }
                else if (e.Cell.Row.GString("GoalType") == "VAS")
                {
                    NumericResult result = Methods.GetNumeric("Enter the degree of motion", "", e.Cell.Value.ToString(), true);
                    if (result.Success)
                    {
                        // VAS scores must lie from 0 to 10 inclusive; 11 or -1, or a cancelled
                        // prompt, returns early with the cell unchanged and the default cursor
                        // restored.
                        if (result.Value > 10 || result.Value < 0)
                        {
                            this.ShowDefaultCursor();
                            return;
                        }
                    }
                    else
                    {
                        this.ShowDefaultCursor();
                        return;
                    }
                    try
                    {
                        e.Cell.Row.SetGridRowValue("CurrentDisplay", result.Value);
                        e.Cell.Row.SetCellActivation(Activation.Disabled, "Select");
                        // The complaint to update is matched on the row's ProblemID; when none
                        // matches, the cell keeps its new value and yellow colour but nothing is
                        // saved.
                        IEnumerable<Complaint> check = Vd.GetProblemList(false, true).Where(x => x.ProblemID == e.Cell.Row.GProblemID());
                        if (check.Any())
                        {
                            Vd.UpdateProblemField(check.First().ID, "CurrentSeverity", Convert.ToInt32(result.Value), check.First().ProblemID);
                            if (OnVasUpdated != null) OnVasUpdated(this, EventArgs.Empty);
                            // The yellow highlight is removed only after the severity has been
                            // saved.
                            e.Cell.Row.ResetCellBackColor("CurrentDisplay");

                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("AssessmentView.UpdateVAS", ex.Message);
                    }
                }
                this.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Typed-in counterpart of the CurrentDisplay button: it acts only on numeric text of at
        /// least two characters, so "7" is ignored while "45" is saved as a ROM degree.
        /// </summary>
        private void ObjGoalGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "CurrentDisplay")
                return;
            if (!e.Cell.Text.IsNumeric())
                return;
            if (e.Cell.Text.Length < 2)
                return;
            {
                this.ShowWaitCursor();
                if (e.Cell.Row.GString("GoalType") == "ROM")
                {

                    try
                    {
                        // Commits the row so the typed text reaches the bound DataTable before
                        // Select is disabled and the value is saved.
                        e.Cell.Row.Update();
                        e.Cell.Row.SetCellActivation(Activation.Disabled, "Select");
                        using (VisitBp bp = new VisitBp(TheUser.ConnectionString))
                        {
                            ExamRom rom = bp.GetVisitRom(e.Cell.Row.GSourceID());
                            if (rom != null)
                            {
                                rom.ID = 0;
                                rom.Degree = Convert.ToInt32(e.Cell.Text);
                                if (rom.Degree == rom.Normal)
                                    rom.Result = "WNL";
                                else
                                    rom.Result = "";
                                rom.Pain = "";
                                Vd.UpdateRom(rom);
                                if (OnRomUpdated != null) OnRomUpdated(this, EventArgs.Empty);
                                LoadGoalHtml();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("AssessmentView.UpdateROM", ex.Message);
                    }
                }
                else if (e.Cell.Row.GString("GoalType") == "VAS")
                {
                    // A VAS entry outside 0 to 10 is cleared from the cell; for example "12"
                    // leaves the cell empty and nothing is saved.
                    if (Convert.ToInt32(e.Cell.Text) > 10 || Convert.ToInt32(e.Cell.Text) < 0)
                    {
                        e.Cell.Value = "";
                        this.ShowDefaultCursor();
                        return;
                    }
                    try
                    {
                        e.Cell.Row.Update();
                        e.Cell.Row.SetCellActivation(Activation.Disabled, "Select");
                        IEnumerable<Complaint> check = Vd.GetProblemList(false, true).Where(x => x.ProblemID == e.Cell.Row.GProblemID());
                        if (check.Any())
                        {
                            Vd.UpdateProblemField(check.First().ID, "CurrentSeverity", Convert.ToInt32(e.Cell.Text), check.First().ProblemID);
                            if (OnVasUpdated != null) OnVasUpdated(this, EventArgs.Empty);
                            e.Cell.Row.ResetCellBackColor("CurrentDisplay");

                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("AssessmentView.UpdateVAS", ex.Message);
                    }
                }
                this.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Runs after any committed cell change in either grid and redraws the Select image from
        /// the row's Selected value, so the tick follows toggles and clears.
        /// </summary>
        private void GoalGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            e.Cell.Row.Cells["Select"].ButtonAppearance.Image = e.Cell.Row.GSelected() ?
               NorroTra.Properties.Resources.check_square : NorroTra.Properties.Resources.square;
        }

        #endregion
    }
}
