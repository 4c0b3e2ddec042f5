/*
 * Shows the progress questions for a visit in a grid, each with a drop-down of answers, and writes
 * the chosen answers back. Initialize stores the visit and calls LoadData. LoadData fills
 * ProblemOats and OatAnswers from OatBp, builds one value list per question through LoadAnswers,
 * and fills GridDt with the questions plus any answer already recorded. The grid's InitializeRow
 * handler attaches each row's value list by question ID, and InitializeLayout sizes the Answer
 * column from MaxAnswerWidthSize, which LoadAnswers sets. Save writes one question record per grid
 * row, and SaveButton_Click sets Saved and closes the parent form when that succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;
using CydeVo.Model;
using NorroTra.Modules.Problem;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.EhrVisit
{
    public partial class ProgressReportView : UserControl
    {
        public ProgressReportView()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Returns false when the visit has no progress questions or loading failed, so the caller
        /// can skip showing the control.
        /// </summary>
        public bool Initialize(IVisitData vd)
        {
            Vd = vd;

            return LoadData();
        }

        #endregion

        #region Properties

        public bool Saved { get; set; }

        private IUserInfo TheUser => Constants.TheUser;

        private IVisitData Vd { get; set; }

        private DataTable GridDt { get; set; }

        private List<ProblemOat> ProblemOats { get; set; }

        private List<OatAnswer> OatAnswers { get; set; }

        private int MaxAnswerWidthSize { get; set; }

        #endregion

        #region Functions

        /// <summary>
        /// Calling this again reuses the table and both lists, clearing them so rows and answers
        /// from a previous load are not duplicated.
        /// </summary>
        private bool LoadData()
        {
            if (GridDt == null)
            {
                GridDt = new DataTable();
                // The row arrays added below are positional, so they must keep this column order.
                GridDt.Columns.Add("ProblemID", typeof(int));
                GridDt.Columns.Add("OatID", typeof(int));
                GridDt.Columns.Add("OatQuestionID", typeof(int));
                GridDt.Columns.Add("Question");
                GridDt.Columns.Add("Answer");
                GridDt.Columns.Add("Score", typeof(int));
            }
            else
            {
                GridDt.Rows.Clear();
            }

            if (ProblemOats == null)
            {
                ProblemOats = new List<ProblemOat>();
            }
            else
            {
                ProblemOats.Clear();
            }

            if (OatAnswers == null)
            {
                OatAnswers = new List<OatAnswer>();
            }
            else
            {
                OatAnswers.Clear();
            }

            try
            {
                using (OatBp bp = new OatBp(TheUser.ConnectionString))
                {
                    ProblemOats.AddRange(bp.GetProblemOatsForVisit(Vd.PatientCaseID, Vd.VisitDate));

                    List<OatQuestion> oatQuestions = bp.GetOatProgressQuestionList(Vd.PatientCaseID, Vd.VisitDate);

                    // Answers are fetched once per distinct OatID rather than once per question.
                    foreach (IGrouping<int, OatQuestion> g in oatQuestions.GroupBy(x => x.OatID))
                    {
                        OatAnswers.AddRange(bp.GetOatAnswers(g.Key));
                    }

                    // Runs before the grid receives GridDt, so the value lists and
                    // MaxAnswerWidthSize already exist when the grid's event handlers read them.
                    LoadAnswers();

                    foreach (OatQuestion q in oatQuestions.OrderBy(x => x.Ordinal))
                    {
                        IdAndDescription droplist = GetAnswer(q.ProblemID, q.OatID, q.Description);

                        // The Answer column gets the stored answer text and the Score column gets
                        // its score; an unanswered question gets the values of a default
                        // IdAndDescription.
                        GridDt.Rows.Add(new object[]
                        {
                            q.ProblemID,
                            q.OatID,
                            q.ID,
                            q.Description,
                            droplist.Description,
                            droplist.ID
                        });
                    }
                }

                // With no rows the grid is never bound and the caller gets false.
                if (GridDt.Rows.Count == 0)
                {
                    return false;
                }

                Ultra.SetGridDt(QuestionGrid, GridDt);

                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ProgressReportView.LoadData", ex.Message);
            }

            return false;
        }

        private void LoadAnswers()
        {
            UltraGridLayout layout = QuestionGrid.DisplayLayout;

            // Each question's list is keyed "a" plus its question ID, the same key that
            // QuestionGrid_InitializeRow looks up; an existing list is emptied so a reload does
            // not repeat items.
            foreach (IGrouping<int, OatAnswer> g in OatAnswers.GroupBy(x => x.OatQuestionID))
            {
                if (!layout.ValueLists.Exists("a" + g.Key.ToString()))
                {
                    layout.ValueLists.Add("a" + g.Key.ToString());
                }
                else
                {
                    layout.ValueLists["a" + g.Key.ToString()].ValueListItems.Clear();
                }

                // A blank first item lets the user leave an answer unset.
                layout.ValueLists["a" + g.Key.ToString()].ValueListItems.Add(" ");

                foreach (Tuple<string, string> t in OatHelpers.GetOatAnswerList(OatAnswers, g.Key))
                {
                    layout.ValueLists["a" + g.Key.ToString()].ValueListItems.Add(t.Item1, t.Item2);

                    // Tracks the widest answer text, which QuestionGrid_InitializeLayout uses as
                    // the Answer column width.
                    int size = Formatting.GetTextSize(QuestionGrid, t.Item2);

                    if (size > MaxAnswerWidthSize)
                    {
                        MaxAnswerWidthSize = size;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the first ProblemOat matching both problemId and oatId, then the first of its
        /// questions whose text equals question exactly, and returns that question's Score and
        /// Answer; if either lookup fails, it returns a default IdAndDescription.
        /// </summary>
        private IdAndDescription GetAnswer(int problemId, int oatId, string question)
        {
            IEnumerable<ProblemOat> po = ProblemOats.Where(x => x.ProblemID == problemId
                                                                && x.OatID == oatId);
            if (po.Any())
            {
                IEnumerable<ProblemOatQuestion> q = po.First().Questions.Where(x => x.Question == question);

                if (q.Any())
                {
                    return new IdAndDescription(q.First().Score, q.First().Answer);
                }
            }

            return new IdAndDescription();
        }

        /// <summary>
        /// Each row goes to the existing ProblemOat for its problem and OAT pair if one was loaded;
        /// otherwise one is inserted and cached in createdOats. For example, three rows for problem
        /// 4 and OAT 7 with no loaded record cause one InsertProblemOat call and three
        /// InsertProblemOatQuestion calls, all using the same new ID.
        /// </summary>
        private bool Save()
        {
            try
            {
                int id;
                Dictionary<Tuple<int, int>, int> createdOats = new Dictionary<Tuple<int, int>, int>();

                using (OatBp bp = new OatBp(TheUser.ConnectionString))
                {
                    foreach (UltraGridRow dRow in QuestionGrid.Rows)
                    {
                        IEnumerable<ProblemOat> po = ProblemOats.Where(x => x.ProblemID == dRow.GProblemID()
                         && x.OatID == dRow.GOatID());

                        if (po.Any())
                        {
                            id = po.First().ID;
                        }
                        else if (!createdOats.TryGetValue(Tuple.Create(dRow.GProblemID(), dRow.GOatID()), out id))
                        {
                            id = bp.InsertProblemOat(dRow.GProblemID(), Vd.VisitDate, dRow.GOatID(), true);
                            createdOats.Add(Tuple.Create(dRow.GProblemID(), dRow.GOatID()), id);
                        }

                        // Question text and the Answer cell value are inserted as a new record for
                        // every row.
                        bp.InsertProblemOatQuestion(id, dRow.GQuestion(), dRow.GAnswer());
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ProgressReportView.Save", ex.Message);
            }

            return false;
        }


        #endregion

        #region Event Handlers

        private void QuestionGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            int maxWidth = 0;
            int cellTextwidth;

            // Leaves only Question and Answer visible; Question is disabled and Answer is an
            // always-shown drop-down that the user can edit.
            UltraGridBand band = e.Layout.Bands[0];

            Ultra.HideGridCols(band);

            Ultra.ShowGridCols(band, new[]
                {
                    "Question", "Answer"
                });

            band.SetColHeader("Answer", "Answer");

            band.Columns["Answer"].Style = ColumnStyle.DropDownList;
            band.Columns["Answer"].ButtonDisplayStyle = ButtonDisplayStyle.Always;

            foreach (UltraGridRow row in QuestionGrid.Rows)
            {
                cellTextwidth = Formatting.GetTextSize(QuestionGrid, row.GString("Question"));

                if (cellTextwidth > maxWidth)
                {
                    maxWidth = cellTextwidth;
                }
            }

            Ultra.SizeUltraGrid(QuestionGrid, false, true, false, true, false, false, true, false, false, false, AutoFitStyle.ExtendLastColumn, 1);
            band.SetCellActivation(Activation.Disabled, "Question");

            band.Override.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;

            // Width is the widest question text plus 20, capped at 300.
            band.Columns["Question"].Width = maxWidth + 20;

            if (band.Columns["Question"].Width > 300)
            {
                band.Columns["Question"].Width = 300;
            }

            // Answer width is the widest answer text, raised to at least 50, plus 20, capped at
            // 300; for example, a widest answer of 30 becomes 50, giving a width of 70.
            if (MaxAnswerWidthSize < 50)
            {
                MaxAnswerWidthSize = 50;
            }

            band.Columns["Answer"].Width = MaxAnswerWidthSize + 20;

            if (band.Columns["Answer"].Width > 300)
            {
                band.Columns["Answer"].Width = 300;
            }

            band.Columns["Answer"].CellActivation = Activation.AllowEdit;

            Ultra.AllowGridMultiLine(QuestionGrid, 5);
        }

        private void QuestionGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridLayout layout = QuestionGrid.DisplayLayout;

            // A question with no answers loaded has no value list, so its Answer cell gets none.
            if (layout.ValueLists.Exists("a" + e.Row.GOatQuestionID().ToString()))
            {
                e.Row.Cells["Answer"].ValueList = layout.ValueLists["a" + e.Row.GOatQuestionID().ToString()];
            }
        }

        /// <summary>
        /// Closing here leaves Saved unchanged.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        /// <summary>
        /// The cursor is restored whether or not the save succeeds; on failure the form stays open
        /// after the error has been shown.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            if (Save())
            {
                Saved = true;

                ParentForm.Close();
            }

            this.ShowDefaultCursor();
        }

        #endregion
    }
}
