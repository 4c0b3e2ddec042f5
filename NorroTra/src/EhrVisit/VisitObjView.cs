/*
 * A tabbed control for a visit's objective findings. It shows one child view at a time (posture,
 * HSMS, orthopedic or neurological) in a single shared page. Each child is created on first
 * selection and reused after that. Initialize must run with the visit data before anything else,
 * and it shows posture first. Update events from the children are re-raised as this control's
 * OnUpdate. HSMS edits are written to the visit data and announced through the messaging center.
 * Dispose detaches handlers from, and disposes, every child that was created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using CydeVo;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Hsms;
using NorroTra.Modules.Notes;

namespace NorroTra.Modules.EhrVisit
{
	public class VisitObjView : UserControl
	{
		private IContainer? components = null;
		private UltraTabStripControl TabMain;
		private UltraTabSharedControlsPage ControlPage;

		public VisitObjView()
		{
			InitializeComponent();
			// Loading stays true until Initialize ends, so the tab handlers ignore changes raised
			// before the visit data is set.
			this.Loading = true;
		}

		public event EventHandler? OnUpdate;

		private IUserInfo TheUser { get { return Constants.TheUser; } }
		private ILocationData MyLoc { get { return this.TheUser.Location; } }

		public void Initialize(IVisitData vd)
		{
			this.Vd = vd;
			// The HSMS tab is hidden when the data access reports no HSMS support.
			if (!this.Db.Hsms)
			{
				this.TabMain.Tabs["hsms"].Visible = false;
			}
			// Posture is loaded directly here because the tab handlers are still suppressed by
			// Loading.
			this.LoadPosture();
			this.Loading = false;
		}

		#region Properties
		private IVisitData? Vd { get; set; }
		/// <summary>
		/// Db reads through Vd, so using it before Initialize throws a NullReferenceException.
		/// </summary>
		private IEhrDataAccess Db { get { return this.Vd.Db; } }
		private bool Loading { get; set; }
		private bool NoteSaved { get; set; }
		#endregion

		#region Control Events

		private void TabMain_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
		{
			if (this.Loading)
				return;
			// The wait cursor set here is restored at the end of the SelectedTabChanged handler,
			// even for a tab key that matches no view.
			this.ShowWaitCursor();
		}
		private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			if (this.Loading)
				return;
			if (e.Tab.Key == "posture")
			{
				LoadPosture();
			}
			else if (e.Tab.Key == "hsms")
			{
				LoadHsms();
			}
			else if (e.Tab.Key == "ortho")
			{
				this.LoadOrtho();
			}
			else if (e.Tab.Key == "neuro")
			{
				this.LoadNeuro();
			}
			this.ShowDefaultCursor();
		}
		#endregion

		#region LoadControls
		/// <summary>
		/// The shared page holds at most one child. Clearing only removes the previous view from
		/// the page without disposing it, so its cached instance can be added again later.
		/// </summary>
		private void LoadControl(Control ctrl, bool dock)
		{
			if (this.ControlPage.Controls.Count > 0)
			{
				this.ControlPage.Controls.Clear();
			}
			this.ControlPage.Controls.Add(ctrl);
			if (dock)
			{
				ctrl.Dock = DockStyle.Fill;
			}
		}
		private PostureView? PostureView;
		private void LoadPosture()
		{
			if (PostureView == null)
			{
				PostureView = new PostureView();
				PostureView.Initialize(this.Vd);
				PostureView.OnUpdate += ObjView_OnUpdate;
			}
			// Posture and neuro are added without docking and keep their own size. The other views
			// fill the page.
			LoadControl(PostureView, false);
		}
		private HsmsView? HsmsView;
		private void LoadHsms()
		{
			if (this.HsmsView == null)
			{
				this.HsmsView = new HsmsView();
				// The view is filled before its handlers are attached.
				this.InitializeHsms();
				this.HsmsView.OnClearAll += Hsms_ClearAll;
				this.HsmsView.OnValueChanged += Hsms_ValueChanged;
				this.HsmsView.OnEditNotes += Hsms_EditNotes;
				this.HsmsView.OnUpdateNotes += Hsms_UpdateNotes;
				this.HsmsView.OnUpdate += Hsms_Update;
				this.HsmsView.OnCancel += Hsms_Cancel;

			}
			this.LoadControl(this.HsmsView, true);
		}
		private void InitializeHsms()
		{
			// The third argument is true when the HSMS date differs from the visit date. The label
			// is "Today" when the two dates match, and otherwise NiceDate of the HSMS date.
			this.HsmsView.Initialize(
				this.Vd.GetHsmsList(),
				false,
				this.Vd.HsmsVisitDate != this.Vd.VisitDate,
				this.Vd.HsmsVisitDate == this.Vd.VisitDate ? "Today" : this.Vd.HsmsVisitDate.NiceDate()
				);
		}
		private VisitOrthoView? OrthoView;
		private VisitOrthoView2? OrthoView2;
		private void LoadOrtho()
		{
			// The facility setting is checked on every load. If it changes, both ortho views can
			// end up cached, and Dispose handles each one.
			if (MyLoc.CheckFacilitySettingHot("UseOrthoV2"))
			{
				if (OrthoView2 == null)
				{
					OrthoView2 = new VisitOrthoView2();
					OrthoView2.Initialize(this.Vd);
					OrthoView2.OnUpdate += ObjView_OnUpdate;
				}
				this.LoadControl(OrthoView2, true);
			}
			else
			{
				if (this.OrthoView == null)
				{
					this.OrthoView = new VisitOrthoView();
					this.OrthoView.Initialize(this.Vd);
					this.OrthoView.OnUpdate += ObjView_OnUpdate;
				}
				this.LoadControl(this.OrthoView, true);
			}
		}
		/// <summary>
		/// Child updates are re-raised with this control as sender, and the child's own arguments
		/// are dropped.
		/// </summary>
		private void ObjView_OnUpdate(object? sender, EventArgs e)
		{
			if (this.OnUpdate != null)
				this.OnUpdate(this, EventArgs.Empty);
		}
		private NeuroView? NeuroView;
		private void LoadNeuro()
		{
			if (this.NeuroView == null)
			{
				this.NeuroView = new NeuroView();
				this.NeuroView.Initialize(this.Vd);
				this.NeuroView.OnUpdate += ObjView_OnUpdate;
			}
			this.LoadControl(this.NeuroView, false);
		}
		private void HsmsUpdated()
		{
			// The message carries this patient case and visit date so other listeners can react to
			// the checklist change.
			var msg = new MessageEventArgs(
			Db.AppIdentity,
			Db.LocationID,
			ZendeTor.MessageType.DailyChecklistUpdated,
			MessageSource.EhrVisit)
			{
				PatientCaseID = Vd.PatientCaseID,
				Date = Vd.VisitDate,
			};
			Db.UserData.MessagingCenter.HasMessage(msg, true);
		}
		private void Hsms_ClearAll(object? sender, EventArgs e)
		{
			// The data is cleared first, then the view is refilled from the now-empty list, and
			// then the change is announced.
			this.Vd.ClearHsms();
			this.InitializeHsms();
			this.HsmsUpdated();
		}
		private void Hsms_Update(object? sender, EventArgs e)
		{
			this.Vd.CommitHsms();
			HsmsUpdated();
		}
		private void Hsms_Cancel(object? sender, EventArgs e)
		{
			// Cancel refills the view from whatever the visit data currently holds.
			this.InitializeHsms();
		}
		private void Hsms_ValueChanged(object? sender, HsmsEventArgs e)
		{
			this.Vd.UpdateHsms(e.Values);
			this.HsmsUpdated();
		}
		private void Hsms_EditNotes(object? sender, HsmsNoteEventArgs e)
		{
			// The sender is cast directly, so raising this event from anything other than an
			// HsmsView throws an InvalidCastException.
			HsmsView hsms = (HsmsView)sender;
			NotesView notes = new NotesView();
			NotesPresenter presenter = new NotesPresenter(notes, new MicroNotesParm("HSMS", e.Test, e.Test));
			presenter.LoadData("", e.Notes, false, this.Vd);
			presenter.OnSave += this.NotesPresenter_OnSave;
			using (ControlForm f = notes.InitializeForm(e.Test + " Notes", true, true))
			{
				// NoteSaved is reset before the modal dialog opens. Only NotesPresenter_OnSave
				// sets it, so notes are written only when the user saved.
				this.NoteSaved = false;
				f.ShowDialog();
				if (this.NoteSaved)
				{
					this.Vd.UpdateHsmsNotes(e.Test, e.Observation, notes.Value);
					hsms.UpdateNotes(e.Test, e.Observation, notes.Value);
				}
			}
		}
		private void Hsms_UpdateNotes(object? sender, HsmsNoteEventArgs e)
		{
			// Notes edited inside the HSMS view go straight to the visit data, without the dialog.
			this.Vd.UpdateHsmsNotes(e.Test, e.Observation, e.Notes);
		}
		private void NotesPresenter_OnSave(object? sender, ValueEventArgs e)
		{
			this.NoteSaved = true;
		}

		protected override void Dispose(bool disposing)
		{
			// Handlers are detached before each child is disposed, so a disposed child keeps no
			// reference back to this control.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
				if (this.HsmsView != null)
				{
					this.HsmsView.OnClearAll -= Hsms_ClearAll;
					this.HsmsView.OnValueChanged -= Hsms_ValueChanged;
					this.HsmsView.OnEditNotes -= Hsms_EditNotes;
					this.HsmsView.OnUpdateNotes -= Hsms_UpdateNotes;
					this.HsmsView.OnUpdate -= Hsms_Update;
					this.HsmsView.OnCancel -= Hsms_Cancel;
					this.HsmsView.Dispose();
				}
				if (this.PostureView != null)
				{
					this.PostureView.OnUpdate -= this.ObjView_OnUpdate;
					this.PostureView.Dispose();
				}
				if (this.NeuroView != null)
				{
					this.NeuroView.OnUpdate -= this.ObjView_OnUpdate;
					this.NeuroView.Dispose();
				}
				if (this.OrthoView != null)
				{
					this.OrthoView.OnUpdate -= this.ObjView_OnUpdate;
					this.OrthoView.Dispose();
				}
				if (this.OrthoView2 != null)
				{
					this.OrthoView2.OnUpdate -= this.ObjView_OnUpdate;
					this.OrthoView2.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
			UltraTab postureTab = new UltraTab();
			UltraTab hsmsTab = new UltraTab();
			UltraTab orthoTab = new UltraTab();
			UltraTab neuroTab = new UltraTab();
			this.TabMain = new UltraTabStripControl();
			this.ControlPage = new UltraTabSharedControlsPage();
			((ISupportInitialize)this.TabMain).BeginInit();
			this.TabMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// TabMain
			// 
			this.TabMain.Controls.Add(this.ControlPage);
			this.TabMain.Dock = DockStyle.Fill;
			this.TabMain.Location = new Point(0, 0);
			this.TabMain.Name = "TabMain";
			this.TabMain.SharedControlsPage = this.ControlPage;
			this.TabMain.Size = new Size(1463, 594);
			this.TabMain.TabIndex = 0;
			postureTab.Key = "posture";
			postureTab.Text = "Posture";
			hsmsTab.Key = "hsms";
			hsmsTab.Text = "HSMS";
			orthoTab.Key = "ortho";
			orthoTab.Text = "Orthopedic Tests";
			neuroTab.Key = "neuro";
			neuroTab.Text = "Neurological Testing";
			this.TabMain.Tabs.AddRange(new UltraTab[] { postureTab, hsmsTab, orthoTab, neuroTab });
			this.TabMain.SelectedTabChanging += new SelectedTabChangingEventHandler(this.TabMain_SelectedTabChanging);
			this.TabMain.SelectedTabChanged += new SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
			// 
			// ControlPage
			// 
			this.ControlPage.Location = new Point(1, 26);
			this.ControlPage.Name = "ControlPage";
			this.ControlPage.Size = new Size(1459, 565);
			// 
			// VisitObjView
			// 
			this.AutoScaleDimensions = new SizeF(8F, 17F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.TabMain);
			this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "VisitObjView";
			this.Size = new Size(1463, 594);
			((ISupportInitialize)this.TabMain).EndInit();
			this.TabMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
