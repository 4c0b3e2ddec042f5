/*
 * Lists appointment summaries grouped by visit code and provider, and lets the user pick a new
 * visit code, a new provider or both per row, then applies them in bulk. Initialize binds two
 * hidden drop-down combos to the location's doctors and visit codes, each headed by a blank row
 * with ID 0, then calls LoadData to bind the summary grid. The "future" toggle feeds RefDate,
 * which is passed to the summary query and to every update, and toggling it reloads the grid.
 * Saving calls one update per changed row and then reruns Initialize to rebuild both lists and the
 * grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Scheduler
{
	public partial class SchedProvTypeView : UserControl
	{
		/// <summary>
		/// Read by RefDate; the constructor checks it, so the first load passes today's date.
		/// </summary>
		private readonly StateButtonTool FutureTool;

		public SchedProvTypeView()
		{
			this.InitializeComponent();
			this.Tbm.FormatToolbarManager(5);
			this.Tbm.SetToolImage("exit");
			this.Tbm.SetToolImage("save");
			this.Tbm.SetStateToolImages("future", Resources.square, Resources.check_square);
			this.FutureTool = (StateButtonTool)this.Tbm.Tools["future"];
			this.FutureTool.Checked = true;
		}

		public bool Initialize()
		{
			bool result;
			try
			{
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add("DoctorID", typeof(int));
				dataTable.Columns.Add("Code");
				dataTable.Columns.Add("Provider");
				// The blank first row gives each combo an empty choice whose value 0 the save
				// logic treats as "no change".
				dataTable.Rows.Add(new object[]
				{
					0,
					"",
					""
				});
				foreach (Doctor doctor in this.MyLoc.GetSchedDoctors(true, false, 0))
				{
					dataTable.Rows.Add(new object[]
					{
						doctor.ID,
						doctor.Code,
						doctor.Name
					});
				}
				this.DoctorEditor.DataSource = dataTable;
				this.DoctorEditor.ValueMember = "DoctorID";
				this.DoctorEditor.DisplayMember = "Code";
				DataTable dataTable2 = new DataTable();
				dataTable2.Columns.Add("VisitCodeID", typeof(int));
				dataTable2.Columns.Add("Code");
				dataTable2.Columns.Add("Description");
				dataTable2.Rows.Add(new object[]
				{
					0,
					"",
					""
				});
				foreach (VisitCode visitCode in this.MyLoc.GetVisitCodes(false, false, true))
				{
					dataTable2.Rows.Add(new object[]
					{
						visitCode.ID,
						visitCode.Code,
						visitCode.Description
					});
				}
				this.VisitCodeEditor.DataSource = dataTable2;
				this.VisitCodeEditor.ValueMember = "VisitCodeID";
				this.VisitCodeEditor.DisplayMember = "Code";
				// Runs after both combos are bound, so the grid's layout handler attaches editors
				// that already hold their lists.
				this.LoadData();
				result = true;
			}
			catch (Exception ex)
			{
				// LoadData catches its own errors, so a false result here means only the combo
				// loading failed.
				Methods.DisplayEx("SchedProvTypeView.Initialize", ex.Message, false);
				result = false;
			}
			return result;
		}

		private IUserInfo TheUser
		{
			get
			{
				return Constants.TheUser;
			}
		}

		private ILocationData MyLoc
		{
			get
			{
				return this.TheUser.Location;
			}
		}

		private ISchedulerData MySched
		{
			get
			{
				return Constants.TheUser.Location.SchedulerData;
			}
		}

		private string RefDate
		{
			get
			{
				// Empty string when the toggle is off; otherwise today's date as formatted by
				// GregorianDate.
				string result;
				if (!this.FutureTool.Checked)
				{
					result = "";
				}
				else
				{
					result = DateTime.Now.GregorianDate();
				}
				return result;
			}
		}

		private void LoadData()
		{
			try
			{
				using (ApptBp apptBp = new ApptBp(this.TheUser.ConnectionString))
				{
					// OrderBy is stable and the second call sets the primary key, so rows sort by
					// VisitCode with Doctor order kept among equal codes.
					DataTable dataTable = Methods.ObjListToDt<ApptSummary>(apptBp.GetAppointmentSummary(this.RefDate).OrderBy((ApptSummary x) => x.Doctor).OrderBy((ApptSummary o) => o.VisitCode).ToList<ApptSummary>(), "", true);
					// The two extra columns start empty and receive the IDs chosen in the combos;
					// the save handler reads them back.
					dataTable.Columns.Add("NewVisitCode", typeof(int));
					dataTable.Columns.Add("NewDoctor", typeof(int));
					this.DataGrid.DataSource = dataTable;
				}
			}
			catch (Exception ex)
			{
				Methods.DisplayEx("SchedProvTypeView.LoadData", ex.Message, false);
			}
		}

		private void HandleToolClick(string key)
		{
			if (key == "exit")
			{
				this.ParentForm.Hide();
				return;
			}
			if (key == "future")
			{
				this.LoadData();
				return;
			}
			if (key != "save")
			{
				return;
			}
			try
			{
				// Commits any cell still in edit so its value is seen by the loop below.
				this.DataGrid.UpdateData();
				if (!Methods.GetYesNo("Are you sure you would like to make the indicated changes?", "Update Provider/Visit Type", false))
				{
					return;
				}
				using (ApptBp apptBp = new ApptBp(this.TheUser.ConnectionString))
				{
					foreach (UltraGridRow row in this.DataGrid.Rows)
					{
						// Example: new code 7 and new provider 3 updates both at once; code 7
						// alone changes only visit codes; provider 3 alone changes only providers;
						// both left blank (0) skips the row.
						if (row.GInt("NewVisitCode") > 0 && row.GInt("NewDoctor") != 0)
						{
							// The row's current VisitCodeID and doctor ID pick which appointments
							// to change.
							apptBp.UpdateFutureAppointments(this.TheUser.UserLogin, this.RefDate, row.GInt("VisitCodeID"), row.GDoctorID(), row.GInt("NewVisitCode"), row.GInt("NewDoctor"));
						}
						else if (row.GInt("NewVisitCode") > 0)
						{
							apptBp.UpdateAppointmentVisitCodes(this.TheUser.UserLogin, this.RefDate, row.GInt("VisitCodeID"), row.GDoctorID(), row.GInt("NewVisitCode"));
						}
						else if (row.GInt("NewDoctor") != 0)
						{
							apptBp.UpdateAppointmentDoctors(this.TheUser.UserLogin, this.RefDate, row.GInt("VisitCodeID"), row.GDoctorID(), row.GInt("NewDoctor"));
						}
					}
				}
				// Rebuilds the combos and reloads the grid so rows reflect the saved changes; its
				// result is not checked.
				this.Initialize();
			}
			catch (Exception ex)
			{
				Methods.DisplayEx("SchedProvTypeView.Save", ex.Message, false);
			}
		}

		private void VisitCodeEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// The ID stays as the value member but is hidden, so the list shows only code and
			// description.
			Ultra.HideGridCol(e.Layout.Bands[0], new string[]
			{
				"VisitCodeID"
			});
			Ultra.SizeCombo(this.VisitCodeEditor, true);
		}

		private void DoctorEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			Ultra.HideGridCol(e.Layout.Bands[0], new string[]
			{
				"DoctorID"
			});
			Ultra.SizeCombo(this.DoctorEditor, true);
		}

		private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];
			Ultra.HideGridCol(band, new string[]
			{
				"VisitCodeID",
				"DoctorID"
			});
			band.SetColHeader("VisitCode", "Current Code");
			band.SetColHeader("Doctor", "Current Prov.");
			band.SetColHeader("NewVisitCode", "New Code");
			band.SetColStyle("NewVisitCode", ColumnStyle.DropDownList);
			// The cell stores the combo's VisitCodeID but displays its Code.
			band.Columns["NewVisitCode"].EditorComponent = this.VisitCodeEditor;
			band.SetColHeader("NewDoctor", "New Prov.");
			band.SetColStyle("NewDoctor", ColumnStyle.DropDownList);
			band.Columns["NewDoctor"].EditorComponent = this.DoctorEditor;
			band.SetColHeader("ApptCount", "Appt. Count");
			Ultra.SizeUltraGrid(this.DataGrid, true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
			// Only the two new columns accept input; the current values stay read-only.
			band.SetCellActivation(Activation.AllowEdit, new string[]
			{
				"NewVisitCode",
				"NewDoctor"
			});
		}

		private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
		{
			// The wait cursor covers the whole action, including the save confirmation prompt.
			this.ShowWaitCursor();
			this.HandleToolClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}
	}
}
