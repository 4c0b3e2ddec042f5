/*
 * Builds an editor for insurance coverage settings from a list of CarrierCoverage records, one
 * editor control per displayed record, chosen by its DataType. Records whose type id is 3 or less
 * go in the left column and the rest go in the right. A bold header label is inserted whenever the
 * coverage type text changes. The patient overload of Initialize shows the toolbar and saves edits
 * to the patient's insurance record. The carrier overload hides the toolbar and saves to the
 * carrier's coverage. ReloadValues pushes fresh values into existing controls, toolbar clicks are
 * passed on as events, and CPT allowed-amount changes are written through CarrierBp.
 */
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZendeTor.Images;
using ZendeTor;
using CydeVo.Model;
using CydeVo;
using NorroTra;

namespace NorroTra.Modules.Insurance
{
    public partial class InsCoverageView : UserControl
    {
        /// <summary>
        /// These events carry no data; the first two are raised only from toolbar clicks, the third
        /// after a CPT allowed amount has been saved.
        /// </summary>
        public event EventHandler OnCopyFromCarrier;
        public event EventHandler OnCarrierSetup;
        public event EventHandler OnCarrierCptCodeUpdated;
        IUserInfo TheUser => Constants.TheUser;
        int PatientID { get; set; }
        /// <summary>
        /// Looked up again on every access from PatientID, so it only works after the patient
        /// overload of Initialize has set PatientID.
        /// </summary>
        IPatientData PatientData => TheUser.Location.GetMyPatient(PatientID);
        /// <summary>
        /// Set only by the carrier overload; in patient mode it stays 0, which
        /// InsCoverageView_OnAllowedChanged treats as a cue to take the carrier from the patient's
        /// insurance.
        /// </summary>
        int CarrierID { get; set; }
        /// <summary>
        /// A value above 0 routes every save to the patient's insurance record; 0 routes saves to
        /// the carrier's coverage through CarrierID.
        /// </summary>
        public int PatientInsID
        {
            get;
            private set;
        }

        public InsCoverageView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both IDs must be set before the last line, because PatientData and GetIns depend on
        /// them; the toolbar images are set only here because the carrier overload hides the
        /// toolbar.
        /// </summary>
        public void Initialize(int patientId, int patientInsId)
        {
            PatientID = patientId;
            PatientInsID = patientInsId;
            Ultra.FormatToolbarManager(TbmMain);
            TbmMain.Tools["copy"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.copy;
            TbmMain.Tools["carrier"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Fa.carrier);
            Initialize(PatientData.GetIns(PatientInsID).GetCoverage());
        }
        /// <summary>
        /// Leaves PatientInsID at 0, so later value changes are saved against this carrier rather
        /// than a patient.
        /// </summary>
        public void Initialize(int carrierId)
        {
            CarrierID = carrierId;
            ToolPanel.Visible = false;
            Initialize(TheUser.Location.GetCarrierCoverages(carrierId));
        }
        /// <summary>
        /// Records with Display false are skipped. The l and r counters are kept separately, one
        /// per column, but the covtype string is shared by both columns, so a header is added
        /// whenever the type text differs from the last displayed record in either column. Example:
        /// types A(1), A(1), B(4) give a left column of header A plus two controls (l=3) and a
        /// right column of header B plus one control (r=2).
        /// </summary>
        public void Initialize(List<CarrierCoverage> coverage)
        {
            int l = 0;
            int r = 0;
            string covtype = "";
            foreach (var c in coverage.Where(x => x.Display))
            {
                if (c.CarrierCoverageTypeID <= 3)
                {
                    AddToPanel(LeftPanel, c, ref covtype, ref l);
                }
                else
                {
                    AddToPanel(RightPanel, c, ref covtype, ref r);
                }
            }
            // Anchoring runs after every control has been added so that headers and editors alike
            // pick up the anchor.
            SizePanelControls(LeftPanel);
            SizePanelControls(RightPanel);
        }

        /// <summary>
        /// Applies Formatting.AnchorStyleLeftRightTop to every child of the panel's client area,
        /// headers included.
        /// </summary>
        private void SizePanelControls(UltraPanel pnl)
        {
            foreach (var c in pnl.ClientArea.Controls)
            {
                ((Control)c).Anchor = Formatting.AnchorStyleLeftRightTop();
            }
        }
        /// <summary>
        /// Adds a header when the type text changes, then an editor that matches cov.DataType. For
        /// "boolean" with Cpt set, InsCovCpt is built from Code and Allowed instead of Description,
        /// and its allowed-amount changes are wired to this view. An unknown DataType returns
        /// without adding a control, but any header added just before it stays in place.
        /// </summary>
        private void AddToPanel(UltraPanel pnl, CarrierCoverage cov, ref string covType, ref int i)
        {
            IInsCov ctrl;
            if (covType == "" || covType != cov.CarrierCoverageType)
            {
                covType = cov.CarrierCoverageType;
                var h = new UltraLabel { Text = cov.CarrierCoverageType, AutoSize = true, StyleSetName="LargeMenuHeader" };
                h.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                pnl.ClientArea.Controls.Add(h);
                i += 1;
            }
            switch (cov.DataType)
            {
                case "boolean":
                    if (cov.Cpt)
                    {
                        ctrl = new InsCovCpt();
                        ((InsCovCpt)ctrl).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Code, cov.DefaultValue, cov.Value, cov.Allowed);
                        ((InsCovCpt)ctrl).OnAllowedChanged += InsCoverageView_OnAllowedChanged;
                    }
                    else
                    {
                        ctrl = new InsCovBool();
                        ((InsCovBool)ctrl).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description, cov.DefaultValue, cov.Value);
                    }
                    break;
                case "string":
                    ctrl = new InsCovText();
                    ((InsCovText)ctrl).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                    break;
                case "date":
                    ctrl = new InsCovDate();
                    ((InsCovDate)ctrl).Initialize(cov.DataType, cov.ID,  cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                    break;
                case "datetime":
                    ctrl = new InsCovDateTime();
                    ((InsCovDateTime)ctrl).Initialize(cov.DataType, cov.ID,  cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                    break;
                case "int":
                    ctrl = new InsCovInt();
                    ((InsCovInt)ctrl).Initialize(cov.DataType, cov.ID,  cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                    break;
                case "int|int":
                    ctrl = new InsCovIntInt();
                    ((InsCovIntInt)ctrl).Initialize(cov.DataType, cov.ID,  cov.CarrierCoverageDefaultID, cov.Description, cov.Labels,  cov.DefaultValue, cov.Value);
                    break;
                case "boolean|int":
                    ctrl = new InsCovBoolInt();
                    ((InsCovBoolInt)ctrl).Initialize(cov.DataType, cov.ID,  cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                    break;
                case "money":
                    ctrl = new InsCovMoney();
                    ((InsCovMoney)ctrl).Initialize(cov.DataType, cov.ID,  cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                    break;
                case "money|money":
                    ctrl = new InsCovMoneyMoney();
                    ((InsCovMoneyMoney)ctrl).Initialize(cov.DataType, cov.ID,  cov.CarrierCoverageDefaultID, cov.Description, cov.Labels,  cov.DefaultValue, cov.Value);
                    break;
                case "option":
                    ctrl = new InsCovOption();
                    ((InsCovOption)ctrl).Initialize(cov.DataType, cov.ID,  cov.CarrierCoverageDefaultID, cov.Description, cov.Labels,  cov.DefaultValue, cov.Value);
                    break;
                case "copay":
                    ctrl = new InsCovCopay();
                    ((InsCovCopay)ctrl).Initialize(cov.DataType, cov.ID,  cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                    break;
                case "coins":
                    ctrl = new InsCovCoins();
                    ((InsCovCoins)ctrl).Initialize(cov.DataType, cov.ID,  cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                    break;
                default:
                    return;
            }
            ((Control)ctrl).Width = pnl.Width - 10;
            pnl.ClientArea.Controls.Add((Control)ctrl);
            // Every editor's edits go through Ctrl_OnValueChanged, which saves according to the
            // current mode.
            ctrl.OnValueChanged += Ctrl_OnValueChanged;
        }
        /// <summary>
        /// Matches editors by CarrierCoverageDefaultID and skips UltraLabel headers. The control
        /// found must be the class that AddToPanel created for the same DataType, or the as-cast
        /// yields null. Each match is re-initialized and its value saved; an unknown DataType skips
        /// the re-initialization but still saves.
        /// </summary>
        private void UpdatePanelValue(UltraPanel pnl, CarrierCoverage cov)
        {
            foreach (var ctrl in pnl.ClientArea.Controls)
            {
                if (ctrl.GetType() != typeof(UltraLabel))
                {
                    if (((IInsCov)ctrl).CarrierCoverageDefaultID == cov.CarrierCoverageDefaultID)
                    {
                        switch (cov.DataType)
                        {
                            case "boolean":
                                if (cov.Cpt)
                                {
                                    (ctrl as InsCovCpt).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Code, cov.DefaultValue, cov.Value, cov.Allowed);
                                }
                                else
                                {
                                    (ctrl as InsCovBool).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description, cov.DefaultValue, cov.Value);
                                }
                                break;
                            case "string":
                                (ctrl as InsCovText).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                                break;
                            case "date":
                                (ctrl as InsCovDate).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                                break;
                            case "datetime":
                                (ctrl as InsCovDateTime).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                                break;
                            case "int":
                                (ctrl as InsCovInt).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                                break;
                            case "int|int":
                                (ctrl as InsCovIntInt).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description, cov.Labels,  cov.DefaultValue, cov.Value);
                                break;
                            case "boolean|int":
                                (ctrl as InsCovBoolInt).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                                break;
                            case "money":
                                (ctrl as InsCovMoney).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                                break;
                            case "money|money":
                                (ctrl as InsCovMoneyMoney).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description, cov.Labels,  cov.DefaultValue, cov.Value);
                                break;
                            case "option":
                                (ctrl as InsCovOption).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description, cov.Labels,  cov.DefaultValue, cov.Value);
                                break;
                            case "copay":
                                (ctrl as InsCovCopay).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                                break;
                            case "coins":
                                (ctrl as InsCovCoins).Initialize(cov.DataType, cov.ID, cov.CarrierCoverageDefaultID, cov.Description,  cov.DefaultValue, cov.Value);
                                break;
                        }
                        // Uses the same patient-or-carrier routing as Ctrl_OnValueChanged, so
                        // reloaded values are stored as well as shown.
                        if (PatientInsID > 0)
                        {
                            PatientData.GetIns(PatientInsID).UpdateCoverage(cov.CarrierCoverageDefaultID, cov.Value);
                        }
                        else
                        {
                            TheUser.Location.UpdateCarrierCoverage(CarrierID, cov.CarrierCoverageDefaultID, cov.Value);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// The caller gives no column, so each coverage is checked against both panels; only the
        /// panel that holds the matching control acts on it.
        /// </summary>
        public void ReloadValues(List<CarrierCoverage> coverages)
        {
            foreach (var c in coverages)
            {
                UpdatePanelValue(LeftPanel, c);
                UpdatePanelValue(RightPanel, c);
            }
        }

        /// <summary>
        /// The keys match the tool keys set up in the designer. Handlers run synchronously while
        /// the wait cursor is showing, and the default cursor returns after they finish.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Tool.Key)
            {
                case "copy":
                    if (OnCopyFromCarrier != null)
                    {
                        OnCopyFromCarrier.Invoke(this, EventArgs.Empty);
                    }
                    break;
                case "carrier":
                    if (OnCarrierSetup != null)
                    {
                        OnCarrierSetup.Invoke(this, EventArgs.Empty);
                    }
                    break;
            }
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// e.Description carries the edited value as text and e.ID serves as the coverage key for
        /// the save.
        /// </summary>
        private void Ctrl_OnValueChanged(object sender, IdAndDescEventArgs e)
        {
            if (PatientInsID > 0)
            {
                PatientData.GetIns(PatientInsID).UpdateCoverage(e.ID,  e.Description);
            }
            else
            {
                TheUser.Location.UpdateCarrierCoverage(CarrierID, e.ID, e.Description);
            }
        }
        /// <summary>
        /// Uses CarrierID in carrier mode, or the patient insurance's carrier when CarrierID is 0.
        /// If neither gives a value above 0, nothing is saved. Any exception is logged and not
        /// rethrown, so the cursor is always restored.
        /// </summary>
        private void InsCoverageView_OnAllowedChanged(object sender, NullableDecimalEventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                int carrierId = CarrierID;
                if(carrierId == 0)
                {
                    carrierId = PatientData.GetIns(PatientInsID).CarrierID;
                }
                if (carrierId > 0)
                {
                    // The CarrierBp instance is disposed right after its single update.
                    using (var cb = new CarrierBp(TheUser.ConnectionString))
                    {
                        cb.UpdateCarrierCptCodeAllowed(carrierId, e.Code, e.Value);
                    }
                    // Raised after the save and before the patient's coverage is reloaded, so
                    // listeners see the stored allowed amount.
                    OnCarrierCptCodeUpdated?.Invoke(this, EventArgs.Empty);
                    if (PatientID > 0)
                    {
                        PatientData.GetIns(PatientInsID).LoadCoverage();
                    }
                }
            }
            catch (Exception ex) { Methods.LogError("CarrierCptView.LoadItems", ex); }
            this.ShowDefaultCursor();
        }

    }
}
