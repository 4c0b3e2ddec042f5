/*
 * Edits a visit's neurological exam: five fixed observations, each a selector plus a free-text
 * note, a set of extra observations edited in a separate dialog, and a myotome/dermatome/reflex
 * grid. Initialize splits each stored observation into selector value and note, keeps unrecognised
 * codes in OtherObs, loads the grid, then wires change events. Every edit is written back through
 * the IVisitData object and raises OnUpdate. When the visit's ShinID is positive, it then runs
 * Vd.UpdateNeuroShin and UpdateShinTotal on a new thread. Vd and OtherObs stay null until
 * Initialize runs, so the button handlers expect it to run first.
 */
namespace NorroTra.Modules.EhrVisit
{
    using CydeVo;
    using CydeVo.Model;
    using ZendeTor;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;
    using Modules.Common;
    using Modules.Html;
    using Html;

    /// <summary>
    /// Neuro active control
    /// </summary>
    public class NeuroView : UserControl
    {
        public NeuroView()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Loads the visit's neuro observations and myotome, dermatome and reflex results
        /// </summary>
        public void Initialize(IVisitData vd)
        {
            this.Vd = vd;
            this.myoDermoReflex.Initialize();
            // Db reads through Vd, so Vd must be assigned before this line.
            this.DermatomeUrl = this.Db.AppImageUrl + "/dermatome";

            this.OtherObs = new List<CodeAndDesc>();
            string s; string s2;
            foreach (CodeAndDesc cd in vd.NeuroObsList)
            {
                // Descriptions hold the selector value and the note joined by a pipe, as
                // GetObservations writes them. For example, "Slow|mumbles" gives s = "Slow" and s2
                // = "mumbles", and "WNL" alone gives s2 = "".
                List<string> l = cd.Description.RemovePipes();
                s = l[0];
                if (l.Count > 1)
                {
                    s2 = l[1];
                }
                else
                {
                    s2 = "";
                }

                // Codes are matched in lower case against the selectors' LabelText values, so
                // "Rhomberg's" stored by GetObservations matches "rhomberg's". Both heel/toe
                // spellings are accepted.
                switch (cd.Code.ToLower())
                {
                    case "speech":
                        this.neuroSpeech.SetValue(s);
                        this.txtSpeech.Text = s2;
                        break;
                    case "gait":
                        this.neuroGait.SetValue(s);
                        this.txtGait.Text = s2;
                        break;
                    case "rhomberg's":
                        this.neuroRhom.SetValue(s);
                        this.txtRhom.Text = s2;
                        break;
                    case "demeanor":
                        this.neuroDemeanor.SetValue(s);
                        this.txtDemeanor.Text = s2;
                        break;
                    case "heel/toe walk":
                    case "heal/toe walk":
                        this.htw.SetValue(s);
                        this.txtHtw.Text = s2;
                        break;
                    default:
                        // Unmatched codes are kept whole so GetObservations can pass them back
                        // unchanged.
                        this.OtherObs.Add(cd);
                        this.btnOther.ShowGreenLight();
                        break;
                }
            }
            // Recomputes the indicator over all other observations; the green light set in the
            // loop above is reset here if every one is blank.
            CheckOther();

            // The grid is loaded and the selectors filled before any handler is attached below, so
            // none of this loading triggers a save back to Vd. Calling Initialize again would
            // attach every handler a second time.
            this.myoDermoReflex.LoadData(this.Vd.VertebraeList);

            // events
            this.neuroSpeech.OnValueChanged += Observation_ValueChanged;
            this.txtSpeech.ValueChanged += Observation_ValueChanged;
            this.neuroGait.OnValueChanged += Observation_ValueChanged;
            this.txtGait.ValueChanged += Observation_ValueChanged;
            this.neuroRhom.OnValueChanged += Observation_ValueChanged;
            this.txtRhom.ValueChanged += Observation_ValueChanged;
            this.htw.OnValueChanged += Observation_ValueChanged;
            this.txtHtw.ValueChanged += Observation_ValueChanged;
            this.neuroDemeanor.OnValueChanged += Observation_ValueChanged;
            this.txtDemeanor.ValueChanged += Observation_ValueChanged;

            this.myoDermoReflex.OnMyoDermoValueChanged += MyoDermo_ValueChanged;
            this.myoDermoReflex.OnReflexValueChanged += Reflex_ValueChanged;
        }


        /// <summary>
        /// Raised after each save or clear, so a host can refresh its own display.
        /// </summary>
        public event EventHandler OnUpdate;


        private IVisitData Vd { get; set; }
        private IEhrDataAccess Db
        {
            get { return Vd.Db; }
        }
        /// <summary>
        /// Observations whose codes are not one of the five fixed ones; the Other dialog replaces
        /// its contents wholesale.
        /// </summary>
        private List<CodeAndDesc> OtherObs { get; set; }
        private string DermatomeUrl { get; set; }

        
        /// <summary>
        /// Lights the button only if some other observation has text left once pipes are removed. A
        /// description of "|" counts as empty.
        /// </summary>
        private void CheckOther()
        {
            this.btnOther.HideIndicator();
            
            foreach (CodeAndDesc cd in OtherObs)
            {
                if (cd.Description.Replace("|", "").Length > 0)
                {
                    this.btnOther.ShowGreenLight();
                    break;
                }
            }
        }


        /// <summary>
        /// Each fixed observation uses its selector's LabelText as the code and "value|note" as the
        /// description, for example ("Gait", "Irregular|limps"). If any step throws, the error is
        /// logged and the entries gathered so far are returned.
        /// </summary>
        private List<CodeAndDesc> GetObservations()
        {
            List<CodeAndDesc> list = new List<CodeAndDesc>();

            try
            {
                list.Add(new CodeAndDesc(this.neuroSpeech.LabelText, this.neuroSpeech.GetValue() + "|" + this.txtSpeech.Text));
                list.Add(new CodeAndDesc(this.neuroGait.LabelText, this.neuroGait.GetValue() + "|" + this.txtGait.Text));
                list.Add(new CodeAndDesc(this.neuroRhom.LabelText, this.neuroRhom.GetValue() + "|" + this.txtRhom.Text));
                list.Add(new CodeAndDesc(this.neuroDemeanor.LabelText, this.neuroDemeanor.GetValue() + "|" + this.txtDemeanor.Text));
                list.Add(new CodeAndDesc(this.htw.LabelText, this.htw.GetValue() + "|" + this.txtHtw.Text));

                if (OtherObs != null)
                {
                    foreach (CodeAndDesc cd in OtherObs)
                    {
                        list.Add(cd);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("NeuroView.GetObservations", ex.Message);
            }

            return list;
        }


        private List<ExamVertebrae> GetVertebrae()
        {
            return myoDermoReflex.GetResults();
        }


        /// <summary>
        /// Writes all five fixed observations and every other observation on each change, not just
        /// the one that changed.
        /// </summary>
        private void ObservationValueChanged()
        {
            foreach (CodeAndDesc cd in GetObservations())
            {
                this.Vd.UpdateNeuroObservation(cd.Code, cd.Description);
            }
            OnUpdate?.Invoke(this, EventArgs.Empty);

            this.StartUpdateNeuroShin();
        }


        /// <summary>
        /// Uses one bulk clear on Vd instead of writing blank values one by one.
        /// </summary>
        private void ObservationsCleared()
        {
            this.Vd.ClearNeuroObservations();

            OnUpdate?.Invoke(this, EventArgs.Empty);
            this.StartUpdateNeuroShin();
        }


        private void MyoDermoReflexCleared()
        {
            this.Vd.ClearMyoDermoReflex();

            OnUpdate?.Invoke(this, EventArgs.Empty);
            this.StartUpdateNeuroShin();
        }


        /// <summary>
        /// Each call starts its own thread and nothing waits for it or joins it. A visit with
        /// ShinID of zero or less skips the update entirely.
        /// </summary>
        private void StartUpdateNeuroShin()
        {
            if (this.Vd.ShinID > 0)
            {
                Thread t = new Thread(UpdateNeuroShin);
                t.Start();
            }
        }

        private void UpdateNeuroShin()
        {
            this.Vd.UpdateNeuroShin();
            this.Vd.UpdateShinTotal();
        }


        #region events
        private void Observation_ValueChanged(object sender, EventArgs e)
        {
            // Gets called for Observations and Notes
            ObservationValueChanged();
        }

        
        /// <summary>
        /// Saves only the single row described by the event args, unlike observation changes, which
        /// resave everything.
        /// </summary>
        private void MyoDermo_ValueChanged(object sender, MyoDermoEventArgs e)
        {
            Vd.SaveMyoDermo(e.Vertebrae, e.NeuroType, e.ID, e.Left, e.Right, e.Notes);
            OnUpdate?.Invoke(this, EventArgs.Empty);
            this.StartUpdateNeuroShin();
        }


        private void Reflex_ValueChanged(object sender, ReflexEventArgs e)
        {
            Vd.SaveReflex(e.Vertebrae, e.ReflexName, e.Wnl, e.Left, e.Right, e.Notes);
            OnUpdate?.Invoke(this, EventArgs.Empty);
            this.StartUpdateNeuroShin();
        }


        /// <summary>
        /// The sender is cast to NeuroOtherObsView, so this handler only works when attached to
        /// that view. OtherObs is replaced with exactly four entries: cranial, lung, heart and
        /// other.
        /// </summary>
        private void Neuro2_ValueChanged(object sender, EventArgs e)
        {
            NeuroOtherObsView view = (NeuroOtherObsView)sender;

            OtherObs.Clear();
            OtherObs.Add(view.GetCranial());
            OtherObs.Add(view.GetLung);
            OtherObs.Add(view.GetHeart);
            OtherObs.Add(view.GetOther);

            CheckOther();
            ObservationValueChanged();
        }


        /// <summary>
        /// Only the selectors are set; notes keep their text. The explicit save at the end writes
        /// all five values in one pass.
        /// </summary>
        private void WnlObsButton_Click(object sender, EventArgs e)
        {
            this.neuroSpeech.SetValue("WNL");
            this.neuroGait.SetValue("Normal");
            this.neuroRhom.SetValue("WNL");
            this.neuroDemeanor.SetValue("Alert");
            this.htw.SetValue("Normal");
            ObservationValueChanged();
        }


        /// <summary>
        /// Other observations are blanked in place, so the same objects stay in OtherObs. The
        /// stored data is then removed through the bulk clear rather than saved as blanks.
        /// </summary>
        private void ClearObsButton_Click(object sender, EventArgs e)
        {
            this.neuroSpeech.SetValue("");
            this.neuroGait.SetValue("");
            this.neuroRhom.SetValue("");
            this.neuroDemeanor.SetValue("");
            this.htw.SetValue("");

            this.txtSpeech.Text = "";
            this.txtGait.Text = "";
            this.txtRhom.Text = "";
            this.txtDemeanor.Text = "";
            this.txtHtw.Text = "";
            foreach (CodeAndDesc cd in OtherObs)
            {
                cd.Description = "";
            }

            ObservationsCleared();
        }


        private void WnlUpperButton_Click(object sender, EventArgs e)
        {
            this.myoDermoReflex.AllUpperWnl();
        }


        private void WnlLowerButton_Click(object sender, EventArgs e)
        {
            this.myoDermoReflex.AllLowerWnl();
        }


        /// <summary>
        /// Stored results are cleared before the grid itself.
        /// </summary>
        private void ClearVertButton_Click(object sender, EventArgs e)
        {
            MyoDermoReflexCleared();
            this.myoDermoReflex.ClearAll();
        }


        /// <summary>
        /// The dialog is seeded with the grid's visible dermatomes as a comma list. On save, each
        /// chosen one is shown; this handler never hides a dermatome that was left unchosen.
        /// </summary>
        private void AddDermoButton_Click(object sender, EventArgs e)
        {
            List<string> dermList = myoDermoReflex.GetVisibleDerm();

            using (ControlForm frm = new ControlForm())
            {
                using (DermatomeView view = new DermatomeView())
                {
                    Methods.InitializeForm(frm, view, "Choose Dermatomes Tested");
                    view.Initialize(DermatomeUrl, dermList.AddCommas(false, 0));
                    frm.ShowDialog();

                    if (view.Saved)
                    {
                        dermList = view.Values.RemoveCommas(false);
                        foreach (string s in dermList)
                        {
                            this.myoDermoReflex.ShowDerm(s);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The view is filled from the current OtherObs. Edits in the dialog reach
        /// Neuro2_ValueChanged, and are saved, while the dialog is still open.
        /// </summary>
        private void OtherButton_ButtonClick(object sender, EventArgs e)
        {
            NeuroOtherObsView view = new NeuroOtherObsView();
            foreach (CodeAndDesc cd in OtherObs)
                view.LoadData(cd);

            view.OnValueChanged += Neuro2_ValueChanged;
            using (ControlForm frm = Methods.InitializeForm(view, this.ParentForm.Text, true, true))
            {
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// The report is built from the controls' current state via GetObservations and
        /// GetVertebrae, not by re-reading Vd. An empty result shows a message instead of an empty
        /// report.
        /// </summary>
        private void ReportButton_Click(object sender, EventArgs e)
        {
            string s = NorroTra.Modules.Html.HtmlHelpers.ListToDivs(SoapHelpers.GetNeuroHtml(GetObservations(), GetVertebrae(), false));

            if (s.Length == 0)
            {
                Methods.DisplayMsg("No report text generated", "", false);
                return;
            }

            using (ControlForm frm = new ControlForm())
            {
                using (HtmlOnlyView view = new HtmlOnlyView())
                {
                    Methods.InitializeForm(frm, view, this.ParentForm.Text);
                    view.Initialize(false, false, false, false);
                    view.LoadHtml(s);
                    frm.ShowDialog();
                }
            }
        }
        #endregion


        #region "Designer"

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private NorroTra.Modules.EhrVisit.MyoDermoReflexGrid myoDermoReflex;
        private Infragistics.Win.Misc.UltraButton btnClearVert;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.Misc.UltraButton btnWnlLower;
        private Infragistics.Win.Misc.UltraButton btnWnlUpper;
        private Infragistics.Win.Misc.UltraButton btnAddDermo;
        private Infragistics.Win.Misc.UltraButton btnClearObs;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtHtw;
        private Infragistics.Win.Misc.UltraButton btnWnlObs;
        private Infragistics.Win.Misc.UltraButton btnReport;
        /// <summary>
        /// Shows the green indicator that CheckOther and Initialize switch on when other
        /// observations hold text.
        /// </summary>
        private NorroTra.Modules.Common.IndicatorButton btnOther;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDemeanor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRhom;
        /// <summary>
        /// Each selector's LabelText becomes the stored observation code, so changing a label also
        /// changes what Initialize must match on load.
        /// </summary>
        private NorroTra.Modules.Common.SingleSelect neuroSpeech;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSpeech;
        private NorroTra.Modules.Common.SingleSelect neuroGait;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGait;
        /// <summary>
        /// Heel/toe walk shows only two buttons; its third label is empty and hidden.
        /// </summary>
        private NorroTra.Modules.Common.SingleSelect htw;
        private NorroTra.Modules.Common.SingleSelect neuroRhom;
        private NorroTra.Modules.Common.SingleSelect neuroDemeanor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NeuroView));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.myoDermoReflex = new NorroTra.Modules.EhrVisit.MyoDermoReflexGrid();
            this.btnClearVert = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnWnlLower = new Infragistics.Win.Misc.UltraButton();
            this.btnWnlUpper = new Infragistics.Win.Misc.UltraButton();
            this.btnAddDermo = new Infragistics.Win.Misc.UltraButton();
            this.btnClearObs = new Infragistics.Win.Misc.UltraButton();
            this.txtHtw = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnWnlObs = new Infragistics.Win.Misc.UltraButton();
            this.btnReport = new Infragistics.Win.Misc.UltraButton();
            this.btnOther = new NorroTra.Modules.Common.IndicatorButton();
            this.txtDemeanor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRhom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.neuroSpeech = new NorroTra.Modules.Common.SingleSelect();
            this.txtSpeech = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.neuroGait = new NorroTra.Modules.Common.SingleSelect();
            this.txtGait = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.htw = new NorroTra.Modules.Common.SingleSelect();
            this.neuroRhom = new NorroTra.Modules.Common.SingleSelect();
            this.neuroDemeanor = new NorroTra.Modules.Common.SingleSelect();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtHtw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDemeanor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRhom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGait)).BeginInit();
            this.SuspendLayout();
            // 
            // myoDermoReflex
            // 
            this.myoDermoReflex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myoDermoReflex.Location = new System.Drawing.Point(16, 276);
            this.myoDermoReflex.Name = "myoDermoReflex";
            this.myoDermoReflex.Size = new System.Drawing.Size(1017, 344);
            this.myoDermoReflex.TabIndex = 349;
            // 
            // btnClearVert
            // 
            this.btnClearVert.AutoSize = true;
            this.btnClearVert.Location = new System.Drawing.Point(660, 241);
            this.btnClearVert.Name = "btnClearVert";
            this.btnClearVert.Size = new System.Drawing.Size(345, 29);
            this.btnClearVert.StyleSetName = "ButtonLink";
            this.btnClearVert.TabIndex = 348;
            this.btnClearVert.Text = "Clear All Myotomes, Dermatomes, and Reflexes";
            this.btnClearVert.Click += new System.EventHandler(this.ClearVertButton_Click);
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(16, 246);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(242, 19);
            this.UltraLabel3.StyleSetName = "LargeMenuHeader";
            this.UltraLabel3.TabIndex = 353;
            this.UltraLabel3.Text = "Myotomes, Dermatomes, Reflexes";
            // 
            // btnWnlLower
            // 
            appearance1.BackColor = System.Drawing.Color.Gainsboro;
            this.btnWnlLower.Appearance = appearance1;
            this.btnWnlLower.AutoSize = true;
            this.btnWnlLower.Location = new System.Drawing.Point(536, 241);
            this.btnWnlLower.MinimumSize = new System.Drawing.Size(50, 25);
            this.btnWnlLower.Name = "btnWnlLower";
            this.btnWnlLower.Size = new System.Drawing.Size(118, 29);
            this.btnWnlLower.TabIndex = 347;
            this.btnWnlLower.Text = "All Lower WNL";
            this.btnWnlLower.Click += new System.EventHandler(this.WnlLowerButton_Click);
            // 
            // btnWnlUpper
            // 
            appearance2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnWnlUpper.Appearance = appearance2;
            this.btnWnlUpper.AutoSize = true;
            this.btnWnlUpper.Location = new System.Drawing.Point(412, 241);
            this.btnWnlUpper.MinimumSize = new System.Drawing.Size(50, 25);
            this.btnWnlUpper.Name = "btnWnlUpper";
            this.btnWnlUpper.Size = new System.Drawing.Size(118, 29);
            this.btnWnlUpper.TabIndex = 346;
            this.btnWnlUpper.Text = "All Upper WNL";
            this.btnWnlUpper.Click += new System.EventHandler(this.WnlUpperButton_Click);
            // 
            // btnAddDermo
            // 
            appearance3.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAddDermo.Appearance = appearance3;
            this.btnAddDermo.AutoSize = true;
            this.btnAddDermo.Location = new System.Drawing.Point(278, 241);
            this.btnAddDermo.MinimumSize = new System.Drawing.Size(50, 25);
            this.btnAddDermo.Name = "btnAddDermo";
            this.btnAddDermo.Size = new System.Drawing.Size(128, 29);
            this.btnAddDermo.TabIndex = 345;
            this.btnAddDermo.Text = "Add Dermotome";
            this.btnAddDermo.Click += new System.EventHandler(this.AddDermoButton_Click);
            // 
            // btnClearObs
            // 
            this.btnClearObs.AutoSize = true;
            this.btnClearObs.Location = new System.Drawing.Point(463, 201);
            this.btnClearObs.Name = "btnClearObs";
            this.btnClearObs.Size = new System.Drawing.Size(169, 29);
            this.btnClearObs.StyleSetName = "ButtonLink";
            this.btnClearObs.TabIndex = 344;
            this.btnClearObs.Text = "Clear All Observations";
            this.btnClearObs.Click += new System.EventHandler(this.ClearObsButton_Click);
            // 
            // txtHtw
            // 
            this.txtHtw.Location = new System.Drawing.Point(501, 165);
            this.txtHtw.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtHtw.MaxLength = 950;
            this.txtHtw.Name = "txtHtw";
            this.txtHtw.ShowOverflowIndicator = true;
            this.txtHtw.Size = new System.Drawing.Size(393, 26);
            this.txtHtw.TabIndex = 341;
            // 
            // btnWnlObs
            // 
            this.btnWnlObs.AutoSize = true;
            this.btnWnlObs.Location = new System.Drawing.Point(275, 201);
            this.btnWnlObs.Name = "btnWnlObs";
            this.btnWnlObs.Size = new System.Drawing.Size(182, 29);
            this.btnWnlObs.StyleSetName = "ButtonLink";
            this.btnWnlObs.TabIndex = 343;
            this.btnWnlObs.Text = "All Observations Normal";
            this.btnWnlObs.Click += new System.EventHandler(this.WnlObsButton_Click);
            // 
            // btnReport
            // 
            this.btnReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnReport.Appearance = appearance4;
            this.btnReport.AutoSize = true;
            this.btnReport.Location = new System.Drawing.Point(1006, 5);
            this.btnReport.Margin = new System.Windows.Forms.Padding(0);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(26, 26);
            this.btnReport.StyleSetName = "ButtonLink";
            this.btnReport.TabIndex = 350;
            this.btnReport.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // btnOther
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance5.TextHAlignAsString = "Center";
            this.btnOther.Appearance = appearance5;
            this.btnOther.AutoSize = true;
            this.btnOther.IndicatorOn = false;
            this.btnOther.Key = null;
            this.btnOther.Location = new System.Drawing.Point(118, 201);
            this.btnOther.MinimumSize = new System.Drawing.Size(50, 25);
            this.btnOther.Name = "btnOther";
            this.btnOther.Size = new System.Drawing.Size(151, 29);
            this.btnOther.TabIndex = 342;
            this.btnOther.Text = "Other Examinations";
            this.btnOther.Click += new System.EventHandler(this.OtherButton_ButtonClick);
            // 
            // txtDemeanor
            // 
            this.txtDemeanor.Location = new System.Drawing.Point(501, 133);
            this.txtDemeanor.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtDemeanor.MaxLength = 950;
            this.txtDemeanor.Name = "txtDemeanor";
            this.txtDemeanor.ShowOverflowIndicator = true;
            this.txtDemeanor.Size = new System.Drawing.Size(393, 26);
            this.txtDemeanor.TabIndex = 339;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(16, 12);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(97, 19);
            this.UltraLabel2.StyleSetName = "LargeMenuHeader";
            this.UltraLabel2.TabIndex = 352;
            this.UltraLabel2.Text = "Observations";
            // 
            // txtRhom
            // 
            this.txtRhom.Location = new System.Drawing.Point(501, 101);
            this.txtRhom.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtRhom.MaxLength = 950;
            this.txtRhom.Name = "txtRhom";
            this.txtRhom.ShowOverflowIndicator = true;
            this.txtRhom.Size = new System.Drawing.Size(393, 26);
            this.txtRhom.TabIndex = 337;
            // 
            // neuroSpeech
            // 
            this.neuroSpeech.Button1Normal = true;
            this.neuroSpeech.Button1Width = 110;
            this.neuroSpeech.Button2Normal = false;
            this.neuroSpeech.Button2Width = 110;
            this.neuroSpeech.Button3Normal = false;
            this.neuroSpeech.Button3Width = 110;
            this.neuroSpeech.ButtonLabel1 = "WNL";
            this.neuroSpeech.ButtonLabel2 = "Slow";
            this.neuroSpeech.ButtonLabel3 = "Slurred";
            this.neuroSpeech.ButtonVisible1 = true;
            this.neuroSpeech.ButtonVisible2 = true;
            this.neuroSpeech.ButtonVisible3 = true;
            this.neuroSpeech.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.neuroSpeech.LabelText = "Speech";
            this.neuroSpeech.Location = new System.Drawing.Point(16, 34);
            this.neuroSpeech.Margin = new System.Windows.Forms.Padding(0);
            this.neuroSpeech.Name = "neuroSpeech";
            this.neuroSpeech.NormalValue = "WNL";
            this.neuroSpeech.Size = new System.Drawing.Size(485, 32);
            this.neuroSpeech.TabIndex = 332;
            // 
            // txtSpeech
            // 
            this.txtSpeech.Location = new System.Drawing.Point(501, 37);
            this.txtSpeech.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtSpeech.MaxLength = 950;
            this.txtSpeech.Name = "txtSpeech";
            this.txtSpeech.ShowOverflowIndicator = true;
            this.txtSpeech.Size = new System.Drawing.Size(393, 26);
            this.txtSpeech.TabIndex = 333;
            // 
            // neuroGait
            // 
            this.neuroGait.Button1Normal = true;
            this.neuroGait.Button1Width = 110;
            this.neuroGait.Button2Normal = false;
            this.neuroGait.Button2Width = 110;
            this.neuroGait.Button3Normal = false;
            this.neuroGait.Button3Width = 110;
            this.neuroGait.ButtonLabel1 = "Normal";
            this.neuroGait.ButtonLabel2 = "Irregular";
            this.neuroGait.ButtonLabel3 = "Impaired";
            this.neuroGait.ButtonVisible1 = true;
            this.neuroGait.ButtonVisible2 = true;
            this.neuroGait.ButtonVisible3 = true;
            this.neuroGait.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.neuroGait.LabelText = "Gait";
            this.neuroGait.Location = new System.Drawing.Point(16, 66);
            this.neuroGait.Margin = new System.Windows.Forms.Padding(0);
            this.neuroGait.Name = "neuroGait";
            this.neuroGait.NormalValue = "Normal";
            this.neuroGait.Size = new System.Drawing.Size(485, 32);
            this.neuroGait.TabIndex = 334;
            // 
            // txtGait
            // 
            this.txtGait.Location = new System.Drawing.Point(501, 69);
            this.txtGait.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtGait.MaxLength = 950;
            this.txtGait.Name = "txtGait";
            this.txtGait.ShowOverflowIndicator = true;
            this.txtGait.Size = new System.Drawing.Size(393, 26);
            this.txtGait.TabIndex = 335;
            // 
            // htw
            // 
            this.htw.Button1Normal = true;
            this.htw.Button1Width = 110;
            this.htw.Button2Normal = false;
            this.htw.Button2Width = 110;
            this.htw.Button3Normal = false;
            this.htw.Button3Width = 110;
            this.htw.ButtonLabel1 = "Normal";
            this.htw.ButtonLabel2 = "Abnormal";
            this.htw.ButtonLabel3 = "";
            this.htw.ButtonVisible1 = true;
            this.htw.ButtonVisible2 = true;
            this.htw.ButtonVisible3 = false;
            this.htw.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.htw.LabelText = "Heel/Toe Walk";
            this.htw.Location = new System.Drawing.Point(16, 162);
            this.htw.Margin = new System.Windows.Forms.Padding(0);
            this.htw.Name = "htw";
            this.htw.NormalValue = "Normal";
            this.htw.Size = new System.Drawing.Size(485, 32);
            this.htw.TabIndex = 340;
            // 
            // neuroRhom
            // 
            this.neuroRhom.Button1Normal = true;
            this.neuroRhom.Button1Width = 110;
            this.neuroRhom.Button2Normal = false;
            this.neuroRhom.Button2Width = 110;
            this.neuroRhom.Button3Normal = false;
            this.neuroRhom.Button3Width = 110;
            this.neuroRhom.ButtonLabel1 = "WNL";
            this.neuroRhom.ButtonLabel2 = "Impaired";
            this.neuroRhom.ButtonLabel3 = "";
            this.neuroRhom.ButtonVisible1 = true;
            this.neuroRhom.ButtonVisible2 = true;
            this.neuroRhom.ButtonVisible3 = false;
            this.neuroRhom.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.neuroRhom.LabelText = "Rhomberg\'s";
            this.neuroRhom.Location = new System.Drawing.Point(16, 98);
            this.neuroRhom.Margin = new System.Windows.Forms.Padding(0);
            this.neuroRhom.Name = "neuroRhom";
            this.neuroRhom.NormalValue = "WNL";
            this.neuroRhom.Size = new System.Drawing.Size(485, 32);
            this.neuroRhom.TabIndex = 336;
            // 
            // neuroDemeanor
            // 
            this.neuroDemeanor.Button1Normal = true;
            this.neuroDemeanor.Button1Width = 110;
            this.neuroDemeanor.Button2Normal = false;
            this.neuroDemeanor.Button2Width = 110;
            this.neuroDemeanor.Button3Normal = false;
            this.neuroDemeanor.Button3Width = 110;
            this.neuroDemeanor.ButtonLabel1 = "Alert";
            this.neuroDemeanor.ButtonLabel2 = "Disoriented";
            this.neuroDemeanor.ButtonLabel3 = "Antagonistic";
            this.neuroDemeanor.ButtonVisible1 = true;
            this.neuroDemeanor.ButtonVisible2 = true;
            this.neuroDemeanor.ButtonVisible3 = true;
            this.neuroDemeanor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.neuroDemeanor.LabelText = "Demeanor";
            this.neuroDemeanor.Location = new System.Drawing.Point(16, 130);
            this.neuroDemeanor.Margin = new System.Windows.Forms.Padding(0);
            this.neuroDemeanor.Name = "neuroDemeanor";
            this.neuroDemeanor.NormalValue = "Alert";
            this.neuroDemeanor.Size = new System.Drawing.Size(485, 32);
            this.neuroDemeanor.TabIndex = 338;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(501, 12);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(46, 19);
            this.UltraLabel1.StyleSetName = "LargeMenuHeader";
            this.UltraLabel1.TabIndex = 351;
            this.UltraLabel1.Text = "Notes";
            // 
            // NeuroView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myoDermoReflex);
            this.Controls.Add(this.btnClearVert);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.btnWnlLower);
            this.Controls.Add(this.btnWnlUpper);
            this.Controls.Add(this.btnAddDermo);
            this.Controls.Add(this.btnClearObs);
            this.Controls.Add(this.txtHtw);
            this.Controls.Add(this.btnWnlObs);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnOther);
            this.Controls.Add(this.txtDemeanor);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.txtRhom);
            this.Controls.Add(this.neuroSpeech);
            this.Controls.Add(this.txtSpeech);
            this.Controls.Add(this.neuroGait);
            this.Controls.Add(this.txtGait);
            this.Controls.Add(this.htw);
            this.Controls.Add(this.neuroRhom);
            this.Controls.Add(this.neuroDemeanor);
            this.Controls.Add(this.UltraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NeuroView";
            this.Size = new System.Drawing.Size(1041, 640);
            ((System.ComponentModel.ISupportInitialize)(this.txtHtw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDemeanor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRhom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpeech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion
    }
}
