/*
 * Shows an exam as one collapsible group per test and keeps its results in a list of ExamHsms
 * records that is shared with the caller. Initialize must be called before use, because ObsList is
 * null until then. Clicks on the result buttons and changes in the observation views change that
 * list in place. Each such change raises ValueChanged and then calls LoadData, which repaints
 * buttons, views and headers from the list. Toolbar tools pass through HandleToolClick, and notes
 * edits are only announced through events, so the owner writes them back with UpdateNotes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;

namespace NorroTra.Modules.Hsms
{
	/// <summary>
	/// Exam screen with one explorer-bar group per test. Each group's container Tag holds the test
	/// name, and that name is the key used throughout this class. A record with an empty
	/// Observation holds the test-level result and notes; records with an Observation hold the
	/// left, right and fail marks for one observation.
	/// </summary>
	public class HsmsView : UserControl, ICtrlView
	{

		#region "Private Variables"

		/// <summary>
		/// Kept as a field because Initialize, Unlock and ValueChanged each switch its visibility.
		/// </summary>
		private readonly Infragistics.Win.UltraWinToolbars.ButtonTool ClearButton;
		/// <summary>
		/// Hidden by Initialize, shown by Unlock, and hidden again by the first change made in
		/// update mode.
		/// </summary>
		private readonly Infragistics.Win.UltraWinToolbars.ButtonTool CancelButton;

		#endregion

		#region "Constructors"

		public HsmsView()
		{
			InitializeComponent();
			TbmMain.FormatToolbarManager(5);
			ClearButton = TbmMain.GetButtonTool("clear");
			CancelButton = TbmMain.GetButtonTool("cancel");
			// The designer's toolbar holds only seven tools and leaves out "cancel". Without this
			// line Cancel exists only in the Tools collection and never appears on the toolbar.
			TbmMain.Toolbars[0].Tools.AddTool("cancel");
			// Handlers are wired by exact runtime type and by button Tag, not by field name. A
			// control of a derived type, or a button whose Tag is not "pass", "pain" or "unable",
			// gets no handler.
			foreach (Control r in ExplorerBar.Controls)
			{
				if (r.GetType() == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl))
				{
					foreach (object o in r.Controls)
					{
						// Each observation view learns its test from the container Tag, because
						// the designer leaves Test null.
						if (o.GetType() == typeof(HsmsObsView))
						{
							((HsmsObsView)o).Test = r.Tag.ToString();
							((HsmsObsView)o).OnValueChanged += HsmsView_OnValueChanged;
							((HsmsObsView)o).OnEditNotes += HsmsView_OnEditNotes;
						}
						else if (o.GetType() == typeof(Infragistics.Win.Misc.UltraButton))
						{
							// A button in a container with no Tag would throw here, so every
							// button placed in a container needs a Tag.
							if (((Infragistics.Win.Misc.UltraButton)o).Tag.ToString() == "pass")
							{
								((Infragistics.Win.Misc.UltraButton)o).Click += PassButton_Click;
							}
							else if (((Infragistics.Win.Misc.UltraButton)o).Tag.ToString() == "pain")
							{
								((Infragistics.Win.Misc.UltraButton)o).Click += PassPainButton_Click;
							}
							else if (((Infragistics.Win.Misc.UltraButton)o).Tag.ToString() == "unable")
							{
								((Infragistics.Win.Misc.UltraButton)o).Click += UnableButton_Click;
							}
						}
						else if (o.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor))
						{
							((Infragistics.Win.UltraWinEditors.UltraTextEditor)o).ButtonsRight[0].Appearance.Image = Resources.edit;
							((Control)o).Leave += NotesEditor_Leave;
							((Infragistics.Win.UltraWinEditors.UltraTextEditor)o).EditorButtonClick += NotesEditor_EditorButtonClick;
						}
					}
				}
			}
		}

		#endregion

		#region "Public Methods"

		public void CloseControl()
		{
		}

		public bool CanClose { get; set; }
		/// <summary>
		/// Sets toolbar state from Locked. Locked shows only New and Update; unlocked shows Clear,
		/// All Passed and Unable. Cancel stays hidden until Unlock. LoadData runs last so the
		/// buttons and headers reflect obs_list, which is kept by reference and changed in place.
		/// </summary>
		public void Initialize(List<ExamHsms> obs_list, bool ShowReturn, bool Locked = false, string DateLabel = "Today")
		{
			// Clears any update mode left over from an earlier New or Update, so the first edit
			// after a reload does not raise OnUpdate.
			this.UpdateMode = false;
			// Every later edit, Clear and New acts on the caller's own list object.
			this.ObsList = obs_list;
			this.Locked = Locked;
			// The "return" tool is the only path that raises OnComplete, so hiding it removes that
			// exit.
			TbmMain.SetToolVisible("return", ShowReturn);
			TbmMain.SetToolImage("return", Methods.GetAppImage("return"));
			// Unlock later overwrites this caption with "Today".
			TbmMain.SetToolCaption("datelabel", DateLabel);
			this.ClearButton.SharedProps.Visible = !Locked;
			this.ClearButton.SetToolImage(Resources.times_square);
			this.CancelButton.SharedProps.Visible = false;
			this.CancelButton.SetToolImage(Methods.GetAppImage("cancel"));
			TbmMain.SetToolVisible("passed", !Locked);
			TbmMain.SetToolImage("passed", Resources.check_circle);
			TbmMain.SetToolVisible("unable", !Locked);
			TbmMain.SetToolImage("unable", Resources.exclamation_triangle);
			TbmMain.SetToolVisible("new", Locked);
			TbmMain.SetToolImage("new", Resources.plus);
			TbmMain.SetToolVisible("update", Locked);
			TbmMain.SetToolImage("update", Methods.GetAppImage("edit"));
			this.LoadData();

		}

		#endregion


		#region "Events"

		/// <summary>
		/// Carries either the whole ObsList or, from SetObservationValue, only the records that
		/// changed.
		/// </summary>
		public event EventHandler<HsmsEventArgs> OnValueChanged;
		/// <summary>
		/// Raised only by the "return" tool.
		/// </summary>
		public event EventHandler OnComplete;

		/// <summary>
		/// Raised by "clear" only when not in update mode.
		/// </summary>
		public event EventHandler OnClearAll;
		/// <summary>
		/// Forwards requests from the observation views and from each notes editor's button,
		/// sending the editor's current text.
		/// </summary>
		public event EventHandler<HsmsNoteEventArgs> OnEditNotes;
		/// <summary>
		/// Raised when a notes editor loses focus with text that differs from the stored test-level
		/// notes.
		/// </summary>
		public event EventHandler<HsmsNoteEventArgs> OnUpdateNotes;


		/// <summary>
		/// Raised at most once per New or Update, on the first change that follows.
		/// </summary>
		public event EventHandler OnUpdate;
		/// <summary>
		/// Only announces the cancel. This view restores nothing itself.
		/// </summary>
		public event EventHandler OnCancel;

		#endregion

		#region "Private Methods"

		/// <summary>
		/// Null until Initialize is called. Every handler that reads it depends on that call.
		/// </summary>
		private List<ExamHsms> ObsList { get; set; }

		private bool Locked { get; set; }
		/// <summary>
		/// Set by the New and Update tools. Cleared by the first ValueChanged and by Initialize.
		/// </summary>
		private bool UpdateMode { get; set; }

		/// <summary>
		/// An empty Observation targets the test-level notes editor; otherwise it targets the
		/// matching observation view. The record's notes change only if that record already exists.
		/// </summary>
		public void UpdateNotes(string Test, string Observation, string Notes)
		{
			// With an empty Observation this finds the test-level record, the same one GetTest
			// returns.
			var objlist = this.ObsList.Where(x => x.Test == Test && x.Observation == Observation);
			if (objlist.Count() > 0)
			{
				objlist.First().Notes = Notes;
			}
			if (Observation.Length == 0)
			{
				GetNotesEditor(Test).Text = Notes;
				return;
			}
			// The list record above is updated even when the view is not found.
			var view = GetView(Test, Observation);
			if (view != null)
			{
				view.Notes = Notes;
			}


		}

		#region "Controls"
		/// <summary>
		/// Returns null when no container with that Tag holds a view with that Observation. Names
		/// such as "Shoulders Elevate" repeat across tests, so the test name is needed to find the
		/// right view.
		/// </summary>
		private HsmsObsView GetView(string Test, string Observation)
		{
			foreach (Control r in ExplorerBar.Controls)
			{
				if (r.GetType() == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl) && r.Tag.ToString() == Test)
				{
					foreach (Control c in r.Controls)
					{
						if (c.GetType() == typeof(HsmsObsView) && ((HsmsObsView)c).Observation == Observation)
						{
							return (HsmsObsView)c;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Walks containers in ExplorerBar.Controls order and collects every observation view of
		/// all tests.
		/// </summary>
		private List<HsmsObsView> GetViews()
		{
			var result = new List<HsmsObsView>();
			foreach (Control r in ExplorerBar.Controls)
			{
				if (r.GetType() == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl))
				{
					foreach (object o in r.Controls)
					{
						if (o.GetType() == typeof(HsmsObsView))
						{
							result.Add(((HsmsObsView)o));
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the test-level record for the test, or null if none has been recorded.
		/// </summary>
		private ExamHsms GetTest(string test)
		{
			// If several test-level records exist, the first in list order wins. LoadData and
			// TestPassed read every one of them.
			var objlist = this.ObsList.Where(x => x.Test == test && x.Observation.Length == 0);
			if (objlist.Any())
			{
				return objlist.First();
			}
			return null;
		}


		/// <summary>
		/// Returns the first button in the named test's container whose Tag equals tag, or null.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton GetButton(string Test, string tag)
		{
			foreach (Control r in ExplorerBar.Controls)
			{
				if (r.GetType() == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl) && r.Tag.ToString() == Test)
				{
					foreach (Control c in r.Controls)
					{
						if (c.GetType() == typeof(Infragistics.Win.Misc.UltraButton) && c.Tag.ToString() == tag)
						{
							return (Infragistics.Win.Misc.UltraButton)c;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Collects buttons with this Tag from every test. ResetAll uses it to unlight one kind of
		/// result button at a time.
		/// </summary>
		private List<Infragistics.Win.Misc.UltraButton> GetButtons(string tag)
		{
			var result = new List<Infragistics.Win.Misc.UltraButton>();
			foreach (Control r in ExplorerBar.Controls)
			{
				if (r.GetType() == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl))
				{
					foreach (Control c in r.Controls)
					{
						if (c.GetType() == typeof(Infragistics.Win.Misc.UltraButton) && c.Tag.ToString() == tag)
						{
							result.Add((Infragistics.Win.Misc.UltraButton)c);
						}
					}
				}
			}
			return result;
		}

		private Infragistics.Win.Misc.UltraButton GetPassButton(string Test)
		{
			return GetButton(Test, "pass");
		}

		private Infragistics.Win.Misc.UltraButton GetPassPainButton(string Test)
		{
			return GetButton(Test, "pain");
		}
		private Infragistics.Win.Misc.UltraButton GetUnableButton(string Test)
		{
			return GetButton(Test, "unable");
		}

		/// <summary>
		/// Returns the first editor in the test's container. Each container holds one editor, which
		/// is that test's notes field.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor GetNotesEditor(string Test)
		{
			foreach (Control r in ExplorerBar.Controls)
			{
				if (r.GetType() == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl) && r.Tag.ToString() == Test)
				{
					foreach (Control c in r.Controls)
					{
						if (c.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor))
						{
							return (Infragistics.Win.UltraWinEditors.UltraTextEditor)c;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Collects all eight notes editors, one per container, so ResetAll can blank them.
		/// </summary>
		private List<Infragistics.Win.UltraWinEditors.UltraTextEditor> GetNoteEditors()
		{
			var result = new List<Infragistics.Win.UltraWinEditors.UltraTextEditor>();
			foreach (Control r in ExplorerBar.Controls)
			{
				if (r.GetType() == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl))
				{
					foreach (Control c in r.Controls)
					{
						if (c.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor))
						{
							result.Add((Infragistics.Win.UltraWinEditors.UltraTextEditor)c);
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// LoadData uses this to disable the result buttons when locked, and Unlock uses it to
		/// enable them again.
		/// </summary>
		private List<Infragistics.Win.Misc.UltraButton> GetPassButtons()
		{
			var result = new List<Infragistics.Win.Misc.UltraButton>();
			foreach (Control r in ExplorerBar.Controls)
			{
				if (r.GetType() == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl))
				{
					foreach (object o in r.Controls)
					{
						if (o.GetType() == typeof(Infragistics.Win.Misc.UltraButton))
						{
							result.Add((Infragistics.Win.Misc.UltraButton)o);
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Matches on the group's Text, not its Key.
		/// </summary>
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup GetTestButton(string Test)
		{
			foreach (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup g in ExplorerBar.Groups)
			{
				if (g.Text == Test)
				{
					return g;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns every group so that ResetAll can clear header colours, including those of tests
		/// that have no record.
		/// </summary>
		private List<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup> GetTestHeaders()
		{
			var result = new List<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>();
			foreach (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup h in ExplorerBar.Groups)
			{
				result.Add(h);
			}
			return result;
		}

		/// <summary>
		/// Lists the test names in the order of the ExplorerBar's Controls, which is not the order
		/// the groups are shown in.
		/// </summary>
		private List<string> GetTestList()
		{
			var result = new List<string>();
			foreach (Control r in ExplorerBar.Controls)
			{
				if (r.GetType() == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl))
				{
					result.Add(r.Tag.ToString());
				}
			}
			return result;
		}

		#endregion

		/// <summary>
		/// Empties the shared list and returns every button, header and editor to the blank state.
		/// Views are reset through their own ResetAll.
		/// </summary>
		public void ResetAll()
		{
			// Clearing here also empties the caller's list, because the list is shared.
			this.ObsList.Clear();
			foreach (HsmsObsView v in this.GetViews())
			{
				v.ResetAll();
			}
			foreach (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup g in this.GetTestHeaders())
			{
				// Gives the same uncoloured header that LoadData shows for a TestPassed result of
				// -1.
				g.Settings.AppearancesSmall.HeaderAppearance.ResetBackColor();
			}
			foreach (var r in this.GetButtons("pass"))
			{
				// An empty style name is the unlit state, the same value LoadData gives an
				// unselected button.
				r.StyleSetName = "";
			}
			foreach(var r in this.GetButtons("pain"))
			{
				r.StyleSetName = "";
			}
			foreach (var r in this.GetButtons("unable"))
			{
				r.StyleSetName = "";
			}
			foreach (Infragistics.Win.UltraWinEditors.UltraTextEditor t in this.GetNoteEditors())
			{
				t.Text = "";
			}
		}

		/// <summary>
		/// Repaints everything from ObsList. The test-level flags map to buttons as follows: Passed
		/// and not Pain is Pass, Passed and Pain is Pass w/ Pain, and not Passed with Pain is
		/// Unable. Not Passed and not Pain lights no button.
		/// </summary>
		private void LoadData()
		{
			// Only tests that have at least one record get their header recomputed. Headers of
			// other tests keep their colour, so ResetAll is needed before LoadData when records
			// are removed.
			var test_list = new List<string>();
			foreach (ExamHsms h in this.ObsList)
			{
				if (!test_list.Contains(h.Test))
				{
					test_list.Add(h.Test);
				}
				// For example, Passed=true with Pain=true lights only the Pass w/ Pain button with
				// "Normal" and leaves Pass and Unable unlit.
				if (h.Observation.Length == 0)
				{
					// Assumes every test container holds all three tagged buttons and a notes
					// editor, since the lookup result is used without a null check.
					this.GetPassButton(h.Test).StyleSetName = (h.Passed && !h.Pain ? "Normal" : "");
					this.GetPassPainButton(h.Test).StyleSetName = (h.Passed && h.Pain ? "Normal" : "");
					this.GetUnableButton(h.Test).StyleSetName = (!h.Passed && h.Pain ? "Severe" : "");
					this.GetNotesEditor(h.Test).Text = h.Notes;
					continue;
				}
				// Records whose Observation matches no view in that test are skipped without
				// error.
				var o = this.GetView(h.Test, h.Observation);
				if (o != null)
				{
					// The record is handed to the view as it is, so the view shows the stored
					// left, right, fail and notes values.
					o.Initialize(h);
				}
			}

			// Header colour follows TestPassed: green for 1, pink for 0, and the default for -1.
			// GetTestButton matches on the group Text, so a group's Text must equal its
			// container's Tag.
			foreach (string test in test_list)
			{
				var result = this.TestPassed(test);
				var b = this.GetTestButton(test);
				if (result == -1)
				{
					b.Settings.AppearancesSmall.HeaderAppearance.ResetBackColor();
				}
				else
				{
					b.Settings.AppearancesSmall.HeaderAppearance.BackColor = (result == 0 ? Color.LightPink : Color.LightGreen);
				}
			}
			// GetPassButtons returns every button in the containers, so all three result buttons
			// are disabled here.
			if (this.Locked)
			{
				// Locked is still true during the LoadData call made by New, so views are disabled
				// there and then re-enabled by Unlock straight after.
				foreach (var v in this.GetViews())
				{
					v.Enabled = false;
				}
				foreach(var v in this.GetPassButtons())
				{
					v.Enabled = false;
				}
			}
		}

		/// <summary>
		/// During an update the first change raises OnUpdate once before OnValueChanged, then
		/// leaves update mode. Cancel is hidden at that point.
		/// </summary>
		private void ValueChanged(List<ExamHsms> ObsList)
		{
			if (this.UpdateMode)
			{
				// Raised before OnValueChanged, so a listener sees the update start before the
				// change arrives.
				this.OnUpdate?.Invoke(this, EventArgs.Empty);
				this.UpdateMode = false;
				this.ClearButton.SharedProps.Visible = true;
				this.CancelButton.SharedProps.Visible = false;
			}
			// The argument can be a subset of ObsList, as when a single observation changes.
			this.OnValueChanged?.Invoke(this, new HsmsEventArgs(ObsList));
		}

		/// <summary>
		/// Lets a locked visit be edited. The caption switches to "Today", and Cancel is shown
		/// until the first change is made.
		/// </summary>
		private void Unlock()
		{
			foreach (HsmsObsView i in this.GetViews())
			{
				i.Enabled = true;
			}
			foreach (var r in this.GetPassButtons())
			{
				r.Enabled = true;
			}
			TbmMain.SetToolCaption("datelabel", "Today");
			this.ClearButton.SharedProps.Visible = true;
			this.CancelButton.SharedProps.Visible = true;
			TbmMain.SetToolVisible("passed", true);
			TbmMain.SetToolVisible("unable", true);
			TbmMain.SetToolVisible("new", false);
			TbmMain.SetToolVisible("update", false);
			// Cleared last so that later LoadData calls no longer disable the views and buttons.
			this.Locked = false;
		}

		/// <summary>
		/// Returns 1 when the test-level record is pass or pass with pain, and 0 when it is unable
		/// or when any observation has a left, right or fail mark. Otherwise it returns -1, meaning
		/// nothing is recorded. The test-level checks come first, so a passed test stays 1 even if
		/// observation marks remain.
		/// </summary>
		private int TestPassed(string Test)
		{
			if (this.ObsList.Where(x => x.Test == Test && x.Observation == "" && x.Passed && !x.Pain).Any())
			{
				return 1;
			}
			if (this.ObsList.Where(x => x.Test == Test && x.Observation == "" && x.Passed && x.Pain).Any())
			{
				return 1;
			}
			if (this.ObsList.Where(x => x.Test == Test && x.Observation == "" && !x.Passed && x.Pain).Any())
			{
				return 0;
			}
			// For example, a test-level record with Passed=false and Pain=false, plus one
			// observation with Left=true, reaches this check and returns 0. With no marks it
			// returns -1.
			if (this.ObsList.Where(x => x.Test == Test && x.Observation.Length > 0 && (x.Left || x.Right || x.Fail)).Any())
			{
				return 0;
			}
			return -1;
		}


		/// <summary>
		/// Setting the test to pass clears the left, right and fail marks on every observation of
		/// that test, because a pass and failed observations are mutually exclusive. Unsetting it
		/// adds an empty test-level record if none exists; otherwise it clears only Passed and
		/// leaves Pain as it was. With RunLoadData false the caller must raise ValueChanged and
		/// call LoadData itself; the bulk toolbar actions do this so only one event fires.
		/// </summary>
		private void Passed(string Test, bool Value, bool RunLoadData = true)
		{
			if (Value)
			{
				// Only observation records already in the list are cleared. Views are repainted
				// later by LoadData.
				foreach (var v in this.ObsList.Where(x => x.Test == Test && x.Observation.Length > 0))
				{
					v.Left = false;
					v.Right = false;
					v.Fail = false;
				}
				var exam = this.GetTest(Test);
				if (exam == null)
				{
					// An empty Observation marks this as the test-level record that GetTest and
					// TestPassed look for.
					var o = new ExamHsms(Test, "");
					o.Passed = true;
					o.Pain = false;
					this.ObsList.Add(o);
				}
				else
				{
					exam.Passed = true;
					exam.Pain = false;
				}

			}
			else
			{
				var exam = this.GetTest(Test);
				if (exam == null)
				{
					// The new record's flags are whatever the ExamHsms constructor sets, since
					// none are assigned here.
					this.ObsList.Add(new ExamHsms(Test, ""));
				}
				else
				{
					exam.Passed = false;
				}
			}
			if (RunLoadData)
			{
				this.ValueChanged(this.ObsList);
				this.LoadData();
			}


		}
		/// <summary>
		/// Mirrors Passed but stores Passed with Pain. Unsetting clears both flags. This method
		/// always raises ValueChanged and reloads.
		/// </summary>
		private void PassPain(string Test, bool Value)
		{
			if (Value)
			{
				// As in Passed, a test-level result wipes every observation mark for the test.
				foreach (var v in this.ObsList.Where(x => x.Test == Test && x.Observation.Length > 0))
				{
					v.Left = false;
					v.Right = false;
					v.Fail = false;
				}
				var exam = this.GetTest(Test);
				if (exam == null)
				{
					var o = new ExamHsms(Test, "");
					o.Passed = true;
					o.Pain = true;
					this.ObsList.Add(o);
				}
				else
				{
					exam.Passed = true;
					exam.Pain = true;
				}

			}
			else
			{
				var exam = this.GetTest(Test);
				if (exam == null)
				{
					this.ObsList.Add(new ExamHsms(Test, ""));
				}
				else
				{
					exam.Passed = false;
					exam.Pain = false;
				}
			}
			this.ValueChanged(this.ObsList);
			this.LoadData();

		}

		/// <summary>
		/// Stores not Passed with Pain. Unsetting clears both flags, which returns the test to
		/// "nothing recorded".
		/// </summary>
		private void Unable(string Test, bool Value, bool RunLoadData = true)
		{
			if (Value)
			{
				// Marking a test unable removes its observation marks, so TestPassed returns 0
				// through the test-level check alone.
				foreach (var v in this.ObsList.Where(x => x.Test == Test && x.Observation.Length > 0))
				{
					v.Left = false;
					v.Right = false;
					v.Fail = false;
				}
				var exam = this.GetTest(Test);
				if (exam == null)
				{
					var o = new ExamHsms(Test, "");
					o.Passed = false;
					o.Pain = true;
					this.ObsList.Add(o);
				}
				else
				{
					exam.Passed = false;
					exam.Pain = true;
				}

			}
			else
			{
				var exam = this.GetTest(Test);
				if (exam == null)
				{
					this.ObsList.Add(new ExamHsms(Test, ""));
				}
				else
				{
					exam.Passed = false;
					exam.Pain = false;
				}
			}
			if (RunLoadData)
			{
				this.ValueChanged(this.ObsList);
				this.LoadData();
			}

		}


		/// <summary>
		/// Records one observation's marks, then drops any test-level pass or unable on that test.
		/// The change list sent out holds the observation values and, when one exists, the
		/// test-level record.
		/// </summary>
		private void SetObservationValue(string Test, string Observation, bool LeftValue, bool RightValue, bool Fail, string Notes)
		{
			var changelist = new List<ExamHsms>();
			// When a record already exists, the stored record is updated, but this separate object
			// with the same values is the one sent to listeners.
			var newobj = new ExamHsms(Test, Observation);
			newobj.Left = LeftValue;
			newobj.Right = RightValue;
			newobj.Fail = Fail;
			newobj.Notes = Notes;
			// This query is lazy, so each First() below searches the list again.
			var i = this.ObsList.Where(x => x.Test == Test && x.Observation == Observation);
			if (!i.Any())
			{
				this.ObsList.Add(newobj);
			}
			else
			{
				i.First().Left = LeftValue;
				i.First().Right = RightValue;
				i.First().Fail = Fail;
				i.First().Notes = Notes;
			}
			changelist.Add(newobj);
			// Left, right and fail values are not checked here, so clearing every mark on an
			// observation still drops the test-level pass.
			i = this.ObsList.Where(x => x.Test == Test && x.Observation == "");
			if (i.Any())
			{
				//no longer passed because something failed
				i.First().Passed = false;
				i.First().Pain = false;
				changelist.Add(i.First());
			}
			// Listeners get only the changed records here, not the whole list as the other change
			// paths send.
			this.ValueChanged(changelist);
			this.LoadData();
		}
		/// <summary>
		/// Tool keys match the ButtonTool keys set in InitializeComponent.
		/// </summary>
		private void HandleToolClick(string key)
		{
			switch (key)
			{
				case "return":
					this.OnComplete?.Invoke(this, EventArgs.Empty);
					break;
				// New empties the list shared with the caller before unlocking. UpdateMode makes
				// the first edit raise OnUpdate.
				case "new":
					this.UpdateMode = true;
					// Because the list is shared, the caller's records for the shown visit are
					// gone from this point.
					this.ObsList.Clear();
					this.ResetAll();
					this.LoadData();
					this.Unlock();
					break;
				case "update":
					this.UpdateMode = true;
					// Keeps the loaded records so the visit can be edited in place.
					this.Unlock();
					break;
				case "passed":
					// The confirmation is skipped only when nothing has been recorded yet.
					// Answering no leaves every test as it was.
					if (this.ObsList.Count > 0 && !Methods.GetYesNo("Are you certain you want to mark all tests passed?", "HSMS", false))
					{
						break;
					}
					// GetTestList covers every container, so tests that have no record yet each
					// get a test-level record.
					foreach (string t in this.GetTestList())
					{
						// Passing false defers the event, so listeners get one OnValueChanged with
						// the whole list instead of one per test.
						this.Passed(t, true, false);
					}
					// In update mode this first change also raises OnUpdate.
					this.ValueChanged(this.ObsList);
					this.LoadData();
					break;
				case "unable":
					if (this.ObsList.Count > 0 && !Methods.GetYesNo("Are you certain you want to mark all tests as 'unable to perform due to pain'?", "HSMS", false))
					{
						break;
					}
					foreach (string t in this.GetTestList())
					{
						this.Unable(t, true, false);
					}
					this.ValueChanged(this.ObsList);
					this.LoadData();
					break;
				case "clear":
					// Confirmation is needed only outside update mode and when more than one
					// record exists. In update mode the reset stays local, and OnClearAll is not
					// raised.
					if (!this.UpdateMode && this.ObsList.Count > 1 && !Methods.GetYesNo("Are you certain you want to clear all tests?", "HSMS", false))
					{
						break;
					}
					// Both branches empty the shared list, but only the branch outside update mode
					// tells the owner.
					this.ResetAll();
					if (!this.UpdateMode)
					{
						this.OnClearAll?.Invoke(this, EventArgs.Empty);
					}
					break;
				case "cancel":
					this.OnCancel?.Invoke(this, EventArgs.Empty);
					break;


			}
		}
		#region "Events"
		/// <summary>
		/// Raised by an observation view after the user changes a value.
		/// </summary>
		private void HsmsView_OnValueChanged(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			var view = (HsmsObsView)sender;
			// The test is read from the view's parent container Tag, the same name the constructor
			// copied into the view's Test.
			this.SetObservationValue(view.Parent.Tag.ToString(), view.Observation, view.LeftValue, view.RightValue, view.Fail, view.Notes);
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Re-raised with this control as sender, so the owner sees one source for all notes
		/// requests.
		/// </summary>
		private void HsmsView_OnEditNotes(object sender, HsmsNoteEventArgs e)
		{
			this.OnEditNotes?.Invoke(this, e);
		}

		/// <summary>
		/// The click toggles the state. If the test is already pass without pain it is unset;
		/// otherwise it becomes pass. For example, Passed=true with Pain=true gives !true || true =
		/// true, so the test switches to a plain pass.
		/// </summary>
		private void PassButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			string Test = ((Infragistics.Win.Misc.UltraButton)sender).Parent.Tag.ToString();
			var exam = this.GetTest(Test);
			var passed = (exam == null ? true : (!exam.Passed || exam.Pain));
			this.Passed(Test, passed);
			this.ShowDefaultCursor();
		}
		/// <summary>
		/// Unset only when the test is already Passed with Pain; otherwise set to pass with pain.
		/// </summary>
		private void PassPainButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			string Test = ((Infragistics.Win.Misc.UltraButton)sender).Parent.Tag.ToString();
			var exam = this.GetTest(Test);
			// For example, Passed=true with Pain=true gives !true || !true = false, so the test is
			// unset and both flags are cleared.
			var pass = (exam == null ? true : (!exam.Passed || !exam.Pain));
			this.PassPain(Test, pass);
			this.ShowDefaultCursor();
		}


		/// <summary>
		/// Unset only when the test is already not Passed with Pain; otherwise set to unable.
		/// </summary>
		private void UnableButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			string Test = ((Infragistics.Win.Misc.UltraButton)sender).Parent.Tag.ToString();
			var exam = this.GetTest(Test);
			// For example, Passed=false with Pain=true gives false || false = false, so the test
			// is unset. Any other state sets unable.
			var pain = (exam == null ? true : (exam.Passed || !exam.Pain));
			this.Unable(Test, pain);
			this.ShowDefaultCursor();

		}

		/// <summary>
		/// Raises OnUpdateNotes only when the text differs from the stored test-level notes. When
		/// no record exists, only non-empty text counts as a change. The record itself is not
		/// written here; the owner is expected to call UpdateNotes.
		/// </summary>
		private void NotesEditor_Leave(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			var editor = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
			// The container Tag links the editor to its test, so an editor moved out of its
			// container would throw here.
			string Test = editor.Parent.Tag.ToString();
			var exam = this.GetTest(Test);
			if ((exam == null && editor.Text.Length > 0) || (exam != null && exam.Notes != editor.Text))
			{
				this.OnUpdateNotes?.Invoke(this, new HsmsNoteEventArgs(Test, "", editor.Text));
			}
			this.ShowDefaultCursor();
		}

		private void NotesEditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			this.ShowWaitCursor();
			var editor = (Infragistics.Win.UltraWinEditors.UltraTextEditor)sender;
			string Test = editor.Parent.Tag.ToString();
			// The text is sent as it is in the editor, even if it was never saved.
			this.OnEditNotes?.Invoke(this, new HsmsNoteEventArgs(Test, "", editor.Text));
			this.ShowDefaultCursor();
		}

		private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			// Every toolbar tool comes through here. Its Key picks the case in HandleToolClick.
			this.HandleToolClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}

		#endregion

		#endregion

		#region "Disposal"

		/// <summary>
		/// components owns TbmMain, which was created with this container, so the toolbar manager
		/// is disposed here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region " Designer Stuff "

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Every lookup in this class walks this control's Controls. Its Groups are used only for
		/// header colours.
		/// </summary>
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ExplorerBar;

		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;

		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;

		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;

		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;

		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl5;

		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl6;

		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl7;

		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl8;

		private HsmsObsView hsmsTestView1;

		private HsmsObsView hsmsTestView3;

		private HsmsObsView hsmsTestView2;

		private HsmsObsView hsmsTestView10;

		private HsmsObsView hsmsTestView9;

		private HsmsObsView hsmsTestView8;

		private HsmsObsView hsmsTestView7;

		private HsmsObsView hsmsTestView6;

		private HsmsObsView hsmsTestView5;

		private HsmsObsView hsmsTestView4;

		private HsmsObsView hsmsTestView15;

		private HsmsObsView hsmsTestView14;

		private HsmsObsView hsmsTestView13;

		private HsmsObsView hsmsTestView12;

		private HsmsObsView hsmsTestView11;

		private HsmsObsView hsmsTestView16;

		private HsmsObsView hsmsTestView17;

		private HsmsObsView hsmsTestView18;

		private HsmsObsView hsmsTestView19;

		private HsmsObsView hsmsTestView20;

		private HsmsObsView hsmsTestView21;

		private HsmsObsView hsmsTestView22;

		private HsmsObsView hsmsTestView23;

		private HsmsObsView hsmsTestView24;

		private HsmsObsView hsmsTestView25;

		private HsmsObsView hsmsTestView26;

		private HsmsObsView hsmsTestView27;

		private HsmsObsView hsmsTestView28;

		private HsmsObsView hsmsTestView29;

		private HsmsObsView hsmsTestView33;

		private HsmsObsView hsmsTestView30;

		private HsmsObsView hsmsTestView31;

		private HsmsObsView hsmsTestView32;

		private HsmsObsView hsmsTestView34;

		private HsmsObsView hsmsTestView35;

		private HsmsObsView hsmsTestView36;

		/// <summary>
		/// Like the other result buttons, it is wired by its Tag in the constructor, not through
		/// this field.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton PassButton1;

		/// <summary>
		/// Hosts the toolbar dock areas and is docked at the top above the explorer bar.
		/// </summary>
		private Infragistics.Win.Misc.UltraPanel ToolPanel;


		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;

		/// <summary>
		/// Its ToolClick handler is attached in InitializeComponent, not in the constructor.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;


		private Infragistics.Win.Misc.UltraButton PassPainButton1;

		private Infragistics.Win.Misc.UltraButton ultraButton15;

		/// <summary>
		/// One of eight notes editors. GetNotesEditor finds it through its container, not by this
		/// field.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor NotesEditor;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;

		private Infragistics.Win.Misc.UltraButton ultraButton1;

		private Infragistics.Win.Misc.UltraButton ultraButton8;

		private Infragistics.Win.Misc.UltraButton ultraButton16;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;

		private Infragistics.Win.Misc.UltraButton ultraButton4;

		private Infragistics.Win.Misc.UltraButton ultraButton9;

		private Infragistics.Win.Misc.UltraButton ultraButton17;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor3;

		private Infragistics.Win.Misc.UltraButton ultraButton2;

		private Infragistics.Win.Misc.UltraButton ultraButton10;

		private Infragistics.Win.Misc.UltraButton ultraButton18;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor4;

		private Infragistics.Win.Misc.UltraButton ultraButton3;

		private Infragistics.Win.Misc.UltraButton ultraButton11;

		private Infragistics.Win.Misc.UltraButton ultraButton19;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor5;

		private Infragistics.Win.Misc.UltraButton ultraButton5;

		private Infragistics.Win.Misc.UltraButton ultraButton12;

		private Infragistics.Win.Misc.UltraButton ultraButton20;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor6;

		private Infragistics.Win.Misc.UltraButton ultraButton6;

		private Infragistics.Win.Misc.UltraButton ultraButton13;

		private Infragistics.Win.Misc.UltraButton ultraButton21;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor7;

		private Infragistics.Win.Misc.UltraButton ultraButton7;

		private Infragistics.Win.Misc.UltraButton ultraButton14;

		private Infragistics.Win.Misc.UltraButton ultraButton22;

		/// <summary>
		/// Builds eight containers, each tagged with a test name equal to its group's Text. Each
		/// holds observation views, three tagged result buttons and one 500-character notes editor.
		/// The containers are added to ExplorerBar.Controls in a different order from the Groups.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton8 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("return");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("datelabel");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("passed");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("unable");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("new");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("update");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("return");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clear");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("passed");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("datelabel");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("new");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("update");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("unable");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cancel");
			this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.NotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButton15 = new Infragistics.Win.Misc.UltraButton();
			this.PassPainButton1 = new Infragistics.Win.Misc.UltraButton();
			this.PassButton1 = new Infragistics.Win.Misc.UltraButton();
			this.hsmsTestView10 = new HsmsObsView();
			this.hsmsTestView9 = new HsmsObsView();
			this.hsmsTestView8 = new HsmsObsView();
			this.hsmsTestView7 = new HsmsObsView();
			this.hsmsTestView6 = new HsmsObsView();
			this.hsmsTestView5 = new HsmsObsView();
			this.hsmsTestView4 = new HsmsObsView();
			this.hsmsTestView3 = new HsmsObsView();
			this.hsmsTestView2 = new HsmsObsView();
			this.hsmsTestView1 = new HsmsObsView();
			this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton8 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton16 = new Infragistics.Win.Misc.UltraButton();
			this.hsmsTestView15 = new HsmsObsView();
			this.hsmsTestView14 = new HsmsObsView();
			this.hsmsTestView13 = new HsmsObsView();
			this.hsmsTestView12 = new HsmsObsView();
			this.hsmsTestView11 = new HsmsObsView();
			this.ultraExplorerBarContainerControl5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton9 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton17 = new Infragistics.Win.Misc.UltraButton();
			this.hsmsTestView24 = new HsmsObsView();
			this.hsmsTestView25 = new HsmsObsView();
			this.hsmsTestView26 = new HsmsObsView();
			this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton10 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton18 = new Infragistics.Win.Misc.UltraButton();
			this.hsmsTestView16 = new HsmsObsView();
			this.hsmsTestView17 = new HsmsObsView();
			this.hsmsTestView18 = new HsmsObsView();
			this.hsmsTestView19 = new HsmsObsView();
			this.hsmsTestView20 = new HsmsObsView();
			this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton11 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton19 = new Infragistics.Win.Misc.UltraButton();
			this.hsmsTestView21 = new HsmsObsView();
			this.hsmsTestView22 = new HsmsObsView();
			this.hsmsTestView23 = new HsmsObsView();
			this.ultraExplorerBarContainerControl6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultraTextEditor5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButton5 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton12 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton20 = new Infragistics.Win.Misc.UltraButton();
			this.hsmsTestView27 = new HsmsObsView();
			this.hsmsTestView28 = new HsmsObsView();
			this.hsmsTestView29 = new HsmsObsView();
			this.ultraExplorerBarContainerControl7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultraTextEditor6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButton6 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton13 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton21 = new Infragistics.Win.Misc.UltraButton();
			this.hsmsTestView33 = new HsmsObsView();
			this.hsmsTestView30 = new HsmsObsView();
			this.hsmsTestView31 = new HsmsObsView();
			this.hsmsTestView32 = new HsmsObsView();
			this.ultraExplorerBarContainerControl8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.ultraTextEditor7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButton7 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton14 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton22 = new Infragistics.Win.Misc.UltraButton();
			this.hsmsTestView34 = new HsmsObsView();
			this.hsmsTestView35 = new HsmsObsView();
			this.hsmsTestView36 = new HsmsObsView();
			this.ExplorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
			this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraExplorerBarContainerControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).BeginInit();
			this.ultraExplorerBarContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
			this.ultraExplorerBarContainerControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
			this.ultraExplorerBarContainerControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
			this.ultraExplorerBarContainerControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).BeginInit();
			this.ultraExplorerBarContainerControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor5)).BeginInit();
			this.ultraExplorerBarContainerControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor6)).BeginInit();
			this.ultraExplorerBarContainerControl8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ExplorerBar)).BeginInit();
			this.ExplorerBar.SuspendLayout();
			this.ToolPanel.ClientArea.SuspendLayout();
			this.ToolPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraExplorerBarContainerControl2
			// 
			this.ultraExplorerBarContainerControl2.Controls.Add(this.NotesEditor);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.ultraButton15);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.PassPainButton1);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.PassButton1);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.hsmsTestView10);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.hsmsTestView9);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.hsmsTestView8);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.hsmsTestView7);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.hsmsTestView6);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.hsmsTestView5);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.hsmsTestView4);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.hsmsTestView3);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.hsmsTestView2);
			this.ultraExplorerBarContainerControl2.Controls.Add(this.hsmsTestView1);
			this.ultraExplorerBarContainerControl2.Location = new System.Drawing.Point(6, 36);
			this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
			this.ultraExplorerBarContainerControl2.Size = new System.Drawing.Size(750, 503);
			this.ultraExplorerBarContainerControl2.TabIndex = 1;
			this.ultraExplorerBarContainerControl2.Tag = "Overhead Squat";
			// 
			// NotesEditor
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BorderColor = System.Drawing.Color.Transparent;
			editorButton1.Appearance = appearance1;
			editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.NotesEditor.ButtonsRight.Add(editorButton1);
			this.NotesEditor.Location = new System.Drawing.Point(505, 476);
			this.NotesEditor.MaxLength = 500;
			this.NotesEditor.Name = "NotesEditor";
			this.NotesEditor.ShowOverflowIndicator = true;
			this.NotesEditor.Size = new System.Drawing.Size(241, 24);
			this.NotesEditor.TabIndex = 13;
			this.NotesEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultraButton15
			// 
			this.ultraButton15.Location = new System.Drawing.Point(270, 473);
			this.ultraButton15.Name = "ultraButton15";
			this.ultraButton15.Size = new System.Drawing.Size(225, 30);
			this.ultraButton15.TabIndex = 12;
			this.ultraButton15.Tag = "unable";
			this.ultraButton15.Text = "Unable to perform due to pain";
			// 
			// PassPainButton1
			// 
			this.PassPainButton1.Location = new System.Drawing.Point(152, 473);
			this.PassPainButton1.Name = "PassPainButton1";
			this.PassPainButton1.Size = new System.Drawing.Size(112, 30);
			this.PassPainButton1.TabIndex = 11;
			this.PassPainButton1.Tag = "pain";
			this.PassPainButton1.Text = "Pass w/ Pain";
			// 
			// PassButton1
			// 
			this.PassButton1.Location = new System.Drawing.Point(61, 473);
			this.PassButton1.Name = "PassButton1";
			this.PassButton1.Size = new System.Drawing.Size(85, 30);
			this.PassButton1.TabIndex = 10;
			this.PassButton1.Tag = "pass";
			this.PassButton1.Text = "Pass";
			// 
			// hsmsTestView10
			// 
			this.hsmsTestView10.Fail = false;
			this.hsmsTestView10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView10.HasLaterality = true;
			this.hsmsTestView10.LeftValue = false;
			this.hsmsTestView10.Location = new System.Drawing.Point(3, 426);
			this.hsmsTestView10.Name = "hsmsTestView10";
			this.hsmsTestView10.Notes = "";
			this.hsmsTestView10.Observation = "Side View - Arm Falls Forward";
			this.hsmsTestView10.RightValue = false;
			this.hsmsTestView10.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView10.TabIndex = 9;
			this.hsmsTestView10.Test = null;
			// 
			// hsmsTestView9
			// 
			this.hsmsTestView9.Fail = false;
			this.hsmsTestView9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView9.HasLaterality = false;
			this.hsmsTestView9.LeftValue = false;
			this.hsmsTestView9.Location = new System.Drawing.Point(3, 379);
			this.hsmsTestView9.Name = "hsmsTestView9";
			this.hsmsTestView9.Notes = "";
			this.hsmsTestView9.Observation = "Side View - Low Back Rounds";
			this.hsmsTestView9.RightValue = false;
			this.hsmsTestView9.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView9.TabIndex = 8;
			this.hsmsTestView9.Test = null;
			// 
			// hsmsTestView8
			// 
			this.hsmsTestView8.Fail = false;
			this.hsmsTestView8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView8.HasLaterality = false;
			this.hsmsTestView8.LeftValue = false;
			this.hsmsTestView8.Location = new System.Drawing.Point(3, 332);
			this.hsmsTestView8.Name = "hsmsTestView8";
			this.hsmsTestView8.Notes = "";
			this.hsmsTestView8.Observation = "Side View - Low Back Arches";
			this.hsmsTestView8.RightValue = false;
			this.hsmsTestView8.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView8.TabIndex = 7;
			this.hsmsTestView8.Test = null;
			// 
			// hsmsTestView7
			// 
			this.hsmsTestView7.Fail = false;
			this.hsmsTestView7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView7.HasLaterality = false;
			this.hsmsTestView7.LeftValue = false;
			this.hsmsTestView7.Location = new System.Drawing.Point(3, 285);
			this.hsmsTestView7.Name = "hsmsTestView7";
			this.hsmsTestView7.Notes = "";
			this.hsmsTestView7.Observation = "Side View - Excessive Forward Lean";
			this.hsmsTestView7.RightValue = false;
			this.hsmsTestView7.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView7.TabIndex = 6;
			this.hsmsTestView7.Test = null;
			// 
			// hsmsTestView6
			// 
			this.hsmsTestView6.Fail = false;
			this.hsmsTestView6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView6.HasLaterality = true;
			this.hsmsTestView6.LeftValue = false;
			this.hsmsTestView6.Location = new System.Drawing.Point(3, 238);
			this.hsmsTestView6.Name = "hsmsTestView6";
			this.hsmsTestView6.Notes = "";
			this.hsmsTestView6.Observation = "Side View - Heels Rise";
			this.hsmsTestView6.RightValue = false;
			this.hsmsTestView6.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView6.TabIndex = 5;
			this.hsmsTestView6.Test = null;
			// 
			// hsmsTestView5
			// 
			this.hsmsTestView5.Fail = false;
			this.hsmsTestView5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView5.HasLaterality = true;
			this.hsmsTestView5.LeftValue = false;
			this.hsmsTestView5.Location = new System.Drawing.Point(3, 191);
			this.hsmsTestView5.Name = "hsmsTestView5";
			this.hsmsTestView5.Notes = "";
			this.hsmsTestView5.Observation = "Frontal View - Asymmetric Weight Shift";
			this.hsmsTestView5.RightValue = false;
			this.hsmsTestView5.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView5.TabIndex = 4;
			this.hsmsTestView5.Test = null;
			// 
			// hsmsTestView4
			// 
			this.hsmsTestView4.Fail = false;
			this.hsmsTestView4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView4.HasLaterality = true;
			this.hsmsTestView4.LeftValue = false;
			this.hsmsTestView4.Location = new System.Drawing.Point(3, 144);
			this.hsmsTestView4.Name = "hsmsTestView4";
			this.hsmsTestView4.Notes = "";
			this.hsmsTestView4.Observation = "Frontal View - Knee Moves Outward";
			this.hsmsTestView4.RightValue = false;
			this.hsmsTestView4.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView4.TabIndex = 3;
			this.hsmsTestView4.Test = null;
			// 
			// hsmsTestView3
			// 
			this.hsmsTestView3.Fail = false;
			this.hsmsTestView3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView3.HasLaterality = true;
			this.hsmsTestView3.LeftValue = false;
			this.hsmsTestView3.Location = new System.Drawing.Point(3, 97);
			this.hsmsTestView3.Name = "hsmsTestView3";
			this.hsmsTestView3.Notes = "";
			this.hsmsTestView3.Observation = "Frontal View - Knee Moves Inward";
			this.hsmsTestView3.RightValue = false;
			this.hsmsTestView3.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView3.TabIndex = 2;
			this.hsmsTestView3.Test = null;
			// 
			// hsmsTestView2
			// 
			this.hsmsTestView2.Fail = false;
			this.hsmsTestView2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView2.HasLaterality = true;
			this.hsmsTestView2.LeftValue = false;
			this.hsmsTestView2.Location = new System.Drawing.Point(3, 50);
			this.hsmsTestView2.Name = "hsmsTestView2";
			this.hsmsTestView2.Notes = "";
			this.hsmsTestView2.Observation = "Frontal View - Feet Flatten";
			this.hsmsTestView2.RightValue = false;
			this.hsmsTestView2.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView2.TabIndex = 1;
			this.hsmsTestView2.Test = null;
			// 
			// hsmsTestView1
			// 
			this.hsmsTestView1.Fail = false;
			this.hsmsTestView1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView1.HasLaterality = true;
			this.hsmsTestView1.LeftValue = false;
			this.hsmsTestView1.Location = new System.Drawing.Point(3, 3);
			this.hsmsTestView1.Name = "hsmsTestView1";
			this.hsmsTestView1.Notes = "";
			this.hsmsTestView1.Observation = "Frontal View - Feet Turn Out";
			this.hsmsTestView1.RightValue = false;
			this.hsmsTestView1.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView1.TabIndex = 0;
			this.hsmsTestView1.Test = null;
			// 
			// ultraExplorerBarContainerControl1
			// 
			this.ultraExplorerBarContainerControl1.Controls.Add(this.ultraTextEditor1);
			this.ultraExplorerBarContainerControl1.Controls.Add(this.ultraButton1);
			this.ultraExplorerBarContainerControl1.Controls.Add(this.ultraButton8);
			this.ultraExplorerBarContainerControl1.Controls.Add(this.ultraButton16);
			this.ultraExplorerBarContainerControl1.Controls.Add(this.hsmsTestView15);
			this.ultraExplorerBarContainerControl1.Controls.Add(this.hsmsTestView14);
			this.ultraExplorerBarContainerControl1.Controls.Add(this.hsmsTestView13);
			this.ultraExplorerBarContainerControl1.Controls.Add(this.hsmsTestView12);
			this.ultraExplorerBarContainerControl1.Controls.Add(this.hsmsTestView11);
			this.ultraExplorerBarContainerControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
			this.ultraExplorerBarContainerControl1.Size = new System.Drawing.Size(750, 503);
			this.ultraExplorerBarContainerControl1.TabIndex = 0;
			this.ultraExplorerBarContainerControl1.Tag = "Single Leg Lift/Single Leg Squat";
			this.ultraExplorerBarContainerControl1.Visible = false;
			// 
			// ultraTextEditor1
			// 
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BorderColor = System.Drawing.Color.Transparent;
			editorButton2.Appearance = appearance2;
			editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.ultraTextEditor1.ButtonsRight.Add(editorButton2);
			this.ultraTextEditor1.Location = new System.Drawing.Point(505, 241);
			this.ultraTextEditor1.MaxLength = 500;
			this.ultraTextEditor1.Name = "ultraTextEditor1";
			this.ultraTextEditor1.ShowOverflowIndicator = true;
			this.ultraTextEditor1.Size = new System.Drawing.Size(241, 24);
			this.ultraTextEditor1.TabIndex = 8;
			this.ultraTextEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultraButton1
			// 
			this.ultraButton1.Location = new System.Drawing.Point(270, 238);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(225, 30);
			this.ultraButton1.TabIndex = 7;
			this.ultraButton1.Tag = "unable";
			this.ultraButton1.Text = "Unable to perform due to pain";
			// 
			// ultraButton8
			// 
			this.ultraButton8.Location = new System.Drawing.Point(152, 238);
			this.ultraButton8.Name = "ultraButton8";
			this.ultraButton8.Size = new System.Drawing.Size(112, 30);
			this.ultraButton8.TabIndex = 6;
			this.ultraButton8.Tag = "pain";
			this.ultraButton8.Text = "Pass w/ Pain";
			// 
			// ultraButton16
			// 
			this.ultraButton16.Location = new System.Drawing.Point(61, 238);
			this.ultraButton16.Name = "ultraButton16";
			this.ultraButton16.Size = new System.Drawing.Size(85, 30);
			this.ultraButton16.TabIndex = 5;
			this.ultraButton16.Tag = "pass";
			this.ultraButton16.Text = "Pass";
			// 
			// hsmsTestView15
			// 
			this.hsmsTestView15.Fail = false;
			this.hsmsTestView15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView15.HasLaterality = true;
			this.hsmsTestView15.LeftValue = false;
			this.hsmsTestView15.Location = new System.Drawing.Point(3, 191);
			this.hsmsTestView15.Name = "hsmsTestView15";
			this.hsmsTestView15.Notes = "";
			this.hsmsTestView15.Observation = "Rotation to Same Side";
			this.hsmsTestView15.RightValue = false;
			this.hsmsTestView15.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView15.TabIndex = 4;
			this.hsmsTestView15.Test = null;
			// 
			// hsmsTestView14
			// 
			this.hsmsTestView14.Fail = false;
			this.hsmsTestView14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView14.HasLaterality = true;
			this.hsmsTestView14.LeftValue = false;
			this.hsmsTestView14.Location = new System.Drawing.Point(3, 144);
			this.hsmsTestView14.Name = "hsmsTestView14";
			this.hsmsTestView14.Notes = "";
			this.hsmsTestView14.Observation = "Rotation to Opposite Side";
			this.hsmsTestView14.RightValue = false;
			this.hsmsTestView14.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView14.TabIndex = 3;
			this.hsmsTestView14.Test = null;
			// 
			// hsmsTestView13
			// 
			this.hsmsTestView13.Fail = false;
			this.hsmsTestView13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView13.HasLaterality = true;
			this.hsmsTestView13.LeftValue = false;
			this.hsmsTestView13.Location = new System.Drawing.Point(3, 97);
			this.hsmsTestView13.Name = "hsmsTestView13";
			this.hsmsTestView13.Notes = "";
			this.hsmsTestView13.Observation = "Hip Drops";
			this.hsmsTestView13.RightValue = false;
			this.hsmsTestView13.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView13.TabIndex = 2;
			this.hsmsTestView13.Test = null;
			// 
			// hsmsTestView12
			// 
			this.hsmsTestView12.Fail = false;
			this.hsmsTestView12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView12.HasLaterality = true;
			this.hsmsTestView12.LeftValue = false;
			this.hsmsTestView12.Location = new System.Drawing.Point(3, 50);
			this.hsmsTestView12.Name = "hsmsTestView12";
			this.hsmsTestView12.Notes = "";
			this.hsmsTestView12.Observation = "Hip Hikes";
			this.hsmsTestView12.RightValue = false;
			this.hsmsTestView12.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView12.TabIndex = 1;
			this.hsmsTestView12.Test = null;
			// 
			// hsmsTestView11
			// 
			this.hsmsTestView11.Fail = false;
			this.hsmsTestView11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView11.HasLaterality = true;
			this.hsmsTestView11.LeftValue = false;
			this.hsmsTestView11.Location = new System.Drawing.Point(3, 3);
			this.hsmsTestView11.Name = "hsmsTestView11";
			this.hsmsTestView11.Notes = "";
			this.hsmsTestView11.Observation = "Poor Balance - Ankle Chatter";
			this.hsmsTestView11.RightValue = false;
			this.hsmsTestView11.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView11.TabIndex = 0;
			this.hsmsTestView11.Test = null;
			// 
			// ultraExplorerBarContainerControl5
			// 
			this.ultraExplorerBarContainerControl5.Controls.Add(this.ultraTextEditor2);
			this.ultraExplorerBarContainerControl5.Controls.Add(this.ultraButton4);
			this.ultraExplorerBarContainerControl5.Controls.Add(this.ultraButton9);
			this.ultraExplorerBarContainerControl5.Controls.Add(this.ultraButton17);
			this.ultraExplorerBarContainerControl5.Controls.Add(this.hsmsTestView24);
			this.ultraExplorerBarContainerControl5.Controls.Add(this.hsmsTestView25);
			this.ultraExplorerBarContainerControl5.Controls.Add(this.hsmsTestView26);
			this.ultraExplorerBarContainerControl5.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraExplorerBarContainerControl5.Name = "ultraExplorerBarContainerControl5";
			this.ultraExplorerBarContainerControl5.Size = new System.Drawing.Size(750, 503);
			this.ultraExplorerBarContainerControl5.TabIndex = 4;
			this.ultraExplorerBarContainerControl5.Tag = "Star Balance";
			this.ultraExplorerBarContainerControl5.Visible = false;
			// 
			// ultraTextEditor2
			// 
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.BorderColor = System.Drawing.Color.Transparent;
			editorButton3.Appearance = appearance3;
			editorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.ultraTextEditor2.ButtonsRight.Add(editorButton3);
			this.ultraTextEditor2.Location = new System.Drawing.Point(505, 147);
			this.ultraTextEditor2.MaxLength = 500;
			this.ultraTextEditor2.Name = "ultraTextEditor2";
			this.ultraTextEditor2.ShowOverflowIndicator = true;
			this.ultraTextEditor2.Size = new System.Drawing.Size(241, 24);
			this.ultraTextEditor2.TabIndex = 6;
			this.ultraTextEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultraButton4
			// 
			this.ultraButton4.Location = new System.Drawing.Point(270, 144);
			this.ultraButton4.Name = "ultraButton4";
			this.ultraButton4.Size = new System.Drawing.Size(225, 30);
			this.ultraButton4.TabIndex = 5;
			this.ultraButton4.Tag = "unable";
			this.ultraButton4.Text = "Unable to perform due to pain";
			// 
			// ultraButton9
			// 
			this.ultraButton9.Location = new System.Drawing.Point(152, 144);
			this.ultraButton9.Name = "ultraButton9";
			this.ultraButton9.Size = new System.Drawing.Size(112, 30);
			this.ultraButton9.TabIndex = 4;
			this.ultraButton9.Tag = "pain";
			this.ultraButton9.Text = "Pass w/ Pain";
			// 
			// ultraButton17
			// 
			this.ultraButton17.Location = new System.Drawing.Point(61, 144);
			this.ultraButton17.Name = "ultraButton17";
			this.ultraButton17.Size = new System.Drawing.Size(85, 30);
			this.ultraButton17.TabIndex = 3;
			this.ultraButton17.Tag = "pass";
			this.ultraButton17.Text = "Pass";
			// 
			// hsmsTestView24
			// 
			this.hsmsTestView24.Fail = false;
			this.hsmsTestView24.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView24.HasLaterality = true;
			this.hsmsTestView24.LeftValue = false;
			this.hsmsTestView24.Location = new System.Drawing.Point(3, 97);
			this.hsmsTestView24.Name = "hsmsTestView24";
			this.hsmsTestView24.Notes = "";
			this.hsmsTestView24.Observation = "Transverse Fail";
			this.hsmsTestView24.RightValue = false;
			this.hsmsTestView24.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView24.TabIndex = 2;
			this.hsmsTestView24.Test = null;
			// 
			// hsmsTestView25
			// 
			this.hsmsTestView25.Fail = false;
			this.hsmsTestView25.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView25.HasLaterality = true;
			this.hsmsTestView25.LeftValue = false;
			this.hsmsTestView25.Location = new System.Drawing.Point(3, 50);
			this.hsmsTestView25.Name = "hsmsTestView25";
			this.hsmsTestView25.Notes = "";
			this.hsmsTestView25.Observation = "Frontal Fail";
			this.hsmsTestView25.RightValue = false;
			this.hsmsTestView25.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView25.TabIndex = 1;
			this.hsmsTestView25.Test = null;
			// 
			// hsmsTestView26
			// 
			this.hsmsTestView26.Fail = false;
			this.hsmsTestView26.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView26.HasLaterality = true;
			this.hsmsTestView26.LeftValue = false;
			this.hsmsTestView26.Location = new System.Drawing.Point(3, 3);
			this.hsmsTestView26.Name = "hsmsTestView26";
			this.hsmsTestView26.Notes = "";
			this.hsmsTestView26.Observation = "Sagittal Plane Fail";
			this.hsmsTestView26.RightValue = false;
			this.hsmsTestView26.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView26.TabIndex = 0;
			this.hsmsTestView26.Test = null;
			// 
			// ultraExplorerBarContainerControl3
			// 
			this.ultraExplorerBarContainerControl3.Controls.Add(this.ultraTextEditor3);
			this.ultraExplorerBarContainerControl3.Controls.Add(this.ultraButton2);
			this.ultraExplorerBarContainerControl3.Controls.Add(this.ultraButton10);
			this.ultraExplorerBarContainerControl3.Controls.Add(this.ultraButton18);
			this.ultraExplorerBarContainerControl3.Controls.Add(this.hsmsTestView16);
			this.ultraExplorerBarContainerControl3.Controls.Add(this.hsmsTestView17);
			this.ultraExplorerBarContainerControl3.Controls.Add(this.hsmsTestView18);
			this.ultraExplorerBarContainerControl3.Controls.Add(this.hsmsTestView19);
			this.ultraExplorerBarContainerControl3.Controls.Add(this.hsmsTestView20);
			this.ultraExplorerBarContainerControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
			this.ultraExplorerBarContainerControl3.Size = new System.Drawing.Size(750, 503);
			this.ultraExplorerBarContainerControl3.TabIndex = 2;
			this.ultraExplorerBarContainerControl3.Tag = "Pushup";
			this.ultraExplorerBarContainerControl3.Visible = false;
			// 
			// ultraTextEditor3
			// 
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.BorderColor = System.Drawing.Color.Transparent;
			editorButton4.Appearance = appearance4;
			editorButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.ultraTextEditor3.ButtonsRight.Add(editorButton4);
			this.ultraTextEditor3.Location = new System.Drawing.Point(505, 241);
			this.ultraTextEditor3.MaxLength = 500;
			this.ultraTextEditor3.Name = "ultraTextEditor3";
			this.ultraTextEditor3.ShowOverflowIndicator = true;
			this.ultraTextEditor3.Size = new System.Drawing.Size(241, 24);
			this.ultraTextEditor3.TabIndex = 8;
			this.ultraTextEditor3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultraButton2
			// 
			this.ultraButton2.Location = new System.Drawing.Point(270, 238);
			this.ultraButton2.Name = "ultraButton2";
			this.ultraButton2.Size = new System.Drawing.Size(225, 30);
			this.ultraButton2.TabIndex = 7;
			this.ultraButton2.Tag = "unable";
			this.ultraButton2.Text = "Unable to perform due to pain";
			// 
			// ultraButton10
			// 
			this.ultraButton10.Location = new System.Drawing.Point(152, 238);
			this.ultraButton10.Name = "ultraButton10";
			this.ultraButton10.Size = new System.Drawing.Size(112, 30);
			this.ultraButton10.TabIndex = 6;
			this.ultraButton10.Tag = "pain";
			this.ultraButton10.Text = "Pass w/ Pain";
			// 
			// ultraButton18
			// 
			this.ultraButton18.Location = new System.Drawing.Point(61, 238);
			this.ultraButton18.Name = "ultraButton18";
			this.ultraButton18.Size = new System.Drawing.Size(85, 30);
			this.ultraButton18.TabIndex = 5;
			this.ultraButton18.Tag = "pass";
			this.ultraButton18.Text = "Pass";
			// 
			// hsmsTestView16
			// 
			this.hsmsTestView16.Fail = false;
			this.hsmsTestView16.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView16.HasLaterality = false;
			this.hsmsTestView16.LeftValue = false;
			this.hsmsTestView16.Location = new System.Drawing.Point(3, 191);
			this.hsmsTestView16.Name = "hsmsTestView16";
			this.hsmsTestView16.Notes = "";
			this.hsmsTestView16.Observation = "Forward Head Migration";
			this.hsmsTestView16.RightValue = false;
			this.hsmsTestView16.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView16.TabIndex = 4;
			this.hsmsTestView16.Test = null;
			// 
			// hsmsTestView17
			// 
			this.hsmsTestView17.Fail = false;
			this.hsmsTestView17.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView17.HasLaterality = true;
			this.hsmsTestView17.LeftValue = false;
			this.hsmsTestView17.Location = new System.Drawing.Point(3, 144);
			this.hsmsTestView17.Name = "hsmsTestView17";
			this.hsmsTestView17.Notes = "";
			this.hsmsTestView17.Observation = "Shoulders Wing";
			this.hsmsTestView17.RightValue = false;
			this.hsmsTestView17.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView17.TabIndex = 3;
			this.hsmsTestView17.Test = null;
			// 
			// hsmsTestView18
			// 
			this.hsmsTestView18.Fail = false;
			this.hsmsTestView18.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView18.HasLaterality = true;
			this.hsmsTestView18.LeftValue = false;
			this.hsmsTestView18.Location = new System.Drawing.Point(3, 97);
			this.hsmsTestView18.Name = "hsmsTestView18";
			this.hsmsTestView18.Notes = "";
			this.hsmsTestView18.Observation = "Shoulders Elevate";
			this.hsmsTestView18.RightValue = false;
			this.hsmsTestView18.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView18.TabIndex = 2;
			this.hsmsTestView18.Test = null;
			// 
			// hsmsTestView19
			// 
			this.hsmsTestView19.Fail = false;
			this.hsmsTestView19.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView19.HasLaterality = false;
			this.hsmsTestView19.LeftValue = false;
			this.hsmsTestView19.Location = new System.Drawing.Point(3, 50);
			this.hsmsTestView19.Name = "hsmsTestView19";
			this.hsmsTestView19.Notes = "";
			this.hsmsTestView19.Observation = "Low Back Rounds";
			this.hsmsTestView19.RightValue = false;
			this.hsmsTestView19.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView19.TabIndex = 1;
			this.hsmsTestView19.Test = null;
			// 
			// hsmsTestView20
			// 
			this.hsmsTestView20.Fail = false;
			this.hsmsTestView20.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView20.HasLaterality = false;
			this.hsmsTestView20.LeftValue = false;
			this.hsmsTestView20.Location = new System.Drawing.Point(3, 3);
			this.hsmsTestView20.Name = "hsmsTestView20";
			this.hsmsTestView20.Notes = "";
			this.hsmsTestView20.Observation = "Low Back Sags";
			this.hsmsTestView20.RightValue = false;
			this.hsmsTestView20.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView20.TabIndex = 0;
			this.hsmsTestView20.Test = null;
			// 
			// ultraExplorerBarContainerControl4
			// 
			this.ultraExplorerBarContainerControl4.Controls.Add(this.ultraTextEditor4);
			this.ultraExplorerBarContainerControl4.Controls.Add(this.ultraButton3);
			this.ultraExplorerBarContainerControl4.Controls.Add(this.ultraButton11);
			this.ultraExplorerBarContainerControl4.Controls.Add(this.ultraButton19);
			this.ultraExplorerBarContainerControl4.Controls.Add(this.hsmsTestView21);
			this.ultraExplorerBarContainerControl4.Controls.Add(this.hsmsTestView22);
			this.ultraExplorerBarContainerControl4.Controls.Add(this.hsmsTestView23);
			this.ultraExplorerBarContainerControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
			this.ultraExplorerBarContainerControl4.Size = new System.Drawing.Size(750, 503);
			this.ultraExplorerBarContainerControl4.TabIndex = 3;
			this.ultraExplorerBarContainerControl4.Tag = "Standing Row";
			this.ultraExplorerBarContainerControl4.Visible = false;
			// 
			// ultraTextEditor4
			// 
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BorderColor = System.Drawing.Color.Transparent;
			editorButton5.Appearance = appearance5;
			editorButton5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.ultraTextEditor4.ButtonsRight.Add(editorButton5);
			this.ultraTextEditor4.Location = new System.Drawing.Point(505, 147);
			this.ultraTextEditor4.MaxLength = 500;
			this.ultraTextEditor4.Name = "ultraTextEditor4";
			this.ultraTextEditor4.ShowOverflowIndicator = true;
			this.ultraTextEditor4.Size = new System.Drawing.Size(241, 24);
			this.ultraTextEditor4.TabIndex = 6;
			this.ultraTextEditor4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultraButton3
			// 
			this.ultraButton3.Location = new System.Drawing.Point(270, 144);
			this.ultraButton3.Name = "ultraButton3";
			this.ultraButton3.Size = new System.Drawing.Size(225, 30);
			this.ultraButton3.TabIndex = 5;
			this.ultraButton3.Tag = "unable";
			this.ultraButton3.Text = "Unable to perform due to pain";
			// 
			// ultraButton11
			// 
			this.ultraButton11.Location = new System.Drawing.Point(152, 144);
			this.ultraButton11.Name = "ultraButton11";
			this.ultraButton11.Size = new System.Drawing.Size(112, 30);
			this.ultraButton11.TabIndex = 4;
			this.ultraButton11.Tag = "pain";
			this.ultraButton11.Text = "Pass w/ Pain";
			// 
			// ultraButton19
			// 
			this.ultraButton19.Location = new System.Drawing.Point(61, 144);
			this.ultraButton19.Name = "ultraButton19";
			this.ultraButton19.Size = new System.Drawing.Size(85, 30);
			this.ultraButton19.TabIndex = 3;
			this.ultraButton19.Tag = "pass";
			this.ultraButton19.Text = "Pass";
			// 
			// hsmsTestView21
			// 
			this.hsmsTestView21.Fail = false;
			this.hsmsTestView21.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView21.HasLaterality = false;
			this.hsmsTestView21.LeftValue = false;
			this.hsmsTestView21.Location = new System.Drawing.Point(3, 97);
			this.hsmsTestView21.Name = "hsmsTestView21";
			this.hsmsTestView21.Notes = "";
			this.hsmsTestView21.Observation = "Forward Head Migration";
			this.hsmsTestView21.RightValue = false;
			this.hsmsTestView21.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView21.TabIndex = 2;
			this.hsmsTestView21.Test = null;
			// 
			// hsmsTestView22
			// 
			this.hsmsTestView22.Fail = false;
			this.hsmsTestView22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView22.HasLaterality = true;
			this.hsmsTestView22.LeftValue = false;
			this.hsmsTestView22.Location = new System.Drawing.Point(3, 50);
			this.hsmsTestView22.Name = "hsmsTestView22";
			this.hsmsTestView22.Notes = "";
			this.hsmsTestView22.Observation = "Shoulder Shrug/Elevation";
			this.hsmsTestView22.RightValue = false;
			this.hsmsTestView22.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView22.TabIndex = 1;
			this.hsmsTestView22.Test = null;
			// 
			// hsmsTestView23
			// 
			this.hsmsTestView23.Fail = false;
			this.hsmsTestView23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView23.HasLaterality = false;
			this.hsmsTestView23.LeftValue = false;
			this.hsmsTestView23.Location = new System.Drawing.Point(3, 3);
			this.hsmsTestView23.Name = "hsmsTestView23";
			this.hsmsTestView23.Notes = "";
			this.hsmsTestView23.Observation = "Low Back Arches";
			this.hsmsTestView23.RightValue = false;
			this.hsmsTestView23.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView23.TabIndex = 0;
			this.hsmsTestView23.Test = null;
			// 
			// ultraExplorerBarContainerControl6
			// 
			this.ultraExplorerBarContainerControl6.Controls.Add(this.ultraTextEditor5);
			this.ultraExplorerBarContainerControl6.Controls.Add(this.ultraButton5);
			this.ultraExplorerBarContainerControl6.Controls.Add(this.ultraButton12);
			this.ultraExplorerBarContainerControl6.Controls.Add(this.ultraButton20);
			this.ultraExplorerBarContainerControl6.Controls.Add(this.hsmsTestView27);
			this.ultraExplorerBarContainerControl6.Controls.Add(this.hsmsTestView28);
			this.ultraExplorerBarContainerControl6.Controls.Add(this.hsmsTestView29);
			this.ultraExplorerBarContainerControl6.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraExplorerBarContainerControl6.Name = "ultraExplorerBarContainerControl6";
			this.ultraExplorerBarContainerControl6.Size = new System.Drawing.Size(750, 503);
			this.ultraExplorerBarContainerControl6.TabIndex = 5;
			this.ultraExplorerBarContainerControl6.Tag = "Horizontal Abduction";
			this.ultraExplorerBarContainerControl6.Visible = false;
			// 
			// ultraTextEditor5
			// 
			appearance6.BackColor = System.Drawing.Color.White;
			appearance6.BorderColor = System.Drawing.Color.Transparent;
			editorButton6.Appearance = appearance6;
			editorButton6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.ultraTextEditor5.ButtonsRight.Add(editorButton6);
			this.ultraTextEditor5.Location = new System.Drawing.Point(505, 147);
			this.ultraTextEditor5.MaxLength = 500;
			this.ultraTextEditor5.Name = "ultraTextEditor5";
			this.ultraTextEditor5.ShowOverflowIndicator = true;
			this.ultraTextEditor5.Size = new System.Drawing.Size(241, 24);
			this.ultraTextEditor5.TabIndex = 6;
			this.ultraTextEditor5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultraButton5
			// 
			this.ultraButton5.Location = new System.Drawing.Point(270, 144);
			this.ultraButton5.Name = "ultraButton5";
			this.ultraButton5.Size = new System.Drawing.Size(225, 30);
			this.ultraButton5.TabIndex = 5;
			this.ultraButton5.Tag = "unable";
			this.ultraButton5.Text = "Unable to perform due to pain";
			// 
			// ultraButton12
			// 
			this.ultraButton12.Location = new System.Drawing.Point(152, 144);
			this.ultraButton12.Name = "ultraButton12";
			this.ultraButton12.Size = new System.Drawing.Size(112, 30);
			this.ultraButton12.TabIndex = 4;
			this.ultraButton12.Tag = "pain";
			this.ultraButton12.Text = "Pass w/ Pain";
			// 
			// ultraButton20
			// 
			this.ultraButton20.Location = new System.Drawing.Point(61, 144);
			this.ultraButton20.Name = "ultraButton20";
			this.ultraButton20.Size = new System.Drawing.Size(85, 30);
			this.ultraButton20.TabIndex = 3;
			this.ultraButton20.Tag = "pass";
			this.ultraButton20.Text = "Pass";
			// 
			// hsmsTestView27
			// 
			this.hsmsTestView27.Fail = false;
			this.hsmsTestView27.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView27.HasLaterality = true;
			this.hsmsTestView27.LeftValue = false;
			this.hsmsTestView27.Location = new System.Drawing.Point(3, 97);
			this.hsmsTestView27.Name = "hsmsTestView27";
			this.hsmsTestView27.Notes = "";
			this.hsmsTestView27.Observation = "Elbows Flex";
			this.hsmsTestView27.RightValue = false;
			this.hsmsTestView27.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView27.TabIndex = 2;
			this.hsmsTestView27.Test = null;
			// 
			// hsmsTestView28
			// 
			this.hsmsTestView28.Fail = false;
			this.hsmsTestView28.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView28.HasLaterality = true;
			this.hsmsTestView28.LeftValue = false;
			this.hsmsTestView28.Location = new System.Drawing.Point(3, 50);
			this.hsmsTestView28.Name = "hsmsTestView28";
			this.hsmsTestView28.Notes = "";
			this.hsmsTestView28.Observation = "Shoulders Protract";
			this.hsmsTestView28.RightValue = false;
			this.hsmsTestView28.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView28.TabIndex = 1;
			this.hsmsTestView28.Test = null;
			// 
			// hsmsTestView29
			// 
			this.hsmsTestView29.Fail = false;
			this.hsmsTestView29.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView29.HasLaterality = true;
			this.hsmsTestView29.LeftValue = false;
			this.hsmsTestView29.Location = new System.Drawing.Point(3, 3);
			this.hsmsTestView29.Name = "hsmsTestView29";
			this.hsmsTestView29.Notes = "";
			this.hsmsTestView29.Observation = "Shoulders Elevate";
			this.hsmsTestView29.RightValue = false;
			this.hsmsTestView29.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView29.TabIndex = 0;
			this.hsmsTestView29.Test = null;
			// 
			// ultraExplorerBarContainerControl7
			// 
			this.ultraExplorerBarContainerControl7.Controls.Add(this.ultraTextEditor6);
			this.ultraExplorerBarContainerControl7.Controls.Add(this.ultraButton6);
			this.ultraExplorerBarContainerControl7.Controls.Add(this.ultraButton13);
			this.ultraExplorerBarContainerControl7.Controls.Add(this.ultraButton21);
			this.ultraExplorerBarContainerControl7.Controls.Add(this.hsmsTestView33);
			this.ultraExplorerBarContainerControl7.Controls.Add(this.hsmsTestView30);
			this.ultraExplorerBarContainerControl7.Controls.Add(this.hsmsTestView31);
			this.ultraExplorerBarContainerControl7.Controls.Add(this.hsmsTestView32);
			this.ultraExplorerBarContainerControl7.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraExplorerBarContainerControl7.Name = "ultraExplorerBarContainerControl7";
			this.ultraExplorerBarContainerControl7.Size = new System.Drawing.Size(750, 503);
			this.ultraExplorerBarContainerControl7.TabIndex = 6;
			this.ultraExplorerBarContainerControl7.Tag = "Shoulder Internal/External Rotation";
			this.ultraExplorerBarContainerControl7.Visible = false;
			// 
			// ultraTextEditor6
			// 
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BorderColor = System.Drawing.Color.Transparent;
			editorButton7.Appearance = appearance7;
			editorButton7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.ultraTextEditor6.ButtonsRight.Add(editorButton7);
			this.ultraTextEditor6.Location = new System.Drawing.Point(505, 194);
			this.ultraTextEditor6.MaxLength = 500;
			this.ultraTextEditor6.Name = "ultraTextEditor6";
			this.ultraTextEditor6.ShowOverflowIndicator = true;
			this.ultraTextEditor6.Size = new System.Drawing.Size(241, 24);
			this.ultraTextEditor6.TabIndex = 7;
			this.ultraTextEditor6.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultraButton6
			// 
			this.ultraButton6.Location = new System.Drawing.Point(270, 191);
			this.ultraButton6.Name = "ultraButton6";
			this.ultraButton6.Size = new System.Drawing.Size(225, 30);
			this.ultraButton6.TabIndex = 6;
			this.ultraButton6.Tag = "unable";
			this.ultraButton6.Text = "Unable to perform due to pain";
			// 
			// ultraButton13
			// 
			this.ultraButton13.Location = new System.Drawing.Point(152, 191);
			this.ultraButton13.Name = "ultraButton13";
			this.ultraButton13.Size = new System.Drawing.Size(112, 30);
			this.ultraButton13.TabIndex = 5;
			this.ultraButton13.Tag = "pain";
			this.ultraButton13.Text = "Pass w/ Pain";
			// 
			// ultraButton21
			// 
			this.ultraButton21.Location = new System.Drawing.Point(61, 191);
			this.ultraButton21.Name = "ultraButton21";
			this.ultraButton21.Size = new System.Drawing.Size(85, 30);
			this.ultraButton21.TabIndex = 4;
			this.ultraButton21.Tag = "pass";
			this.ultraButton21.Text = "Pass";
			// 
			// hsmsTestView33
			// 
			this.hsmsTestView33.Fail = false;
			this.hsmsTestView33.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView33.HasLaterality = true;
			this.hsmsTestView33.LeftValue = false;
			this.hsmsTestView33.Location = new System.Drawing.Point(3, 144);
			this.hsmsTestView33.Name = "hsmsTestView33";
			this.hsmsTestView33.Notes = "";
			this.hsmsTestView33.Observation = "External Rotation Decreased";
			this.hsmsTestView33.RightValue = false;
			this.hsmsTestView33.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView33.TabIndex = 3;
			this.hsmsTestView33.Test = null;
			// 
			// hsmsTestView30
			// 
			this.hsmsTestView30.Fail = false;
			this.hsmsTestView30.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView30.HasLaterality = true;
			this.hsmsTestView30.LeftValue = false;
			this.hsmsTestView30.Location = new System.Drawing.Point(3, 97);
			this.hsmsTestView30.Name = "hsmsTestView30";
			this.hsmsTestView30.Notes = "";
			this.hsmsTestView30.Observation = "Internal Rotation Decreased";
			this.hsmsTestView30.RightValue = false;
			this.hsmsTestView30.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView30.TabIndex = 2;
			this.hsmsTestView30.Test = null;
			// 
			// hsmsTestView31
			// 
			this.hsmsTestView31.Fail = false;
			this.hsmsTestView31.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView31.HasLaterality = true;
			this.hsmsTestView31.LeftValue = false;
			this.hsmsTestView31.Location = new System.Drawing.Point(3, 50);
			this.hsmsTestView31.Name = "hsmsTestView31";
			this.hsmsTestView31.Notes = "";
			this.hsmsTestView31.Observation = "Shoulder Protracts";
			this.hsmsTestView31.RightValue = false;
			this.hsmsTestView31.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView31.TabIndex = 1;
			this.hsmsTestView31.Test = null;
			// 
			// hsmsTestView32
			// 
			this.hsmsTestView32.Fail = false;
			this.hsmsTestView32.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView32.HasLaterality = true;
			this.hsmsTestView32.LeftValue = false;
			this.hsmsTestView32.Location = new System.Drawing.Point(3, 3);
			this.hsmsTestView32.Name = "hsmsTestView32";
			this.hsmsTestView32.Notes = "";
			this.hsmsTestView32.Observation = "Shoulder Elevates";
			this.hsmsTestView32.RightValue = false;
			this.hsmsTestView32.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView32.TabIndex = 0;
			this.hsmsTestView32.Test = null;
			// 
			// ultraExplorerBarContainerControl8
			// 
			this.ultraExplorerBarContainerControl8.Controls.Add(this.ultraTextEditor7);
			this.ultraExplorerBarContainerControl8.Controls.Add(this.ultraButton7);
			this.ultraExplorerBarContainerControl8.Controls.Add(this.ultraButton14);
			this.ultraExplorerBarContainerControl8.Controls.Add(this.ultraButton22);
			this.ultraExplorerBarContainerControl8.Controls.Add(this.hsmsTestView34);
			this.ultraExplorerBarContainerControl8.Controls.Add(this.hsmsTestView35);
			this.ultraExplorerBarContainerControl8.Controls.Add(this.hsmsTestView36);
			this.ultraExplorerBarContainerControl8.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraExplorerBarContainerControl8.Name = "ultraExplorerBarContainerControl8";
			this.ultraExplorerBarContainerControl8.Size = new System.Drawing.Size(750, 503);
			this.ultraExplorerBarContainerControl8.TabIndex = 7;
			this.ultraExplorerBarContainerControl8.Tag = "Arm/Shoulder Flexion";
			this.ultraExplorerBarContainerControl8.Visible = false;
			// 
			// ultraTextEditor7
			// 
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BorderColor = System.Drawing.Color.Transparent;
			editorButton8.Appearance = appearance8;
			editorButton8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.ultraTextEditor7.ButtonsRight.Add(editorButton8);
			this.ultraTextEditor7.Location = new System.Drawing.Point(505, 147);
			this.ultraTextEditor7.MaxLength = 500;
			this.ultraTextEditor7.Name = "ultraTextEditor7";
			this.ultraTextEditor7.ShowOverflowIndicator = true;
			this.ultraTextEditor7.Size = new System.Drawing.Size(241, 24);
			this.ultraTextEditor7.TabIndex = 6;
			this.ultraTextEditor7.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			// 
			// ultraButton7
			// 
			this.ultraButton7.Location = new System.Drawing.Point(270, 144);
			this.ultraButton7.Name = "ultraButton7";
			this.ultraButton7.Size = new System.Drawing.Size(225, 30);
			this.ultraButton7.TabIndex = 5;
			this.ultraButton7.Tag = "unable";
			this.ultraButton7.Text = "Unable to perform due to pain";
			// 
			// ultraButton14
			// 
			this.ultraButton14.Location = new System.Drawing.Point(152, 144);
			this.ultraButton14.Name = "ultraButton14";
			this.ultraButton14.Size = new System.Drawing.Size(112, 30);
			this.ultraButton14.TabIndex = 4;
			this.ultraButton14.Tag = "pain";
			this.ultraButton14.Text = "Pass w/ Pain";
			// 
			// ultraButton22
			// 
			this.ultraButton22.Location = new System.Drawing.Point(61, 144);
			this.ultraButton22.Name = "ultraButton22";
			this.ultraButton22.Size = new System.Drawing.Size(85, 30);
			this.ultraButton22.TabIndex = 3;
			this.ultraButton22.Tag = "pass";
			this.ultraButton22.Text = "Pass";
			// 
			// hsmsTestView34
			// 
			this.hsmsTestView34.Fail = false;
			this.hsmsTestView34.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView34.HasLaterality = true;
			this.hsmsTestView34.LeftValue = false;
			this.hsmsTestView34.Location = new System.Drawing.Point(3, 97);
			this.hsmsTestView34.Name = "hsmsTestView34";
			this.hsmsTestView34.Notes = "";
			this.hsmsTestView34.Observation = "Elbows Flex";
			this.hsmsTestView34.RightValue = false;
			this.hsmsTestView34.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView34.TabIndex = 2;
			this.hsmsTestView34.Test = null;
			// 
			// hsmsTestView35
			// 
			this.hsmsTestView35.Fail = false;
			this.hsmsTestView35.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView35.HasLaterality = false;
			this.hsmsTestView35.LeftValue = false;
			this.hsmsTestView35.Location = new System.Drawing.Point(3, 50);
			this.hsmsTestView35.Name = "hsmsTestView35";
			this.hsmsTestView35.Notes = "";
			this.hsmsTestView35.Observation = "Low Back Arches";
			this.hsmsTestView35.RightValue = false;
			this.hsmsTestView35.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView35.TabIndex = 1;
			this.hsmsTestView35.Test = null;
			// 
			// hsmsTestView36
			// 
			this.hsmsTestView36.Fail = false;
			this.hsmsTestView36.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hsmsTestView36.HasLaterality = true;
			this.hsmsTestView36.LeftValue = false;
			this.hsmsTestView36.Location = new System.Drawing.Point(3, 3);
			this.hsmsTestView36.Name = "hsmsTestView36";
			this.hsmsTestView36.Notes = "";
			this.hsmsTestView36.Observation = "Shoulders Elevate";
			this.hsmsTestView36.RightValue = false;
			this.hsmsTestView36.Size = new System.Drawing.Size(746, 41);
			this.hsmsTestView36.TabIndex = 0;
			this.hsmsTestView36.Test = null;
			// 
			// ExplorerBar
			// 
			this.ExplorerBar.AnimationSpeed = Infragistics.Win.UltraWinExplorerBar.AnimationSpeed.Medium;
			this.ExplorerBar.Controls.Add(this.ultraExplorerBarContainerControl1);
			this.ExplorerBar.Controls.Add(this.ultraExplorerBarContainerControl2);
			this.ExplorerBar.Controls.Add(this.ultraExplorerBarContainerControl3);
			this.ExplorerBar.Controls.Add(this.ultraExplorerBarContainerControl4);
			this.ExplorerBar.Controls.Add(this.ultraExplorerBarContainerControl5);
			this.ExplorerBar.Controls.Add(this.ultraExplorerBarContainerControl6);
			this.ExplorerBar.Controls.Add(this.ultraExplorerBarContainerControl7);
			this.ExplorerBar.Controls.Add(this.ultraExplorerBarContainerControl8);
			ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl2;
			ultraExplorerBarGroup1.Key = "squat";
			ultraExplorerBarGroup1.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			ultraExplorerBarGroup1.Text = "Overhead Squat";
			ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl1;
			ultraExplorerBarGroup2.Key = "leg";
			ultraExplorerBarGroup2.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			ultraExplorerBarGroup2.Text = "Single Leg Lift/Single Leg Squat";
			ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl5;
			ultraExplorerBarGroup3.Key = "star";
			ultraExplorerBarGroup3.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			ultraExplorerBarGroup3.Text = "Star Balance";
			ultraExplorerBarGroup4.Container = this.ultraExplorerBarContainerControl3;
			ultraExplorerBarGroup4.Key = "pushup";
			ultraExplorerBarGroup4.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			ultraExplorerBarGroup4.Text = "Pushup";
			ultraExplorerBarGroup5.Container = this.ultraExplorerBarContainerControl4;
			ultraExplorerBarGroup5.Key = "row";
			ultraExplorerBarGroup5.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			ultraExplorerBarGroup5.Text = "Standing Row";
			ultraExplorerBarGroup6.Container = this.ultraExplorerBarContainerControl6;
			ultraExplorerBarGroup6.Key = "abduction";
			ultraExplorerBarGroup6.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			ultraExplorerBarGroup6.Text = "Horizontal Abduction";
			ultraExplorerBarGroup7.Container = this.ultraExplorerBarContainerControl7;
			ultraExplorerBarGroup7.Key = "shoulder";
			ultraExplorerBarGroup7.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			ultraExplorerBarGroup7.Text = "Shoulder Internal/External Rotation";
			ultraExplorerBarGroup8.Container = this.ultraExplorerBarContainerControl8;
			ultraExplorerBarGroup8.Key = "arm";
			ultraExplorerBarGroup8.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			ultraExplorerBarGroup8.Text = "Arm/Shoulder Flexion";
			this.ExplorerBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
			ultraExplorerBarGroup1,
			ultraExplorerBarGroup2,
			ultraExplorerBarGroup3,
			ultraExplorerBarGroup4,
			ultraExplorerBarGroup5,
			ultraExplorerBarGroup6,
			ultraExplorerBarGroup7,
			ultraExplorerBarGroup8});
			appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			this.ExplorerBar.GroupSettings.AppearancesSmall.Appearance = appearance9;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			this.ExplorerBar.GroupSettings.AppearancesSmall.HeaderAppearance = appearance10;
			this.ExplorerBar.Location = new System.Drawing.Point(0, 30);
			this.ExplorerBar.Name = "ExplorerBar";
			this.ExplorerBar.Size = new System.Drawing.Size(762, 755);
			this.ExplorerBar.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
			this.ExplorerBar.TabIndex = 0;
			this.ExplorerBar.UseAppStyling = false;
			this.ExplorerBar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ToolPanel
			// 
			this.ToolPanel.AutoSize = true;
			this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			// 
			// ToolPanel.ClientArea
			// 
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
			this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ToolPanel.Location = new System.Drawing.Point(0, 0);
			this.ToolPanel.Name = "ToolPanel";
			this.ToolPanel.Size = new System.Drawing.Size(762, 25);
			this.ToolPanel.TabIndex = 1;
			// 
			// _ClientArea_Toolbars_Dock_Area_Left
			// 
			this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
			this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
			// 
			// TbmMain
			// 
			this.TbmMain.DesignerFlags = 1;
			this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
			this.TbmMain.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool1,
			buttonTool2,
			buttonTool3,
			buttonTool4,
			buttonTool5,
			buttonTool6,
			buttonTool7});
			ultraToolbar1.Text = "tbrMain";
			this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
			ultraToolbar1});
			this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			this.TbmMain.ToolbarSettings.ToolSpacing = 4;
			buttonTool8.SharedPropsInternal.Caption = "Return to Therapy Log";
			buttonTool9.SharedPropsInternal.Caption = "Clear All";
			buttonTool10.SharedPropsInternal.Caption = "All Tests Passed";
			appearance11.FontData.BoldAsString = "True";
			buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
			buttonTool11.SharedPropsInternal.Caption = "Visit Date";
			buttonTool12.SharedPropsInternal.Caption = "New";
			buttonTool13.SharedPropsInternal.Caption = "Update";
			buttonTool14.SharedPropsInternal.Caption = "Unable to Perform";
			buttonTool15.SharedPropsInternal.Caption = "Cancel";
			this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			buttonTool8,
			buttonTool9,
			buttonTool10,
			buttonTool11,
			buttonTool12,
			buttonTool13,
			buttonTool14,
			buttonTool15});
			this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
			// 
			// _ClientArea_Toolbars_Dock_Area_Right
			// 
			this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(762, 25);
			this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
			this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
			// 
			// _ClientArea_Toolbars_Dock_Area_Bottom
			// 
			this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
			this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
			this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(762, 0);
			this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
			// 
			// _ClientArea_Toolbars_Dock_Area_Top
			// 
			this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
			this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(762, 25);
			this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
			// 
			// HsmsView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.Controls.Add(this.ExplorerBar);
			this.Controls.Add(this.ToolPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "HsmsView";
			this.Size = new System.Drawing.Size(762, 790);
			this.ultraExplorerBarContainerControl2.ResumeLayout(false);
			this.ultraExplorerBarContainerControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).EndInit();
			this.ultraExplorerBarContainerControl1.ResumeLayout(false);
			this.ultraExplorerBarContainerControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
			this.ultraExplorerBarContainerControl5.ResumeLayout(false);
			this.ultraExplorerBarContainerControl5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
			this.ultraExplorerBarContainerControl3.ResumeLayout(false);
			this.ultraExplorerBarContainerControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
			this.ultraExplorerBarContainerControl4.ResumeLayout(false);
			this.ultraExplorerBarContainerControl4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
			this.ultraExplorerBarContainerControl6.ResumeLayout(false);
			this.ultraExplorerBarContainerControl6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor5)).EndInit();
			this.ultraExplorerBarContainerControl7.ResumeLayout(false);
			this.ultraExplorerBarContainerControl7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor6)).EndInit();
			this.ultraExplorerBarContainerControl8.ResumeLayout(false);
			this.ultraExplorerBarContainerControl8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ExplorerBar)).EndInit();
			this.ExplorerBar.ResumeLayout(false);
			this.ToolPanel.ClientArea.ResumeLayout(false);
			this.ToolPanel.ResumeLayout(false);
			this.ToolPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
