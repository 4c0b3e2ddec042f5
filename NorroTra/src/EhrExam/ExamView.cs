/*
 * Hosts a tabbed editor for one visit exam (a region and side), sharing a single page among
 * palpation, ROM, ortho, neuro (muscle test) and observation views, each built on first display
 * and then cached. Initialize must run first: it stores the visit data and lists, may hide the
 * title panel or neuro tab, copies visit palpation findings into empty exam palpations, and then
 * selects the requested tab. Save events from the child views first make sure the exam record
 * exists through Save, then insert, update or delete rows through Vd. They raise OnUpdate unless
 * Clear All has set Updating, which then raises one OnUpdate itself.
 */
using DevExpress.Utils;
using Infragistics.Win;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.EhrVisit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrExam
    {
    public partial class ExamView : UserControl, IExView, IVisitControl
        {
        #region Construction

        public ExamView()
            {
            InitializeComponent();
            }

        public void Initialize(string title, string target, IVisitData vd, VisitEx vex, List<ExamObs> obs, VisitExPalps palps,
            List<ExamRom> roms, List<ExamOrtho> ortho, List<ExamMuscleTest> muscle_test)
            {
            Vd = vd;
            Vex = vex;
            Obs = obs;
            Palps = palps;
            Roms = roms;
            Ortho = ortho;
            MuscleTest = muscle_test;

            // An empty title hides the whole top panel, not just the label.
            if (title.Length == 0)
                TopPanel.Visible = false;
            else
                TitleLabel.Text = title;

            // The neuro tab is hidden only when the exam has no muscle tests and the region
            // defines none in the database.
            if (MuscleTest.Count == 0 && Db.GetMuscleTestList(vex.RegionID).Count == 0)
                this.TabMain.Tabs["neuro"].Visible = false;

            #region Initialize Palps

            bool updated = false;
            // For each visit palpation with data, the exam palpation of the same name is filled in
            // only if it is still empty. The side chooses the source: LeftRight false copies Left,
            // true copies Right. For example, with LeftRight false and a visit palpation whose
            // Left is "2", an empty exam palpation gets Tenderness "2" and the same Notes.
            foreach (VisitPalp vp in Vd.GetPalpList(false).Where(x => x.HasData()))
                {
                IEnumerable<VisitExPalp> vep = Palps.ExPalps.Where(x => x.Name.IsEqual(vp.Name));

                if (vep.Any() && !vep.First().HasData())
                    {
                    if (!vex.LeftRight && vp.Left.Length > 0)
                        {
                        vep.First().Tenderness = vp.Left;
                        vep.First().Notes = vp.Notes;
                        updated = true;
                        }
                    else if (vex.LeftRight && vp.Right.Length > 0)
                        {
                        vep.First().Tenderness = vp.Right;
                        vep.First().Notes = vp.Notes;
                        updated = true;
                        }

                    if (updated)
                        {
                        // Creates the exam record if it has no ID yet, before its palpation values
                        // are written.
                        if (Vex.ID == 0)
                            Save();

                        Db.UpdateVisitExPalp(Vd.VisitID, Vex.RegionID, Vex.LeftRight, vep.First().Name, "Tenderness", vep.First().Tenderness);
                        Vd.ExPalpUpdate(new ExPalpEventArgs(false, vex.RegionID, Vex.LeftRight, vep.First().Name, "Tenderness", vep.First().Tenderness));
                        // Notes are written only when non-empty; Tenderness is always written.
                        if (vep.First().Notes.Length > 0)
                            {
                            Db.UpdateVisitExPalp(Vd.VisitID, Vex.RegionID, Vex.LeftRight, vep.First().Name, "Notes", vep.First().Notes);
                            Vd.ExPalpUpdate(new ExPalpEventArgs(false, vex.RegionID, Vex.LeftRight, vep.First().Name, "Notes", vep.First().Notes));
                            }
                        }
                    }
                }

            // One OnUpdate is raised after the loop rather than once per copied palpation.
            if (updated)
                OnUpdate?.Invoke(this, EventArgs.Empty);

            #endregion

            // Set before choosing the tab so that TabMain_SelectedTabChanged, which ignores events
            // until this is true, loads the selected tab.
            Initialized = true;

            switch (target)
                {
                case "Observations":
                    this.TabMain.SelectedTab = this.TabMain.Tabs["obs"];
                    break;
                case "ROM":
                    this.TabMain.SelectedTab = this.TabMain.Tabs["rom"];
                    break;
                case "Ortho":
                    this.TabMain.SelectedTab = this.TabMain.Tabs["ortho"];
                    break;
                case "Neuro":
                    this.TabMain.SelectedTab = this.TabMain.Tabs["neuro"];
                    break;
                // Any unrecognised target falls back to palpations. Palp is the first tab, so
                // selecting it may not raise SelectedTabChanged; LoadTab is therefore called
                // directly.
                default:
                    this.TabMain.SelectedTab = this.TabMain.Tabs["palp"];
                    LoadTab("palp");
                    break;
                }
            }

        #endregion

        #region Properties

        public VisitEx Vex { get; private set; }
        public IVisitSummaryView VisitSummary { get; set; }
        private bool Initialized { get; set; }
        private IVisitData Vd { get; set; }
        /// <summary>
        /// Taken from Vd, so it cannot be used before Initialize assigns Vd.
        /// </summary>
        private IEhrDataAccess Db => Vd.Db;
        /// <summary>
        /// True while Clear All runs; the save and clear handlers then skip their own OnUpdate.
        /// </summary>
        private bool Updating { get; set; }


        private List<ExamObs> Obs { get; set; }
        private VisitExPalps Palps { get; set; }
        private List<ExamRom> Roms { get; set; }
        private List<ExamOrtho> Ortho { get; set; }
        private List<ExamMuscleTest> MuscleTest { get; set; }

        #endregion

        #region Events

        public event EventHandler OnUpdate;
        public event EventHandler<ExPalpEventArgs> OnPalpUpdate;

        /// <summary>
        /// VisitSummary must be set by the caller before this runs.
        /// </summary>
        public void Complete()
            {
            Save();
            VisitSummary.LoadEx();
            }

        public void ReturnToMain()
            {
            }

        #endregion

        #region Methods

        /// <summary>
        /// Only one child view sits on the shared page at a time, sized to fill it.
        /// </summary>
        private void AddCtrl(Control ctrl)
            {
            TabControlPage.Controls.Clear();
            TabControlPage.Controls.Add(ctrl);
            ctrl.Width = TabControlPage.Width;
            ctrl.Height = TabControlPage.Height;
            }

        /// <summary>
        /// Each view is built and wired once; returning to a tab reuses the cached instance and its
        /// state.
        /// </summary>
        private void LoadTab(string key)
            {
            if (key == "palp")
                {
                if (PalpView == null)
                    {
                    PalpView = new PalpView(Db.GetOrthoRegionName(Vex.RegionID));
                    PalpView.Initialize(Vd.GetPatient(), Db.GetVisitExPalps(Vex.VisitID, Vex.RegionID, Vex.LeftRight), Db.GetPalps());
                    PalpView.OnSave += Palp_Save;
                    PalpView.OnSaveOther += Palp_SaveOther;
                    }

                AddCtrl(PalpView);
                }
            else if (key == "rom")
                {
                if (RomView == null)
                    {
                    RomView = new ExamRomView();
                    // The joint ID is looked up from the exam's region and side.
                    RomView.Initialize(Vd, VisitHelpers.GetJointID(Db, Vex.RegionID, Vex.LeftRight));
                    RomView.LoadData(Roms);
                    RomView.OnUpdate += Rom_Save;
                    }

                AddCtrl(RomView);
                }
            else if (key == "ortho")
                {
                if (OrthoView == null)
                    {
                    OrthoView = new OrthoView();
                    // Ortho and observation views are placed on the page, and so sized, before
                    // their Initialize runs; the later AddCtrl clears and re-adds them.
                    AddCtrl(OrthoView);
                    OrthoView.Initialize(Db, Vex.RegionID, Vex.LeftRight);
                    OrthoView.LoadData(Ortho);
                    OrthoView.OnSave += Ortho_Save;
                    OrthoView.OnClear += Ortho_Clear;
                    }

                AddCtrl(OrthoView);
                }
            else if (key == "neuro")
                {
                if (MuscleTestView == null)
                    {
                    MuscleTestView = new MuscleTestView();
                    MuscleTestView.Initialize(Db, Vex.RegionID, Vex.LeftRight);
                    MuscleTestView.LoadData(MuscleTest);
                    MuscleTestView.OnSave += MuscleTest_Save;
                    MuscleTestView.OnClear += MuscleTest_Clear;
                    }

                AddCtrl(MuscleTestView);
                }
            else if (key == "obs")
                {
                if (ObsView == null)
                    {
                    ObsView = new ObsView(Vex.RegionID, Vex.LeftRight);
                    AddCtrl(ObsView);
                    ObsView.Initialize(Db, Vd.GetPatient(), Obs);
                    ObsView.OnSave += Obs_Save;
                    }

                AddCtrl(ObsView);
                }
            }

        /// <summary>
        /// Clears the stored exam palpations for this region and side, then reloads PalpView from
        /// the database so it shows the cleared values.
        /// </summary>
        private void ClearPalps()
            {
            Vd.ClearExPalps(Vex.RegionID, Vex.LeftRight);
            PalpView.ReloadData(Db.GetVisitExPalps(Vex.VisitID, Vex.RegionID, Vex.LeftRight));
            }

        /// <summary>
        /// Inserts the exam record only while its ID is 0 and keeps the returned ID, so repeated
        /// calls add no further records.
        /// </summary>
        private void Save()
            {
            if (Vex.ID == 0)
                Vex.ID = Vd.InsertVisitEx(Vex.RegionID, Vex.LeftRight, Vex.Description);
            }

        #endregion

        #region EventHandlers

        private void TitleLabel_DoubleClick(object sender, EventArgs e)
            {
            // Empty input leaves the description and title unchanged.
            string desc = Methods.GetValue("Exam Description", "Enter a description for the exam", TitleLabel.Text, 50);
            if (desc.Length > 0)
                {
                Vex.Description = desc;
                TitleLabel.Text = desc;
                Vd.UpdateVisitEx(Vex.ID, Vex.Description);
                }
            }

        private void Palp_Save(object sender, ExamPalpEventArgs e)
            {
            // Palpation rows go through Vd and are also announced via OnPalpUpdate, with false
            // here and true in Palp_SaveOther as the first argument.
            Save();

            Vd.UpdateVisitExPalp(Vex.RegionID, Vex.LeftRight, e.Name, e.Field, e.Value);
            OnPalpUpdate?.Invoke(this, new ExPalpEventArgs(false, Vex.RegionID, Vex.LeftRight, e.Name, e.Field, e.Value));

            if (!Updating)
                OnUpdate?.Invoke(this, EventArgs.Empty);
            }

        private void Palp_SaveOther(object sender, ExamPalpEventArgs e)
            {
            Save();

            Vd.UpdateVisitOtherPalp(Vex.RegionID, Vex.LeftRight, e.ID, e.Name, e.Field, e.Value);
            OnPalpUpdate?.Invoke(this, new ExPalpEventArgs(true, Vex.RegionID, Vex.LeftRight, e.Name, e.Field, e.Value));

            if (!Updating)
                OnUpdate?.Invoke(this, EventArgs.Empty);
            }

        private void Obs_Save(object sender, ExamObsEventArgs e)
            {
            Save();

            ExamObs obs = e.Value;

            // An existing row whose Value and Notes are both empty is deleted. A new row gets
            // inserted only if it has content, and its new ID is stored back on the item so later
            // saves update it. A new empty row is not written. For example, ID 0 with Value "mild"
            // inserts; ID 12 with both fields cleared deletes row 12.
            if (obs.ID > 0 && obs.Value.Length == 0 && obs.Notes.Length == 0)
                Vd.DeleteVisitObs(obs.ID);
            else
                {
                if (obs.ID == 0 && (obs.Value.Length > 0 || obs.Notes.Length > 0))
                    e.Value.ID = Vd.InsertVisitObs(obs.Name, obs.Value, obs.Locations, obs.Notes, Vex.RegionID, Vex.LeftRight);
                else if (obs.ID > 0)
                    Vd.UpdateVisitObs(obs.ID, obs.Name, obs.Value, obs.Locations, obs.Notes);
                }

            if (!Updating)
                OnUpdate?.Invoke(this, EventArgs.Empty);
            }

        /// <summary>
        /// The event can carry a single test, a list, or both; every entry is written through
        /// UpdateRom.
        /// </summary>
        private void Rom_Save(object sender, RomEventArgs e)
            {
            Save();

            List<ExamRom> rom_list = new List<ExamRom>();

            if (e.RomTest != null)
                rom_list.Add(e.RomTest);

            if (e.RomList != null)
                rom_list.AddRange(e.RomList);

            foreach (ExamRom rom in rom_list)
                {
                Vd.UpdateRom(rom);
                }

            if (!Updating)
                OnUpdate?.Invoke(this, EventArgs.Empty);
            }

        private void Ortho_Save(object sender, ExamOrthoEventArgs e)
            {
            Save();

            ExamOrtho item = e.Value;

            // A WNL of -1 counts as empty, like blank Left, Right and Notes; the insert, update
            // and delete choice otherwise follows Obs_Save.
            if (item.ID > 0 && item.WNL == -1  && item.Left.Length == 0 && item.Right.Length == 0 && item.Notes.Length == 0)
                Vd.DeleteVisitOrtho(item.ID);
            else
                {
                if (item.ID == 0 && (item.WNL > -1  || item.Left.Length > 0 || item.Right.Length > 0 || item.Notes.Length > 0))
                    e.Value.ID = Vd.InsertVisitOrtho(e.Value);
                else if (item.ID > 0)
                    Vd.UpdateVisitOrtho(e.Value);
                }

            if (!Updating)
                OnUpdate?.Invoke(this, EventArgs.Empty);
            }

        private void Ortho_Clear(object sender, EventArgs e)
            {
            // Nothing is cleared while the exam record has not been created.
            if (Vex.ID == 0) 
                return;
            Vd.ClearVisitOrtho(Vex.RegionID, Vex.LeftRight);

            if (!Updating)
                OnUpdate?.Invoke(this, EventArgs.Empty);
            }

        private void MuscleTest_Save(object sender, ExamMuscleTestEventArgs e)
            {
            Save();

            ExamMuscleTest item = e.Value;

            // Same rule as Obs_Save: emptied existing rows are deleted and new rows are inserted
            // only when they have a Value or Notes.
            if (item.ID > 0 && item.Value.Length == 0 && item.Notes.Length == 0)
                Vd.DeleteVisitMuscleTest(item.ID);
            else
                {
                if (item.ID == 0 && (item.Value.Length > 0 || item.Notes.Length > 0))
                    e.Value.ID = Vd.InsertVisitMuscleTest(item.Name, item.Value, item.Parms, item.Notes, Vex.RegionID, Vex.LeftRight);
                else if (item.ID > 0)
                    Vd.UpdateVisitMuscleTest(item.ID, item.Name, item.Value, item.Parms, item.Notes);
                }

            if (!Updating)
                OnUpdate?.Invoke(this, EventArgs.Empty);
            }

        private void MuscleTest_Clear(object sender, EventArgs e)
            {
            if (Vex.ID == 0)
                return;

            Vd.ClearVisitMuscleTest(Vex.RegionID, Vex.LeftRight);

            if (!Updating)
                OnUpdate?.Invoke(this, EventArgs.Empty);
            }

        private void ClearAllButton_Click(object sender, EventArgs e)
            {
            // Child clear methods can raise their save or clear events for each row; Updating
            // stops each of those from raising OnUpdate, and one OnUpdate follows instead.
            Updating = true;

            // The selected tab's view was created by LoadTab when that tab was shown.
            switch (this.TabMain.SelectedTab.Key)
                {
                case "obs": ObsView.ClearAll(); break;
                case "palp": ClearPalps(); break;
                case "rom": RomView.ClearAll(); break;
                case "ortho": OrthoView.ClearAll(); break;
                case "neuro": MuscleTestView.ClearAll(); break;
                }

            Updating = false;
            OnUpdate?.Invoke(this, EventArgs.Empty);
            }

        private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
            {
            // Selection changes before Initialize finishes are ignored, because Vd and Vex are not
            // set yet.
            if (!Initialized)
                return;

            LoadTab(e.Tab.Key);
            }

        #endregion
        }
    }
