/*
 * Keeps the X-ray findings form (buttons plus note editors) in sync with a list of
 * XraySeriesFinding records, one per Category/Code pair. Initialize restores the form from saved
 * findings, or lights and publishes the buttons tagged "*" when the list is empty. After that,
 * every button click and editor Leave rebuilds the finding for its pair and raises OnValueChanged.
 * Button state is held in the back color: Gainsboro is off, LightGreen is the neutral WNL/None,
 * and LightPink or a severity color means abnormal. The Publish methods read those colors back
 * rather than keeping any separate state. The cycling grade buttons also keep their current grade
 * in Tag, and the editors carry "Category|Code" in Tag, which is how a text box is matched to its
 * finding.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Notes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrXray
{
    public partial class XrayFindingsView : UserControl
    {
        /// <summary>
        /// Category names must match, character for character, the first part of the designer Tags.
        /// TextEditor_Leave switches on them case-sensitively, while GetTextBox compares them
        /// ignoring case.
        /// </summary>
        const string Alignment = "Alignment";
        const string VisibleOsseous = "Visible Osseous Deformity / Pathology";
        const string JointDisc = "Joint / Disc Spaces";
        const string SoftTissue = "Soft Tissue";

        /// <summary>
        /// Codes under Alignment that have buttons. Subluxations and Other have no constant and
        /// reach the generic text path. ADI is written as the literal "ADI" wherever it is used.
        /// </summary>
        const string LordosisKyphosis = "Lordosis/Kyphosis";
        const string Dislocations = "Dislocations";
        const string WeightBearingShift = "Weight Bearing Shift";
        const string Scoliosis = "Scoliosis";

        /// <summary>
        /// Codes under Visible Osseous Deformity / Pathology. Each one pairs with a single None or
        /// WNL button and a note editor.
        /// </summary>
        const string Fracture = "Recent Fracture of Visualized Structures";
        const string Hypertrophic = "Hypertrophic / Osteoarthritic Changes";
        const string Uncovertebral = "Uncovertebral Degeneration";
        const string Neuroforamina = "Encroachment of the Neuroforamina";
        const string Facets = "Articular Facets";
        const string Spondylolysis = "Spondylolysis";
        const string Spondylolisthesis = "Spondylolisthesis";
        const string BoneDensity = "Bone Density";

        /// <summary>
        /// Codes under Joint / Disc Spaces that pair with a None button. The Other editor in that
        /// panel goes through the generic text path.
        /// </summary>
        const string DiscSpace = "Disc Space Narrowing";
        const string JointSpace = "Joint Space Narrowing";

        /// <summary>
        /// Raised once per publish. Each event carries the whole current Value and Notes for one
        /// Category/Code pair, not a change relative to the previous event.
        /// </summary>
        public event EventHandler<XraySeriesFindingEventArgs> OnValueChanged;

        /// <summary>
        /// Set by Initialize and stamped on every finding this control publishes.
        /// </summary>
        public int XraySeriesID { get; private set; }
        /// <summary>
        /// Passed to the notes dialog opened by EditNotes.
        /// </summary>
        private IPatientData MyPatient { get; set; }
        /// <summary>
        /// True from construction until the end of Initialize. Only DegreesEditor_ValueChanged
        /// checks it, so that writing the stored degrees during the restore neither republishes nor
        /// clears the scoliosis grade.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// Reset to false before the notes dialog opens. NotesPresenter_OnSave sets it to true, and
        /// EditNotes copies the edited text back only when it is true.
        /// </summary>
        private bool NoteSaved { get; set; }

        public XrayFindingsView()
        {
            InitializeComponent();
            Loading = true;
        }

        /// <summary>
        /// Call this once per instance, before the user interacts. AddEditHandlers subscribes with
        /// +=, so a second call would attach every Click and Leave handler again. Each item in
        /// FindingList needs non-null Category, Code, Value and Notes, because they are read with
        /// Length and ToLower without null checks.
        /// </summary>
        public void Initialize(int xraySeriesID, List<XraySeriesFinding> FindingList, IPatientData Pt)
        {
            XraySeriesID = xraySeriesID;
            MyPatient = Pt;

            // These four cycling buttons have no Tag in the designer. Renvatec, NoneRenvatec and
            // WnlIncreasedDecreased call Tag.ToString(), so Tag must be non-null, and "" is the
            // off state each cycle starts from.
            LordRenvatecButton.Tag = "";
            WbsRenvatecButton.Tag = "";
            ScoliosisRenvatecButton.Tag = "";
            AdiWnlButton.Tag = "";

            // Index 0 is the only right-side editor button the designer adds to each of these two
            // editors. Clicking it opens the notes dialog through the EditorButtonClick handlers.
            ImpressionsEditor.ButtonsRight[0].Appearance.Image = NorroTra.Methods.GetAppImage(ZendeTor.Images.Fa.ArrowsUpDown);
            RecommendationsEditor.ButtonsRight[0].Appearance.Image = NorroTra.Methods.GetAppImage(ZendeTor.Images.Fa.ArrowsUpDown);

            // This wiring must happen before the "*" defaults below. Publishing those defaults
            // does not depend on it, but later user edits do.
            AddEditHandlers(Controls);

            // Initialize *
            if (FindingList.Count == 0)
            {
                // An empty list means a new series. Each button tagged "*" (Dislocations, Fracture
                // and Hypertrophic None; Bone Density and Soft Tissue WNL) is lit green and
                // published at once, so the subscriber receives those five defaults without any
                // click.
                foreach (UltraButton btn in GetAllButtons())
                {
                    if (btn.Tag != null && btn.Tag.ToString() == "*")
                    {
                        NorroTra.Methods.SetBackColor(btn, Color.LightGreen);
                        PublishFinding(btn);
                    }
                }
            }

            // Notes are restored first for every finding. Only afterwards is the Value matched to
            // a button, so a finding with both notes and a button state gets both.
            foreach (XraySeriesFinding txt in FindingList)
            {
                if (txt.Notes.Length > 0)
                {
                    // Rebuilds the editor's Tag from the stored pair. For example, Category
                    // "Impressions" with Code "" gives "Impressions", and Alignment with Scoliosis
                    // gives "Alignment|Scoliosis". Finding nothing simply skips the notes.
                    string tag = txt.Code.Length > 0 ? txt.Category + "|" + txt.Code : txt.Category;

                    UltraTextEditor utxt = GetTextBox(tag);
                    if (utxt != null)
                    {
                        // Setting Text from code does not raise Leave, so the restore does not
                        // republish these notes.
                        utxt.Text = txt.Notes;
                    }
                }

                // The simple buttons store their Text as the Value, so a restored "None" or "WNL"
                // (compared ignoring case) lights the button green. The continue skips the
                // remaining checks once a row has matched.
                if (txt.Category == Alignment && txt.Code == Dislocations && txt.Value.ToLower() == "none")
                {
                    NorroTra.Methods.SetBackColor(DislocationsNoneButton, Color.LightGreen);
                    continue;
                }

                if (txt.Category == VisibleOsseous && txt.Code == Fracture && txt.Value.ToLower() == "none")
                {
                    NorroTra.Methods.SetBackColor(FractureNoneButton, Color.LightGreen);
                    continue;
                }

                if (txt.Category == VisibleOsseous && txt.Code == Hypertrophic && txt.Value.ToLower() == "none")
                {
                    NorroTra.Methods.SetBackColor(HypertrophicNoneButton, Color.LightGreen);
                    continue;
                }

                if (txt.Category == VisibleOsseous && txt.Code == Uncovertebral && txt.Value.ToLower() == "none")
                {
                    NorroTra.Methods.SetBackColor(UncovertebralNoneButton, Color.LightGreen);
                    continue;
                }

                if (txt.Category == VisibleOsseous && txt.Code == Neuroforamina && txt.Value.ToLower() == "none")
                {
                    NorroTra.Methods.SetBackColor(NeuroforaminaNoneButton, Color.LightGreen);
                    continue;
                }

                // Facets and Bone Density use "wnl" because their buttons read WNL rather than
                // None.
                if (txt.Category == VisibleOsseous && txt.Code == Facets && txt.Value.ToLower() == "wnl")
                {
                    NorroTra.Methods.SetBackColor(FacetsWnlButton, Color.LightGreen);
                    continue;
                }

                if (txt.Category == VisibleOsseous && txt.Code == Spondylolysis && txt.Value.ToLower() == "none")
                {
                    NorroTra.Methods.SetBackColor(SpondylolysisNoneButton, Color.LightGreen);
                    continue;
                }

                if (txt.Category == VisibleOsseous && txt.Code == Spondylolisthesis && txt.Value.ToLower() == "none")
                {
                    NorroTra.Methods.SetBackColor(SpondylolisthesisNoneButton, Color.LightGreen);
                    continue;
                }

                if (txt.Category == VisibleOsseous && txt.Code == BoneDensity && txt.Value.ToLower() == "wnl")
                {
                    NorroTra.Methods.SetBackColor(BoneDensityWnlButton, Color.LightGreen);
                    continue;
                }

                if (txt.Category == JointDisc && txt.Code == DiscSpace && txt.Value.ToLower() == "none")
                {
                    NorroTra.Methods.SetBackColor(DiscSpaceNoneButton, Color.LightGreen);
                    continue;
                }

                if (txt.Category == JointDisc && txt.Code == JointSpace && txt.Value.ToLower() == "none")
                {
                    NorroTra.Methods.SetBackColor(JointSpaceNoneButton, Color.LightGreen);
                    continue;
                }

                // Soft tissue is stored with the code "WNL" and Value "True" or "", so only the
                // value "True" lights the button here.
                if (txt.Category == SoftTissue && txt.Code == "WNL" && txt.Value.ToLower() == "true")
                {
                    NorroTra.Methods.SetBackColor(SoftTissueWnlButton, Color.LightGreen);
                    continue;
                }

                // The value is a comma list written by PublishLordosis, e.g. "Mild, Increased,
                // Lordosis": the known words light their toggles and any other word is taken as
                // the grade for LordRenvatecButton.
                if (txt.Code == LordosisKyphosis)
                {
                    // Lordosis, weight bearing shift, scoliosis and ADI are matched on Code alone,
                    // whatever the Category.
                    foreach (string value in txt.Value.RemoveCommas(false))
                    {
                        switch (value)
                        {
                            case "Increased":
                                // Toggles are restored in LightPink, the same color OnOff gives
                                // them. Because publishing treats any non-Gainsboro color as on,
                                // they are published again on the next change.
                                NorroTra.Methods.SetBackColor(IncreasedButton, Color.LightPink);
                                break;
                            case "Decreased":
                                NorroTra.Methods.SetBackColor(DecreasedButton, Color.LightPink);
                                break;
                            case "Kyphosis":
                                NorroTra.Methods.SetBackColor(KyphosisButton, Color.LightPink);
                                break;
                            case "Lordosis":
                                NorroTra.Methods.SetBackColor(LordosisButton, Color.LightPink);
                                break;
                            default:
                                // Setting both Text and Tag lets the next click continue the
                                // Renvatec cycle from this grade. For example, "Moderate" goes to
                                // Severe next. SetButtonBackColor gives green for "WNL" and the
                                // severity color for any other grade.
                                LordRenvatecButton.Text = value;
                                LordRenvatecButton.Tag = value;
                                SetButtonBackColor(LordRenvatecButton, "WNL");
                                break;
                        }
                    }

                    continue;
                }

                // Same scheme as lordosis: "Anterior"/"Posterior" are toggles and any other word
                // is the WbsRenvatecButton grade, whose neutral is "None".
                if (txt.Code == WeightBearingShift)
                {
                    foreach (string value in txt.Value.RemoveCommas(false))
                    {
                        switch (value)
                        {
                            case "Anterior":
                                NorroTra.Methods.SetBackColor(AnteriorButton, Color.LightPink);
                                break;
                            case "Posterior":
                                NorroTra.Methods.SetBackColor(PosteriorButton, Color.LightPink);
                                break;
                            default:
                                // The grade sets Text and Tag so NoneRenvatec can continue from
                                // it. "None" gives green, and any other grade gives its severity
                                // color.
                                WbsRenvatecButton.Text = value;
                                WbsRenvatecButton.Tag = value;
                                SetButtonBackColor(WbsRenvatecButton, "None");
                                break;
                        }
                    }

                    continue;
                }

                // The value is written by PublishScoliosis as key=value parts, e.g. "renvatec=Moderate,
                // Levo, degrees=15, apex=T8"; GetDataValue takes the part after the key for
                // degrees, apex and the grade.
                if (txt.Code == Scoliosis)
                {
                    foreach (string value in txt.Value.RemoveCommas(false))
                    {
                        if (value == "Levo")
                        {
                            NorroTra.Methods.SetBackColor(LevoButton, Color.LightPink);
                        }
                        else if (value == "Dextro")
                        {
                            NorroTra.Methods.SetBackColor(DextroButton, Color.LightPink);
                        }
                        else if (value.StartsWith("degrees"))
                        {
                            // Loading is still true here, so the ValueChanged handler returns
                            // before it can clear the grade or publish.
                            DegreesEditor.Value = value.GetDataValue();
                        }
                        else if (value.StartsWith("apex"))
                        {
                            ApexEditor.Text = value.GetDataValue();
                        }
                        else if (value.GetDataValue().Length > 0)
                        {
                            ScoliosisRenvatecButton.Text = value.GetDataValue();
                            ScoliosisRenvatecButton.Tag = value.GetDataValue();
                            SetButtonBackColor(ScoliosisRenvatecButton, "None");
                        }
                    }

                    continue;
                }

                // The stored ADI value is the button Text at publish time: WNL, Increased or
                // Decreased. An empty value leaves the designer's "WNL" text, sets Tag to "" (off)
                // and does not touch the color.
                if (txt.Code == "ADI")
                {
                    if (txt.Value.Length > 0)
                    {
                        AdiWnlButton.Text = txt.Value;
                    }
                    AdiWnlButton.Tag = txt.Value;

                    if (txt.Value.Length > 0)
                    {
                        SetButtonBackColor(AdiWnlButton, "WNL");
                    }

                    continue;
                }
            }

            // From here on, degree edits clear a green scoliosis grade and publish.
            Loading = false;
        }

        /// <summary>
        /// The checks short-circuit, so at most one message is shown, for the first group that
        /// conflicts. The result is true when no group has its neutral grade lit alongside a
        /// direction toggle or measurement.
        /// </summary>
        public bool ValidateFindings()
        {
            return ValidateLordosis() && ValidateWeightBearingShift() && ValidateScoliosis();
        }

        #region Event Handlers

        /// <summary>
        /// Matching uses the exact runtime type name. DegreesEditor is an UltraNumericEditor and so
        /// gets no Leave handler here. Recursion only enters controls whose type is exactly Panel.
        /// </summary>
        private void AddEditHandlers(Control.ControlCollection Controls)
        {
            foreach (Control control in Controls)
            {
                // Every UltraButton in the tree shares Button_Click, which dispatches on the
                // button's Name.
                if (control.GetType().Name == "UltraButton")
                {
                    control.Click += Button_Click;
                    ((UltraButton)control).ShowFocusRect = false;
                    continue;
                }

                // ApexEditor is an UltraTextEditor too, so on Leave it runs both this handler and
                // its designer-wired ApexEditor_Leave.
                if (control.GetType().Name == "UltraTextEditor")
                {
                    ((UltraTextEditor)control).Leave += TextEditor_Leave;
                    continue;
                }

                if (control.GetType().Name == "Panel")
                {
                    AddEditHandlers(control.Controls);
                }
            }
        }

        /// <summary>
        /// The button state is changed first and published second. The order matters because the
        /// Publish methods read the back colors that the state change has just set.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            UltraButton b = (UltraButton)sender;

            switch (b.Name)
            {
                case "IncreasedButton":
                    // Passing true for the lordosis toggles means that switching one on also moves
                    // a WNL or off grade to Mild. The weight bearing shift and scoliosis toggles
                    // only gray out a green grade.
                    OnOff(b, GetButton("DecreasedButton"), GetButton("LordRenvatecButton"), true);
                    break;
                case "DecreasedButton":
                    OnOff(b, GetButton("IncreasedButton"), GetButton("LordRenvatecButton"), true);
                    break;
                case "KyphosisButton":
                    OnOff(b, GetButton("LordosisButton"), GetButton("LordRenvatecButton"), true);
                    break;
                case "LordosisButton":
                    OnOff(b, GetButton("KyphosisButton"), GetButton("LordRenvatecButton"), true);
                    break;
                case "AnteriorButton":
                    OnOff(b, GetButton("PosteriorButton"), GetButton("WbsRenvatecButton"));
                    break;
                case "PosteriorButton":
                    OnOff(b, GetButton("AnteriorButton"), GetButton("WbsRenvatecButton"));
                    break;
                case "LordRenvatecButton":
                    Renvatec(b);
                    break;
                case "WbsRenvatecButton":
                case "ScoliosisRenvatecButton":
                    NoneRenvatec(b);
                    break;
                case "LevoButton":
                    OnOff(b, GetButton("DextroButton"), GetButton("ScoliosisRenvatecButton"));
                    break;
                case "DextroButton":
                    OnOff(b, GetButton("LevoButton"), GetButton("ScoliosisRenvatecButton"));
                    break;
                case "AdiWnlButton":
                    WnlIncreasedDecreased(b);
                    break;
                // Every simple None or WNL button, including the Soft Tissue one, flips between
                // green and gray.
                default:
                    Wnl(b);
                    break;
            }

            PublishFinding(b);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Parses the sender's "Category|Code" Tag and publishes the matching finding. Every
        /// UltraTextEditor in the tree needs a non-null Tag, because Tag.ToString() is called
        /// without a null check.
        /// </summary>
        private void TextEditor_Leave(object sender, EventArgs e)
        {
            string tag = ((UltraTextEditor)sender).Tag.ToString();
            string category;
            string code = "";

            if (tag.Contains("|"))
            {
                // RemovePipes is read twice; only the first two parts, category and code, are
                // used.
                category = tag.RemovePipes()[0];
                code = tag.RemovePipes()[1];
            }
            else
            {
                category = tag;
            }

            switch (category)
            {
                case Alignment:
                    switch (code)
                    {
                        case LordosisKyphosis:
                            PublishLordosis();
                            return;
                        case Dislocations:
                            // Typing notes for a code means the None answer no longer applies.
                            // ClearButton grays the button and sets Text "None" and Tag "", so the
                            // published Value is "" with the notes. This runs on every Leave,
                            // whatever the text.
                            ClearButton(DislocationsNoneButton, "None");
                            PublishDislocations();
                            return;
                        case WeightBearingShift:
                            PublishWeightBearingShift();
                            return;
                        // This is the editor tagged "Alignment|ADI". Its notes are sent together
                        // with the ADI button value.
                        case "ADI":
                            PublishAdi();
                            return;
                        case Scoliosis:
                            PublishScoliosis();
                            return;
                        default:
                            // Subluxations and Other reach this path and publish with an empty
                            // Value and just the notes.
                            PublishFinding((UltraTextEditor)sender);
                            return;
                    }
                case VisibleOsseous:
                    switch (code)
                    {
                        case Fracture:
                            ClearButton(FractureNoneButton, "None");
                            PublishFracture();
                            return;
                        case Hypertrophic:
                            ClearButton(HypertrophicNoneButton, "None");
                            PublishHypertrophic();
                            return;
                        case Uncovertebral:
                            // Unlike Fracture and Hypertrophic, these codes keep their None or WNL
                            // button lit when notes are typed. The value and the notes are sent
                            // together.
                            PublishUncovertebral();
                            return;
                        case Neuroforamina:
                            PublishNeuroforamina();
                            return;
                        case Facets:
                            PublishFacets();
                            return;
                        case Spondylolysis:
                            PublishSpondylolysis();
                            return;
                        case Spondylolisthesis:
                            PublishSpondylolisthesis();
                            return;
                        case BoneDensity:
                            // The button is cleared only when green, so the "*" default WNL is
                            // dropped once notes are entered for bone density.
                            if (IsWnl(BoneDensityWnlButton))
                            {
                                ClearButton(BoneDensityWnlButton, "WNL");
                            }
                            PublishBoneDensity();
                            return;
                        default:
                            PublishFinding((UltraTextEditor)sender);
                            return;
                    }
                case JointDisc:
                    switch (code)
                    {
                        case DiscSpace:
                            PublishDiscSpace();
                            return;
                        case JointSpace:
                            PublishJointSpace();
                            return;
                        default:
                            PublishFinding((UltraTextEditor)sender);
                            return;
                    }
                // Any Soft Tissue editor publishes under its own Code (Other). The WNL button is
                // published separately, under Code "WNL".
                case SoftTissue:
                    if (IsWnl(SoftTissueWnlButton))
                    {
                        ClearButton(SoftTissueWnlButton, "WNL");
                    }
                    PublishFinding((UltraTextEditor)sender);
                    return;
                // Tags with no "|" and no known category land here: Impressions, Recommendations
                // and Apex. Each is published with that tag as the Category and an empty Code.
                default:
                    PublishFinding((UltraTextEditor)sender);
                    return;
            }
        }

        private void NotesPresenter_OnSave(object sender, ValueEventArgs e)
        {
            NoteSaved = true;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Opens a modal notes dialog seeded with the editor's text. The text is copied back and
        /// published only if the presenter raised OnSave. Publishing is done here because closing
        /// the dialog does not pass through the editor's Leave handler.
        /// </summary>
        private void EditNotes(UltraTextEditor txt, string text_type, string title)
        {
            using (ControlForm form = new ControlForm())
            using (NotesView view = new NotesView())
            {
                Methods.InitializeForm(form, view, title);
                NotesPresenter presenter = new NotesPresenter(view, new MicroNotesParm(text_type, "", title));
                presenter.LoadData("", txt.Text, false, MyPatient, 0);
                // The handler is attached after LoadData, and NoteSaved is reset after that. As a
                // result, only a save made during ShowDialog can set it to true.
                presenter.OnSave += NotesPresenter_OnSave;

                NoteSaved = false;
                form.ShowDialog();
                if (NoteSaved)
                {
                    // view.Value is read inside the using block, before the view is disposed.
                    txt.Text = view.Value;
                    PublishFinding(txt);
                }
            }
        }

        private UltraButton GetButton(string name)
        {
            return GetButton(name, Controls);
        }

        /// <summary>
        /// Searches depth-first, entering Panels, for the first UltraButton whose Name matches
        /// ignoring case, and returns null if none matches. Callers dereference the result without
        /// a check, so every name they pass must exist in the designer.
        /// </summary>
        private UltraButton GetButton(string name, Control.ControlCollection Controls)
        {
            foreach (Control control in Controls)
            {
                if (control.GetType().Name == "UltraButton" && (control.Name.ToLower() == name.ToLower()))
                {
                    return (UltraButton)control;
                }

                if (control.GetType().Name == "Panel")
                {
                    UltraButton btn = GetButton(name, control.Controls);
                    if (btn != null)
                    {
                        return btn;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Collects every UltraButton in this control and its Panels. Initialize uses the list to
        /// find the "*" defaults.
        /// </summary>
        private List<UltraButton> GetAllButtons()
        {
            List<UltraButton> buttons = new List<UltraButton>();

            buttons.AddRange(GetAllButtons(Controls));

            return buttons;
        }

        private List<UltraButton> GetAllButtons(Control.ControlCollection Controls)
        {
            List<UltraButton> buttons = new List<UltraButton>();

            foreach (Control control in Controls)
            {
                if (control.GetType().Name == "UltraButton")
                {
                    buttons.Add((UltraButton)control);
                    continue;
                }

                if (control.GetType().Name == "Panel")
                {
                    buttons.AddRange(GetAllButtons(control.Controls));
                }
            }

            return buttons;
        }

        private UltraTextEditor GetTextBox(string tag)
        {
            return GetTextBox(tag, Controls);
        }

        /// <summary>
        /// Returns the first UltraTextEditor whose Tag matches ignoring case, searching into
        /// Panels, or null if there is none.
        /// </summary>
        private UltraTextEditor GetTextBox(string tag, Control.ControlCollection Controls)
        {
            foreach (Control control in Controls)
            {
                if (control.GetType().Name == "UltraTextEditor" && (control.Tag.ToString().ToLower() == tag.ToLower()))
                {
                    return (UltraTextEditor)control;
                }

                if (control.GetType().Name == "Panel")
                {
                    UltraTextEditor txt = GetTextBox(tag, control.Controls);
                    if (txt != null)
                    {
                        return txt;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds the same key the designer uses. For example, (Alignment, Dislocations) gives
        /// "Alignment|Dislocations", and a code of "" gives just the category.
        /// </summary>
        private UltraTextEditor GetTextBox(string category, string code)
        {
            return GetTextBox(category + (code.Length > 0 ? "|" + code : ""), Controls);
        }

        /// <summary>
        /// Grade cycle with WNL as the neutral grade: "" to WNL to Mild to Moderate to Severe, then
        /// off (Text "WNL", Tag ""). Severe and any unrecognised Tag fall into the final branch, so
        /// a stored word outside this list turns the grade off on the next click.
        /// </summary>
        private void Renvatec(UltraButton btn)
        {
            if (btn.Tag.ToString() == "")
            {
                btn.Text = "WNL";
                btn.Tag = "WNL";
            }
            else if (btn.Tag.ToString() == "WNL")
            {
                btn.Text = "Mild";
                btn.Tag = "Mild";
            }
            else if (btn.Tag.ToString() == "Mild")
            {
                btn.Text = "Moderate";
                btn.Tag = "Moderate";
            }
            else if (btn.Tag.ToString() == "Moderate")
            {
                btn.Text = "Severe";
                btn.Tag = "Severe";
            }
            else
            {
                btn.Text = "WNL";
                btn.Tag = "";
            }

            // The color follows the new Tag. WNL gives LightGreen, and every other tag gets
            // SeverityColor of that tag.
            SetButtonBackColor(btn, "WNL");
        }

        /// <summary>
        /// Same cycle as Renvatec, with "None" as the neutral grade and the off text.
        /// </summary>
        private void NoneRenvatec(UltraButton btn)
        {
            if (btn.Tag.ToString() == "")
            {
                btn.Text = "None";
                btn.Tag = "None";
            }
            else if (btn.Tag.ToString() == "None")
            {
                btn.Text = "Mild";
                btn.Tag = "Mild";
            }
            else if (btn.Tag.ToString() == "Mild")
            {
                btn.Text = "Moderate";
                btn.Tag = "Moderate";
            }
            else if (btn.Tag.ToString() == "Moderate")
            {
                btn.Text = "Severe";
                btn.Tag = "Severe";
            }
            else
            {
                btn.Text = "None";
                btn.Tag = "";
            }

            SetButtonBackColor(btn, "None");
        }

        /// <summary>
        /// Tag equal to the neutral value gives green. Otherwise the color comes from
        /// SeverityColor(Tag). For example, with neutral "None", Tag "Mild" gives
        /// SeverityColor("Mild").
        /// </summary>
        private void SetButtonBackColor(UltraButton btn, string neutralValue)
        {
            if (btn.Tag.ToString() == neutralValue)
            {
                NorroTra.Methods.SetBackColor(btn, Color.LightGreen);
                return;
            }

            NorroTra.Methods.SetBackColor(btn, NorroTra.Methods.SeverityColor(btn.Tag.ToString()));
        }

        /// <summary>
        /// Three-value cycle for ADI: "" to WNL (green) to Increased (pink) to Decreased (pink),
        /// then off (Text "WNL", Tag "", gray). Any other Tag also falls through to off.
        /// </summary>
        private void WnlIncreasedDecreased(UltraButton btn)
        {
            if (btn.Tag.ToString() == "")
            {
                btn.Text = "WNL";
                btn.Tag = "WNL";
                NorroTra.Methods.SetBackColor(btn, Color.LightGreen);
                return;
            }

            if (btn.Tag.ToString() == "WNL")
            {
                btn.Text = "Increased";
                btn.Tag = "Increased";
                NorroTra.Methods.SetBackColor(btn, Color.LightPink);
                return;
            }

            if (btn.Tag.ToString() == "Increased")
            {
                btn.Text = "Decreased";
                btn.Tag = "Decreased";
                NorroTra.Methods.SetBackColor(btn, Color.LightPink);
                return;
            }

            btn.Text = "WNL";
            btn.Tag = "";
            NorroTra.Methods.SetBackColor(btn, Color.Gainsboro);
        }

        /// <summary>
        /// Two-state toggle driven only by color. Tag and Text are left unchanged, so a "*" Tag
        /// survives clicks.
        /// </summary>
        private void Wnl(UltraButton btn)
        {
            if (NorroTra.Methods.GetBackColor(btn) == Color.LightGreen)
            {
                NorroTra.Methods.SetBackColor(btn, Color.Gainsboro);
            }
            else
            {
                NorroTra.Methods.SetBackColor(btn, Color.LightGreen);
            }
        }

        /// <summary>
        /// btn1 and btn2 are mutually exclusive: switching btn1 on grays btn2. Switching btn1 off
        /// touches nothing else.
        /// </summary>
        private void OnOff(UltraButton btn1, UltraButton btn2, UltraButton wnl_btn, bool positive_mild = false)
        {
            if (NorroTra.Methods.GetBackColor(btn1) == Color.LightPink)
            {
                NorroTra.Methods.SetBackColor(btn1, Color.Gainsboro);
            }
            else
            {
                NorroTra.Methods.SetBackColor(btn1, Color.LightPink);
                NorroTra.Methods.SetBackColor(btn2, Color.Gainsboro);

                if (positive_mild)
                {
                    // Example: the lordosis grade is green WNL and the user clicks Increased.
                    // Increased turns pink, Decreased turns gray, and the grade becomes Mild in
                    // its severity color. The non-short-circuit | evaluates both checks, which has
                    // no side effects here.
                    if (IsWnl(wnl_btn) | IsUntoggled(wnl_btn))
                    {
                        wnl_btn.Tag = "Mild";
                        wnl_btn.Text = "Mild";
                        NorroTra.Methods.SetBackColor(wnl_btn, NorroTra.Methods.SeverityColor(wnl_btn.Tag.ToString()));
                        return;
                    }
                }

                // Without positive_mild, a green None grade is only grayed. Its Text and Tag stay
                // "None", so the next grade click moves it on to Mild.
                if (IsWnl(wnl_btn))
                {
                    ClearButton(wnl_btn);
                }
            }
        }

        /// <summary>
        /// Green means "none/normal" for grade buttons and "on" for simple buttons. Both
        /// ValidateFindings and TextEditor_Leave depend on that meaning.
        /// </summary>
        private static bool IsWnl(UltraButton btn)
        {
            return (NorroTra.Methods.GetBackColor(btn) == Color.LightGreen);
        }

        private static bool IsUntoggled(UltraButton btn)
        {
            return (NorroTra.Methods.GetBackColor(btn) == Color.Gainsboro);
        }

        #endregion

        #region Publish Methods

        /// <summary>
        /// Maps a button to the publisher for its group, so every button in a group sends the
        /// group's combined finding. Names not listed publish nothing.
        /// </summary>
        private void PublishFinding(UltraButton btn)
        {
            switch (btn.Name)
            {
                case "LordRenvatecButton":
                case "IncreasedButton":
                case "DecreasedButton":
                case "KyphosisButton":
                case "LordosisButton":
                    PublishLordosis();
                    return;
                case "DislocationsNoneButton":
                    PublishDislocations();
                    return;
                case "PosteriorButton":
                case "AnteriorButton":
                case "WbsRenvatecButton":
                    PublishWeightBearingShift();
                    return;
                case "DextroButton":
                case "ScoliosisRenvatecButton":
                case "LevoButton":
                    PublishScoliosis();
                    return;
                case "AdiWnlButton":
                    PublishAdi();
                    return;
                case "FractureNoneButton":
                    PublishFracture();
                    return;
                case "HypertrophicNoneButton":
                    PublishHypertrophic();
                    return;
                case "UncovertebralNoneButton":
                    PublishUncovertebral();
                    return;
                case "NeuroforaminaNoneButton":
                    PublishNeuroforamina();
                    return;
                case "FacetsWnlButton":
                    PublishFacets();
                    return;
                case "SpondylolysisNoneButton":
                    PublishSpondylolysis();
                    return;
                case "SpondylolisthesisNoneButton":
                    PublishSpondylolisthesis();
                    return;
                case "BoneDensityWnlButton":
                    PublishBoneDensity();
                    return;
                case "DiscSpaceNoneButton":
                    PublishDiscSpace();
                    return;
                case "JointSpaceNoneButton":
                    PublishJointSpace();
                    return;
                case "SoftTissueWnlButton":
                    // Soft Tissue is sent as Code "WNL" with Value "True" when green and ""
                    // otherwise. Notes are always empty here, because the Soft Tissue editor
                    // publishes separately under Code "Other".
                    XraySeriesFinding xs = new XraySeriesFinding()
                    {
                        XraySeriesID = XraySeriesID,
                        Category = SoftTissue,
                        Code = "WNL",
                        Value = IsWnl(btn) ? "True" : "",
                        Notes = ""
                    };
                    OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
                    return;
            }
        }

        /// <summary>
        /// Used for editors whose code has no button. Value is always "" and the editor text
        /// becomes Notes.
        /// </summary>
        private void PublishFinding(UltraTextEditor txt)
        {
            string category;
            string code = "";

            if (txt.Tag.ToString().Contains("|"))
            {
                category = txt.Tag.ToString().RemovePipes()[0];
                code = txt.Tag.ToString().RemovePipes()[1];
            }
            else
            {
                category = txt.Tag.ToString();
            }

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = category,
                Code = code,
                Value = "",
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Collects the Text of each non-gray button in a fixed order: grade, Increased, Decreased,
        /// Kyphosis, Lordosis. For example, a Mild grade with Increased and Lordosis on gives the
        /// parts Mild, Increased and Lordosis. Initialize reads them back word by word.
        /// </summary>
        private void PublishLordosis()
        {
            List<string> values = new List<string>();

            string[] button_names = { "LordRenvatecButton", "IncreasedButton", "DecreasedButton", "KyphosisButton", "LordosisButton" };
            foreach (string n in button_names)
            {
                UltraButton btn = GetButton(n);
                if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
                {
                    values.Add(btn.Text);
                }
            }

            UltraTextEditor txt = GetTextBox(Alignment, LordosisKyphosis);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = Alignment,
                Code = LordosisKyphosis,
                Value = values.AddCommas(true),
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Puts a cycling or "*" button fully back to off: gray, the given Text, and Tag "". The
        /// "*" marker is lost.
        /// </summary>
        private static void ClearButton(UltraButton btn, string text)
        {
            NorroTra.Methods.SetBackColor(btn, Color.Gainsboro);
            btn.Text = text;
            btn.Tag = "";
        }

        /// <summary>
        /// Grays the button only. Text and Tag keep their last grade, which the next cycle click
        /// continues from.
        /// </summary>
        private static void ClearButton(UltraButton btn)
        {
            NorroTra.Methods.SetBackColor(btn, Color.Gainsboro);
        }

        /// <summary>
        /// Pattern shared by every single-button publisher below: Value is the button Text (None or
        /// WNL) unless the button is gray, in which case it is "". Notes come from the paired
        /// editor, so one finding carries both.
        /// </summary>
        private void PublishDislocations()
        {
            string value = "";

            UltraButton btn = GetButton("DislocationsNoneButton");
            if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
            {
                value = btn.Text;
            }

            UltraTextEditor txt = GetTextBox(Alignment, Dislocations);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = Alignment,
                Code = Dislocations,
                Value = value,
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Parts are collected in the order grade, Anterior, Posterior, from the Text of each
        /// non-gray button.
        /// </summary>
        private void PublishWeightBearingShift()
        {
            List<string> values = new List<string>();

            string[] button_names = { "WbsRenvatecButton", "AnteriorButton", "PosteriorButton" };
            foreach (string n in button_names)
            {
                UltraButton btn = GetButton(n);
                if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
                {
                    values.Add(btn.Text);
                }
            }

            UltraTextEditor txt = GetTextBox(Alignment, WeightBearingShift);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = Alignment,
                Code = WeightBearingShift,
                Value = values.AddCommas(true),
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Acts only when some button is neither gray nor green, meaning a toggle or graded shift
        /// is set. It then turns all three off and publishes the empty state.
        /// </summary>
        private void ClearWeightBearingShift()
        {
            bool show = false;

            string[] button_names = { "WbsRenvatecButton", "AnteriorButton", "PosteriorButton" };
            foreach (string n in button_names)
            {
                UltraButton btn = GetButton(n);
                if (!new List<Color> { Color.Gainsboro, Color.LightGreen }.Contains(NorroTra.Methods.GetBackColor(btn)))
                {
                    show = true;
                }
            }

            if (!show)
            {
                return;
            }

            ClearButton(GetButton("WbsRenvatecButton"), "None");
            ClearButton(GetButton("AnteriorButton"));
            ClearButton(GetButton("PosteriorButton"));

            PublishWeightBearingShift();
        }

        /// <summary>
        /// Parts in fixed order renvatec, Levo, Dextro, degrees, apex; the grade comes from Tag, not
        /// Text, so the off state's "None" text is never sent. An empty degrees editor and blank
        /// apex are left out.
        /// </summary>
        private void PublishScoliosis()
        {
            List<string> values = new List<string>();

            if (NorroTra.Methods.GetBackColor(ScoliosisRenvatecButton) != Color.Gainsboro)
            {
                values.Add("renvatec=" + ScoliosisRenvatecButton.Tag.ToString());
            }

            if (NorroTra.Methods.GetBackColor(LevoButton) != Color.Gainsboro)
            {
                values.Add(LevoButton.Text);
            }

            if (NorroTra.Methods.GetBackColor(DextroButton) != Color.Gainsboro)
            {
                values.Add(DextroButton.Text);
            }

            // DegreesEditor is Nullable, so an empty editor holds DBNull and no degrees part is
            // written. A value of 15 gives "degrees=15".
            if (DegreesEditor.Value != DBNull.Value)
            {
                values.Add("degrees=" + DegreesEditor.Value.ToString());
            }

            if (ApexEditor.Text.Length > 0)
            {
                values.Add("apex=" + ApexEditor.Text);
            }

            UltraTextEditor txt = GetTextBox(Alignment, Scoliosis);
            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = Alignment,
                Code = Scoliosis,
                Value = values.AddCommas(true),
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Like ClearWeightBearingShift, but a filled degrees or apex value also triggers the
        /// reset. Both are emptied before publishing.
        /// </summary>
        private void ClearScoliosis()
        {
            bool show = false;

            string[] button_names = { "ScoliosisRenvatecButton", "LevoButton", "DextroButton" };
            foreach (string n in button_names)
            {
                UltraButton btn = GetButton(n);
                if (!new List<Color> { Color.Gainsboro, Color.LightGreen }.Contains(NorroTra.Methods.GetBackColor(btn)))
                {
                    show = true;
                }
            }

            if (!show)
            {
                if (DegreesEditor.Value != DBNull.Value || ApexEditor.Text.Length > 0)
                {
                    show = true;
                }
            }

            if (!show)
            {
                return;
            }

            ClearButton(GetButton("ScoliosisRenvatecButton"), "None");
            ClearButton(GetButton("LevoButton"));
            ClearButton(GetButton("DextroButton"));

            // With Loading false, this assignment raises DegreesEditor_ValueChanged, which returns
            // early because the value is DBNull.
            DegreesEditor.Value = DBNull.Value;
            ApexEditor.Text = "";

            PublishScoliosis();
        }

        /// <summary>
        /// The Value is the ADI Text, WNL, Increased or Decreased, unless the button is gray after
        /// cycling off.
        /// </summary>
        private void PublishAdi()
        {
            string value = "";

            UltraButton btn = GetButton("AdiWnlButton");
            if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
            {
                value = btn.Text;
            }

            UltraTextEditor txt = GetTextBox(Alignment, "ADI");

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = Alignment,
                Code = "ADI",
                Value = value,
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Only an ADI that is neither gray nor green is reset, to gray with Text "WNL", and then
        /// republished.
        /// </summary>
        private void ClearAdi()
        {
            bool show = false;

            string[] button_names = { "AdiWnlButton" };
            foreach (string n in button_names)
            {
                UltraButton btn = GetButton(n);
                if (!new List<Color> { Color.Gainsboro, Color.LightGreen }.Contains(NorroTra.Methods.GetBackColor(btn)))
                {
                    show = true;
                }
            }

            if (!show)
            {
                return;
            }

            ClearButton(GetButton("AdiWnlButton"), "WNL");

            PublishAdi();
        }

        /// <summary>
        /// Value "None" while FractureNoneButton is lit, "" once it is gray. TextEditor_Leave grays
        /// it whenever fracture notes are left.
        /// </summary>
        private void PublishFracture()
        {
            string value = "";

            UltraButton btn = GetButton("FractureNoneButton");
            if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
            {
                value = btn.Text;
            }

            UltraTextEditor txt = GetTextBox(VisibleOsseous, Fracture);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = VisibleOsseous,
                Code = Fracture,
                Value = value,
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Same single-button pattern. Typing uncovertebral notes does not gray the button.
        /// </summary>
        private void PublishUncovertebral()
        {
            string value = "";

            UltraButton btn = GetButton("UncovertebralNoneButton");
            if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
            {
                value = btn.Text;
            }

            UltraTextEditor txt = GetTextBox(VisibleOsseous, Uncovertebral);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = VisibleOsseous,
                Code = Uncovertebral,
                Value = value,
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Value "None" or "". HypertrophicNoneButton is a "*" default and is grayed when its notes
        /// editor is left.
        /// </summary>
        private void PublishHypertrophic()
        {
            string value = "";

            UltraButton btn = GetButton("HypertrophicNoneButton");
            if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
            {
                value = btn.Text;
            }

            UltraTextEditor txt = GetTextBox(VisibleOsseous, Hypertrophic);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = VisibleOsseous,
                Code = Hypertrophic,
                Value = value,
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Same single-button pattern for the neuroforamina None button and notes.
        /// </summary>
        private void PublishNeuroforamina()
        {
            string value = "";

            UltraButton btn = GetButton("NeuroforaminaNoneButton");
            if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
            {
                value = btn.Text;
            }

            UltraTextEditor txt = GetTextBox(VisibleOsseous, Neuroforamina);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = VisibleOsseous,
                Code = Neuroforamina,
                Value = value,
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Value "WNL" or "", since this button's neutral text is WNL.
        /// </summary>
        private void PublishFacets()
        {
            string value = "";

            UltraButton btn = GetButton("FacetsWnlButton");
            if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
            {
                value = btn.Text;
            }

            UltraTextEditor txt = GetTextBox(VisibleOsseous, Facets);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = VisibleOsseous,
                Code = Facets,
                Value = value,
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Same single-button pattern for spondylolysis.
        /// </summary>
        private void PublishSpondylolysis()
        {
            string value = "";

            UltraButton btn = GetButton("SpondylolysisNoneButton");
            if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
            {
                value = btn.Text;
            }

            UltraTextEditor txt = GetTextBox(VisibleOsseous, Spondylolysis);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = VisibleOsseous,
                Code = Spondylolysis,
                Value = value,
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Same single-button pattern for spondylolisthesis.
        /// </summary>
        private void PublishSpondylolisthesis()
        {
            string value = "";

            UltraButton btn = GetButton("SpondylolisthesisNoneButton");
            if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
            {
                value = btn.Text;
            }

            UltraTextEditor txt = GetTextBox(VisibleOsseous, Spondylolisthesis);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = VisibleOsseous,
                Code = Spondylolisthesis,
                Value = value,
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Value "WNL" or "". A green button is grayed when bone density notes are left.
        /// </summary>
        private void PublishBoneDensity()
        {
            string value = "";

            UltraButton btn = GetButton("BoneDensityWnlButton");
            if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
            {
                value = btn.Text;
            }

            UltraTextEditor txt = GetTextBox(VisibleOsseous, BoneDensity);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = VisibleOsseous,
                Code = BoneDensity,
                Value = value,
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Same single-button pattern for disc space narrowing.
        /// </summary>
        private void PublishDiscSpace()
        {
            string value = "";

            UltraButton btn = GetButton("DiscSpaceNoneButton");
            if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
            {
                value = btn.Text;
            }

            UltraTextEditor txt = GetTextBox(JointDisc, DiscSpace);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = JointDisc,
                Code = DiscSpace,
                Value = value,
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        /// <summary>
        /// Same single-button pattern for joint space narrowing.
        /// </summary>
        private void PublishJointSpace()
        {
            string value = "";

            UltraButton btn = GetButton("JointSpaceNoneButton");
            if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
            {
                value = btn.Text;
            }

            UltraTextEditor txt = GetTextBox(JointDisc, JointSpace);

            XraySeriesFinding xs = new XraySeriesFinding()
            {
                XraySeriesID = XraySeriesID,
                Category = JointDisc,
                Code = JointSpace,
                Value = value,
                Notes = txt.Text
            };
            OnValueChanged?.Invoke(this, new XraySeriesFindingEventArgs(xs));
        }

        #endregion

        #region Validation

        /// <summary>
        /// A conflict exists only while the grade is green WNL and any direction toggle is lit. For
        /// example, WNL plus Kyphosis shows the message and returns false. A Mild or worse grade
        /// with toggles passes.
        /// </summary>
        private bool ValidateLordosis()
        {
            if (IsWnl(LordRenvatecButton))
            {
                List<UltraButton> btns = new List<UltraButton>();

                btns.Add(IncreasedButton);
                btns.Add(DecreasedButton);
                btns.Add(LordosisButton);
                btns.Add(KyphosisButton);

                foreach (UltraButton btn in btns)
                {
                    if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
                    {
                        Methods.DisplayMsg("Please verify the values for Lordosis/Kyphosis", "");
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Fails when the grade is green None while Anterior or Posterior is lit.
        /// </summary>
        private bool ValidateWeightBearingShift()
        {
            if (IsWnl(WbsRenvatecButton))
            {
                List<UltraButton> btns = new List<UltraButton>();

                btns.Add(AnteriorButton);
                btns.Add(PosteriorButton);

                foreach (UltraButton btn in btns)
                {
                    if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
                    {
                        Methods.DisplayMsg("Please verify the values for Weight Bearing Shift", "");
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Besides the Levo and Dextro toggles, a green None grade also conflicts with degrees
        /// above 0 or any apex text. Degrees of exactly 0 are allowed.
        /// </summary>
        private bool ValidateScoliosis()
        {
            if (IsWnl(ScoliosisRenvatecButton))
            {
                List<UltraButton> btns = new List<UltraButton>();

                btns.Add(LevoButton);
                btns.Add(DextroButton);

                foreach (UltraButton btn in btns)
                {
                    if (NorroTra.Methods.GetBackColor(btn) != Color.Gainsboro)
                    {
                        Methods.DisplayMsg("Please verify the values for Scoliosis", "");
                        return false;
                    }
                }

                if ((DegreesEditor.Value != DBNull.Value && Convert.ToInt32(DegreesEditor.Value) > 0) || ApexEditor.Text.Length > 0)
                {
                    Methods.DisplayMsg("Please verify the values for Scoliosis", "");
                    return false;
                }
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Publishes scoliosis with the new apex. Unlike a degree change, this does not clear a
        /// green None grade, so that combination is left for ValidateScoliosis to report.
        /// </summary>
        private void ApexEditor_Leave(object sender, EventArgs e)
        {
            PublishScoliosis();
        }

        private void DegreesEditor_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while Initialize restores the stored degrees.
            if (Loading) return;
            // Emptying the editor returns here without publishing. The cleared degrees are sent
            // with the next scoliosis publish.
            if (DegreesEditor.Value == null || DegreesEditor.Value == DBNull.Value) return;

            // A nonzero angle cannot stand with a None grade, which ValidateScoliosis would
            // reject. The grade is therefore reset to off (Text "None", Tag "") before publishing.
            if (Convert.ToInt32(DegreesEditor.Value) != 0 && IsWnl(ScoliosisRenvatecButton))
            {
                ClearButton(ScoliosisRenvatecButton, "None");
            }

            PublishScoliosis();
        }

        /// <summary>
        /// Opens the notes dialog with note type "XrayImpression". A saved result replaces the
        /// editor text and publishes it under Category "Impressions".
        /// </summary>
        private void ImpressionsEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.ShowWaitCursor();
            EditNotes(ImpressionsEditor, "XrayImpression", "Impressions");
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Same as for Impressions, with note type "XrayRecommendation", published under Category
        /// "Recommendations".
        /// </summary>
        private void RecommendationsEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.ShowWaitCursor();
            EditNotes(RecommendationsEditor, "XrayRecommendation", "Recommendations");
            this.ShowDefaultCursor();
        }
    }
}
