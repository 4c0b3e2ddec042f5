/*
 * Drives Patient Info screens against an in-process API server that each test starts and disposes
 * inside its own using block. Each test seeds data either through the business-object classes
 * (PatientBp, NoteBp, ProblemBp) or by editing server.Records directly. It then opens the real
 * WinForms views, the main window or a bare Form, and works them as a user would, calling private
 * event handlers through reflection where no public path exists. Assertions read back from the
 * grids and tabs, from reloaded patient objects or from the server's stored records, so a change
 * is checked after the round trip and not only in memory.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using CalroRio;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using NLog;
using NorroTra;
using NorroTra.Modules.Diagnosis;
using NorroTra.Modules.PatientInfo;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// xUnit never runs tests in parallel when they share a collection, so these tests and every
    /// other class marked TheUser take turns with the signed-in user and its state.
    /// </summary>
    [Collection("TheUser")]
    public class PatientInfoCaseTests
    {
        /// <summary>
        /// A patient made as New Patient makes it (with its case type) has its default case: Patient Info's
        /// Diagnosis Codes tab opens on that case.
        /// </summary>
        [Fact]
        public void ANewPatientsDiagnosisCodesOpenOnItsDefaultCase()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // The startup steps run in the order the app takes them: the user name first, then
                // CompleteLogin. TheUser is read only after the login is asserted to have
                // succeeded.
                var app = TestLogin.NewAppStart(server);
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                var user = app.TheUser;
                int id;
                // The patient goes through the same business call New Patient uses, with
                // CaseTypeID 1, so its default case comes from that path and is not seeded by
                // hand.
                using (var bp = new PatientBp(user.ConnectionString))
                    id = bp.CreatePatient("frontdesk", new NewPatientTemp { FirstName = "Ada", LastName = "Lovelace", AcctNo = "1005", CaseTypeID = 1, DOB = new DateTime(1990, 5, 1), Sex = "F" }, 0).ID;
                // Single throws on zero or on several matches, so this line also asserts that
                // creating the patient made exactly one case.
                var pcase = server.Records("patientcases").Single(c => (int)c["PatientID"] == id);

                // MainView is built here outside the program's own startup, so the static
                // IdleTimer on CalroRio.Program is read through reflection and given a Timer when
                // it is still null.
                var idle = typeof(MainView).Assembly.GetType("CalroRio.Program").GetField("IdleTimer");
                if (idle.GetValue(null) == null) idle.SetValue(null, new Timer());
                using (var main = new MainView(app, new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger())))
                {
                    main.Show();
                    user.MainPresenter.LoadPatientForm(id);
                    // Single also asserts that loading the patient opened exactly one PatientView.
                    var view = user.MainPresenter.GetControls<PatientView>().Single();
                    view.ShowTab("diag");

                    // DiagPresenter is a private part of the view, fetched by name, because its
                    // case ID is not exposed on PatientView.
                    var diags = ViewParts.Part<CaseDiagPresenter>(view, "DiagPresenter");
                    Assert.Equal((int)pcase["ID"], diags.View.PatientCaseID);
                    // The case is read through the user's cached patient, and its type is expected
                    // to read "Cash" for CaseTypeID 1.
                    Assert.Equal("Cash", user.Location.GetMyPatient(id).GetCase(diags.View.PatientCaseID).CaseType);
                }
            }
        }

        /// <summary>
        /// Patient Information's AutoPay box and DOB, and a case's financial class on Case Information, are
        /// saved (PatientData) and read back when the patient is opened again.
        /// </summary>
        [Fact]
        public void PatientInfoChangesAreReadBack()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Patient 2 comes from the server's seed data.
                var patient = user.Location.GetMyPatient(2);
                Assert.True(patient.UpdateAutoPay(true));
                patient.UpdateDob(new DateTime(1975, 10, 1));
                // GetCases runs before the case update so the patient object has its cases loaded
                // when case 2 is changed.
                patient.GetCases();
                // The new patient financial class is made from FinCatID 1, and its returned ID is
                // what case 2 is then pointed at.
                int cash = patient.CreatePatientFinCat(1);
                Assert.True(patient.UpdateCasePatientFinCatID(2, cash));

                // Dropping the cached patient makes the next GetMyPatient load it again, so the
                // asserts below read stored values rather than the in-memory object that was just
                // edited.
                user.Location.RemovePatient(2);
                patient = user.Location.GetMyPatient(2);
                Assert.True(patient.Patient.AutoPay);
                Assert.Equal(new DateTime(1975, 10, 1), patient.DOB);
                var pcase = patient.GetCase(2);
                Assert.Equal(cash, pcase.PatientFinCatID);
                Assert.Equal(1, pcase.FinCatID);
                // The server's own record is checked as well, so the case's financial class name
                // is confirmed as stored and not just as read back by the client.
                Assert.Equal("Cash", (string)server.Records("patientcases").Single(c => (int)c["ID"] == 2)["FinCat"]);
            }
        }

        /// <summary>
        /// Patient Info's Notes list a note's replies under it, and a locked note
        /// of another user who holds a role at the location opens only for viewing.
        /// </summary>
        [Fact]
        public void ANotesReplyIsListedUnderItAndAnotherUsersLockedNoteIsOnlyViewed()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var user = TestLogin.LogIn(server);
                using (var bp = new NoteBp(user.ConnectionString))
                {
                    // The reply, with ParentID 1, is inserted before its parent is matched. The
                    // asserts below require parent 1 to be the seeded note read at row lookup.
                    // Both inserted notes are locked and belong to a user other than the one
                    // signed in.
                    bp.InsertPatientNote(new PatientNote { PatientID = 2, ParentID = 1, User = "drlopez", NoteTypeID = 1, Active = true, Locked = true, Note = "Noted - book before 10am." });
                    bp.InsertPatientNote(new PatientNote { PatientID = 2, User = "drlopez", NoteTypeID = 1, Active = true, Locked = true, Note = "Lumbar flexion improved." });
                }
                var view = new NorroTra.Modules.Notes.PatientNotesView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize(2);
                // DoEvents lets the grid finish binding after Initialize before its rows are read.
                Application.DoEvents();

                var grid = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(view, "NotesGrid");
                var rows = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().ToList();
                // Only top-level notes are rows here: the seeded note and the inserted one. The
                // reply appears only under its parent.
                Assert.Equal(2, rows.Count);
                var note = rows.Single(r => (string)r.Cells["Note"].Value == "Prefers morning appointments.");
                // The row is expanded so its child band, which holds the replies, has rows to
                // read.
                note.Expanded = true;
                var reply = Assert.Single(note.ChildBands[0].Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>());
                Assert.Equal("Noted - book before 10am.", reply.Cells["Note"].Value);
                // Both notes of the other user, the reply and the top-level one, offer only
                // viewing, while the signed-in user's own note offers editing.
                Assert.Equal("View Note", reply.Cells["edit"].ToolTipText);
                Assert.Equal("View Note", rows.Single(r => (string)r.Cells["User"].Value == "drlopez").Cells["edit"].ToolTipText);
                Assert.Equal("Edit Note", note.Cells["edit"].ToolTipText);
            }
        }

        /// <summary>
        /// A note's text typed over in the Notes grid: nothing is saved while it is typed, so an edit escaped leaves the
        /// note as it was, and the text is saved once the edit ends.
        /// </summary>
        [Fact]
        public void ANotesTextTypedInTheGridIsSavedWhenTheEditEndsNotAsItIsTyped()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form { Size = new System.Drawing.Size(1400, 900) })
            {
                var user = TestLogin.LogIn(server);
                var view = new NorroTra.Modules.Notes.PatientNotesView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize(2);
                Application.DoEvents();

                var grid = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(view, "NotesGrid");
                // The UltraGrid hosts a DataGridView that draws and edits its cells. Typing goes
                // through that control, the way keystrokes would.
                var cells = grid.Controls.OfType<DataGridView>().Single();
                var row = grid.Rows.Single(r => (string)r.Cells["Note"].Value == "Prefers morning appointments.");
                int id = Convert.ToInt32(row.Cells["ID"].Value);
                // The column is found through its Tag, which holds the UltraGridColumn, so the
                // match is by key and not by display order.
                var note = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((Infragistics.Win.UltraWinGrid.UltraGridColumn)c.Tag).Key == "Note").Index;
                // Each read opens a new NoteBp and fetches the note from the store, so it reflects
                // only what was saved.
                string Stored() { using (var bp = new NoteBp(user.ConnectionString)) return bp.GetPatientNote(id).Note; }
                void Type(params string[] texts)
                {
                    cells.CurrentCell = cells.Rows[row.Index].Cells[note];
                    // BeginEdit(true) opens the cell's editor with its text selected. Each text is
                    // then set on the editing control, with DoEvents between them so handlers run
                    // as they would between keystrokes.
                    cells.BeginEdit(true);
                    foreach (var text in texts) { cells.EditingControl.Text = text; Application.DoEvents(); }
                }

                // Two partial texts followed by a cancel: if anything were saved while typing, the
                // stored note would already differ from the original.
                Type("Prefers morning appointments. C", "Prefers morning appointments. Call first");
                cells.CancelEdit();
                cells.EndEdit();
                Application.DoEvents();
                Assert.Equal("Prefers morning appointments.", Stored());

                Type("Prefers morning appointments. Call first");
                // The same text this time ends with EndEdit and no cancel, which is the point at
                // which the note is saved.
                cells.EndEdit();
                Application.DoEvents();
                Assert.Equal("Prefers morning appointments. Call first", Stored());
            }
        }

        /// <summary>
        /// A complaint made in a visit and resolved there joins its case's complaints once the visit is completed:
        /// Patient Info's Complaints list it as resolved (so it can be un-resolved there), and the case's open
        /// complaint at the same location gives way to it.
        /// </summary>
        [Fact]
        public void AComplaintMadeAndResolvedInAVisitIsListedWithTheCasesResolvedComplaints()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                // VisitData loads visit 2 of the signed-in clinical user.
                var visit = new NorroTra.Modules.EhrVisit.VisitData(db, 2);
                visit.LoadData();
                // The new problem's ID is kept to resolve it. Its location text, "Left Shoulder",
                // is what identifies it later in the case's list.
                int id = db.InsertVisitProblem(2, 0, 3, "", "Left Shoulder");
                // The problem list is reloaded so the visit holds the newly inserted problem
                // before it is resolved.
                visit.GetProblemList(true, true);
                visit.ResolveVisitProblem(id);
                // CompleteVisit(false) must report success; completing the visit is what moves the
                // problem to its case.
                Assert.True(visit.CompleteVisit(false));

                using (var bp = new ProblemBp(db.DbConnStr))
                {
                    // The list taken with true includes resolved problems, and the one taken with
                    // false leaves them out, so the made problem must appear in the first list
                    // only.
                    var listed = bp.GetCaseProblemList(1, true);
                    var made = Assert.Single(listed, p => p.Location == "Left Shoulder");
                    Assert.True(made.Resolved);
                    Assert.Equal(DateTime.Today, made.DateResolved);
                    Assert.DoesNotContain(bp.GetCaseProblemList(1, false), p => p.ID == made.ID);
                }
            }
        }

        /// <summary>Patient Info's Doctor tab: Audit Log and Auto Accident each have a Close that brings the tab's buttons back.</summary>
        [Fact]
        public void TheDoctorTabsAuditLogAndAutoAccidentCloseBackToTheTab()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var view = new CalroRio.Modules.PatientInfo.DoctorView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize(db, 1);
                // FillPanel shows one control at a time. MainPanel is the one holding the tab's
                // buttons, and the tab is back when it is shown again.
                var fill = ViewParts.Part<Panel>(view, "FillPanel");
                var main = ViewParts.Part<Control>(view, "MainPanel");
                // Both buttons go through the same round trip: the opened view replaces MainPanel,
                // and its visible Close restores it.
                foreach (var button in new[] { "btnAuditLog", "btnEditAccident" })
                {
                    ViewParts.Part<Button>(view, button).PerformClick();
                    var shown = fill.Controls.Cast<Control>().Single();
                    Assert.NotSame(main, shown);
                    // Only a visible button titled Close counts, since the opened view may hold
                    // other buttons with that text.
                    ViewParts.Descendants(shown).OfType<Button>().Single(b => b.Text == "Close" && b.Visible).PerformClick();
                    Assert.Same(main, fill.Controls.Cast<Control>().Single());
                }
            }
        }

        /// <summary>
        /// A visit deleted (as the visit's Delete does) leaves the patient's visits and stays in Doctor → Patient Log
        /// as deleted; its edit button there, answered Yes, un-deletes it and the log shows it again.
        /// </summary>
        [Fact]
        public void ADeletedVisitIsUndeletedFromThePatientLog()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                // DeleteVisit is the same call the visit's Delete makes. The patient's visit list
                // must then leave visit 3 out.
                Assert.True(db.DeleteVisit(3));
                Assert.DoesNotContain(db.GetVisitList(1, -1), v => v.ID == 3);

                var view = new CalroRio.Modules.PatientInfo.DoctorView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize(db, 1);
                ViewParts.Part<Button>(view, "btnPatientLog").PerformClick();
                var log = ViewParts.Part<PatientLogView>(view, "PatientLogView");
                var grid = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(log, "LogGrid");
                // The row is looked up again on each call, so each assertion reads the grid as it
                // stands after the last action.
                Infragistics.Win.UltraWinGrid.UltraGridRow Logged() => grid.Rows.Single(r => r.GTypeID() == 4 && r.GInt("RecordID") == 3);
                Assert.True(Logged().GBool("Deleted"));
                // A deleted visit stays in the log as a hidden row, marked Deleted.
                Assert.True(Logged().Hidden);

                // The private click handler is invoked with CellEventArgs for the row's edit cell,
                // just as a button click raises it. ClosingDialogs answers each dialog with
                // PressYes, and the returned list is empty only when every dialog was answered.
                var asked = LedgerEditChargeTests.ClosingDialogs(
                    () => typeof(PatientLogView).GetMethod("LogGrid_ClickCellButton", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(log, new object[] { grid, new Infragistics.Win.UltraWinGrid.CellEventArgs(Logged().Cells["edit"]) }),
                    ViewParts.PressYes);
                Assert.Empty(asked);
                Assert.Contains(db.GetVisitList(1, -1), v => v.ID == 3);
                Assert.False(Logged().GBool("Deleted"));
                Assert.False(Logged().Hidden);
            }
        }

        /// <summary>
        /// Case Information → Show Inactive Cases with the focus in the one case shown: its tab goes as
        /// the tabs are laid again (Mono failed there), and the inactive case's tab shows beside it.
        /// </summary>
        [Fact]
        public void ShowInactiveCasesLaysTheCaseTabsAgainWithTheFocusInACase()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    // Case 4351 is made inactive in the stored records before the patient loads,
                    // so the case tab shows only 4350 at first.
                    server.Records("patientcases").Single(c => (int)c["ID"] == 4351)["Active"] = false;
                    user.MainPresenter.LoadPatientForm(4350);
                    var view = user.MainPresenter.GetControls<PatientView>().Single();
                    view.ShowTab("case");
                    var cases = ViewParts.Part<UltraTabStripControl>(ViewParts.Part<PatientCaseTabView>(view, "CaseTabView"), "TabMain");
                    Assert.Equal(new[] { "4350" }, cases.Tabs.Select(t => t.Key));
                    // Focus is put in a visible text box inside the one case's tab before the tabs
                    // are laid again.
                    ViewParts.Descendants(cases).OfType<TextBox>().First(t => t.Visible).Select();
                    // The toolbar's private ToolClick handler is invoked with the show_case tool,
                    // as clicking Show Inactive Cases would.
                    view.GetType().GetMethod("TbmMain_ToolClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(view, new object[] { view, new ToolClickEventArgs(ViewParts.Part<UltraToolbarsManager>(view, "TbmMain").Tools["show_case"]) });
                    Assert.Equal(new[] { "4350", "4351" }, cases.Tabs.Select(t => t.Key));
                    // After relaying, the original case stays selected at index 0, and the
                    // inactive case's tab is added after it.
                    Assert.Equal("4350", cases.SelectedTab.Key);
                    Assert.Equal(0, ((TabControl)cases).SelectedIndex);
                });
        }
    }
}
