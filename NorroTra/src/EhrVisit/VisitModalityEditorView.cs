/*
 * Edits one modality entry of a visit. LoadData fills the editors from a VisitModality and sets up
 * the location list, and GetVisitModality builds a new VisitModality from the current editor
 * state. Initialize must run before LoadData, because it stores the data access object that
 * LoadData, Reset and the traction checks query. Locations picked in the region, vertebral
 * segment, listings or special traction editors all flow into MyLocations, and LoadValues mirrors
 * that list into ValueEditor and the selectors. OnValueChanged then tells the host. The Loading
 * flag is true during construction and during LoadData, so goal, performed and do-not-bill
 * handlers ignore changes made by code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.TreatmentPlan;

namespace NorroTra.Modules.EhrVisit;

public partial class VisitModalityEditorView : UserControl, IVisitModalityEditorView
{
    /// <summary>
    /// Loading stays true until Initialize clears it, so guarded handlers ignore events raised
    /// while the designer controls and the goal list are being set up.
    /// </summary>
    public VisitModalityEditorView() : base()
    {
        InitializeComponent();
        Loading = true;
    }

    #region " Properties "

    private IEhrDataAccess Db { get; set; }
    public int PatientCaseID { get; set; }
    public int TherapyLogID { get; set; }

    private string Gender { get; set; }

    public bool Loading { get; set; }

    public int ID { get; set; }

    private int ModalityID { get; set; }

    private string ModalityName { get; set; }

    private string UnitType { get; set; }

    /// <summary>
    /// The custom text follows a "|" separator only when it is non-empty. LoadData splits a stored
    /// string back on that separator, taking the first part as locations and the second as custom
    /// text.
    /// </summary>
    public string Locations => MyLocations.AddCommas().ToString() + (CustomEditor.TextValues.Length > 0 ? "|" : "") + CustomEditor.TextValues;

    public string Value
    {
        get
        {
            // A value is produced only for mechanical traction with a non-empty units entry: units
            // "20" with type "lbs" gives "20 lbs". In every other case the value is empty.
            if (IsMechanicalTraction & UnitsEditor.Text.Length > 0)
            {
                return (UnitsEditor.Text + " " + UnitTypeEditor.Text).Trim();
            }
            else
            {
                return "";
            }
        }
    }

    public int Units
    {
        get
        {
            // Minutes text is converted only when it is non-empty and numeric; anything else
            // yields 0, which LoadData treats as no units and leaves the editor blank.
            if (MinutesEditor.Text.Length > 0 && MinutesEditor.Text.IsNumeric())
            {
                return Convert.ToInt32(MinutesEditor.Text);
            }
            else
            {
                return 0;
            }
        }
    }

    private string CptCode { get; set; }

    private string Notes { get; set; }

    public string Goals => GoalsEditor.Selected.AddCommas();

    private List<string> MyLocations { get; set; }

    private bool Performed => PerformedEditor.Checked;

    public bool DoNotBill => DoNotBillEditor.Checked;

    /// <summary>
    /// Both traction checks query Db on every read. They need Db from Initialize and the modality
    /// fields from LoadData, and LoadData reads them several times.
    /// </summary>
    private bool IsSpecialTraction => Db.IsSpecialTraction(ModalityID);
    private bool IsMechanicalTraction => Db.IsMechanicalTraction(ModalityName, ModalityID);
    #endregion

    /// <summary>
    /// Performed is not a constructor argument, so it is set through the initializer.
    /// </summary>
    public VisitModality GetVisitModality()
    {
        return new VisitModality(ID, ModalityID, ModalityName, Units, UnitType, Value, Locations, CptCode, Goals, Notes, DoNotBill) { Performed = Performed };
    }

    #region " Methods, Functions "

    /// <summary>
    /// Stores the data access object and gender, configures the toolbar and delete button, and
    /// fills the fixed goal list. Goal events are attached only after the items are added, and
    /// Loading is released last.
    /// </summary>
    public void Initialize(IEhrDataAccess db, string gender, string ReturnTo = "", bool ShowClose = false, bool ShowDelete = true)
    {
        Db = db;
        Gender = gender;
        Ultra.FormatToolbarManager(TbmMain, 0);
        ReturnToLogButton = (ButtonTool)TbmMain.Tools["return"];
        TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Fa.Sign_out);
        TbmMain.Tools["close"].SharedProps.Caption = "";
        DeleteButton.Appearance.Image = Methods.GetAppImage(Images.Fa.Trash);
        DeleteButton.Visible = ShowDelete;
        // An empty ReturnTo hides the return tool; otherwise "Therapy Log" becomes the caption
        // "Return to Therapy Log".
        if (ReturnTo.Length == 0)
            ReturnToLogButton.SharedProps.Visible = false;
        else
        {
            ReturnToLogButton.SharedProps.Caption = "Return to " + ReturnTo;
            ReturnToLogButton.SharedProps.Visible = true;
        }
        TbmMain.Tools["close"].SharedProps.Visible = ShowClose;
        GoalsEditor.ClearItems();
        GoalsEditor.AddItem("Reduce Pain");
        GoalsEditor.AddItem("Reduce Swelling / Edema");
        GoalsEditor.AddItem("Reduce Muscle Spasm");
        GoalsEditor.AddItem("Reduce Inflammation");
        GoalsEditor.AddItem("Reduce Adhesions");
        GoalsEditor.AddItem("Reduce Nerve Impingement");
        GoalsEditor.AddItem("Increase Flexibility / ROM");
        GoalsEditor.AddItem("Increase Circulation");
        GoalsEditor.AddItem("Increase Disc Space");
        GoalsEditor.AddItem("Increase Neuroforaminal Space");
        GoalsEditor.AddItem("Improve Balance");
        GoalsEditor.AddItem("Improve Proprioception");
        GoalsEditor.AddItem("Improve Posture");
        GoalsEditor.AddItem("Improve Coordination");
        GoalsEditor.OnItemSelected += GoalsEditor_ValueChanged;
        GoalsEditor.OnItemDeselected += GoalsEditor_ValueChanged;
        Loading = false;
    }

    /// <summary>
    /// Loading is held true for the whole load so the programmatic checkbox and goal changes below
    /// raise no events to the host.
    /// </summary>
    public void LoadData(VisitModality vm, string listings, bool ShowPerformed, string PatientIdentifier = "")
    {
        Loading = true;
        TitleLabel.Text = vm.Name + (PatientIdentifier.Length > 0 ? " - " + PatientIdentifier : "");
        ID = vm.ID;
        ModalityID = vm.ModalityID; ModalityName = vm.Name;
        // When the entry carries no name but has a modality ID, the name is looked up, because the
        // mechanical traction check uses it.
        if (ModalityName.Length == 0 && ModalityID > 0)
            ModalityName = Db.GetModalityName(ModalityID);
        UnitType = vm.UnitType;
        CptCode = vm.CptCode;
        Notes = vm.Notes;
        PerformedEditor.Visible = ShowPerformed;
        // Reset runs before MyLocations is rebuilt, so no values from the previous entry survive
        // into this one.
        Reset();
        MyLocations = new List<string>();
        if (vm.Locations.Length > 0)
        {
            // Special traction keeps the whole first segment as one entry, which LoadValues may
            // format. Other modalities split it on commas: "C5,C6|note" gives ["C5","C6"] with
            // custom text "note".
            var items = vm.Locations.RemovePipes();
            if (IsSpecialTraction)
            {
                MyLocations.Add(items[0]);
            }
            else
            {
                foreach (string i in items[0].RemoveCommas())
                    MyLocations.Add(i);
            }

            if (items.Count > 1)
                CustomEditor.TextValues = items[1];
        }
        if (UnitType == "min")
            UnitTypeLabel.Text = "Minutes";
        MinutesEditor.DataSource = Db.GetTpModalityUnits(vm.ModalityID);
        // A stored unit count of 0 leaves the minutes editor blank, as Reset left it.
        if (vm.Units > 0)
            MinutesEditor.Text = vm.Units.ToString();
        PerformedEditor.Checked = vm.Performed;
        DoNotBillEditor.Checked = vm.DoNotBill;
        UnitPanel.Visible = IsMechanicalTraction;
        if (IsMechanicalTraction)
        {
            // The stored value is split on spaces. The last token becomes the unit type and the
            // rest are rejoined as units: "5 to 10 kg" gives units "5 to 10" and type "kg". A
            // single token sets only the units, and the type then defaults to "lbs".
            var items = vm.Value.RemoveSpaces();
            if (items.Count == 1)
            {
                UnitsEditor.Text = items[0];
            }
            else if (items.Count > 1)
            {
                UnitTypeEditor.Text = items[items.Count - 1];
                var v = "";
                for (int i = 0, loopTo = items.Count - 2; i <= loopTo; i++)
                    v += (v.Length > 0 ? " " : "") + items[i];
                UnitsEditor.Text = v;
            }

            if (UnitTypeEditor.Text == "")
                UnitTypeEditor.Text = "lbs";
        }

        // Special traction shows only the traction tab. A fresh traction view is built on each
        // load, and any previous one is removed and disposed first, so only the newest instance is
        // hosted and subscribed.
        if (IsSpecialTraction)
        {
            foreach (var tab in TabControl.Tabs)
            {
                if (tab.Key != "traction")
                    tab.Visible = false;
            }

            TabControl.Tabs["traction"].Visible = true;

            if (!(SpecialTraction is null))
            {
                TabControl.Tabs["traction"].TabPage.Controls.Clear();
                SpecialTraction.Dispose();
                SpecialTraction = null;
            }

            SpecialTraction = new TpSpecialTractionView();
            TabControl.Tabs["traction"].TabPage.Controls.Add(SpecialTraction);
            SpecialTraction.Dock = DockStyle.Fill;
            SpecialTraction.Initialize(Locations);
            SpecialTraction.OnValueChanged += SpecialTraction_ValueChanged;
        }
        else
        {
            // For other modalities every tab except traction is shown. The listings tab is hidden
            // when no listings are passed, and the region editor is seeded with the first location
            // only.
            foreach (var tab in TabControl.Tabs)
                tab.Visible = true;
            TabControl.Tabs["traction"].Visible = false;
            string l = "";
            if (MyLocations.Count > 0)
                l = MyLocations[0];
            RegionEditor.Initialize(Db, Gender, l);
            if (listings.Length <= 0)
            {
                TabControl.Tabs["list"].Visible = false;
            }
            else
            {
                ListingsEditor.Text = listings;
            }

            VertSegView1.Initialize(MyLocations, false);
            TabControl.SelectedTab = TabControl.Tabs["region"];
        }


        // Goals are selected while Loading is true, so GoalsEditor_ValueChanged returns without
        // notifying the host.
        foreach (string g in vm.Goals.RemoveCommas())
            GoalsEditor.SelectItem(g);
        LoadValues();
        Loading = false;
    }

    /// <summary>
    /// Clears the editors before a load. It leaves the do-not-bill box alone because LoadData sets
    /// it afterwards.
    /// </summary>
    private void Reset()
    {
        ValueEditor.UndoVisible = true;
        ValueEditor.TextValues = "";
        CustomEditor.TextValues = "";
        MinutesEditor.Text = "";
        UnitsEditor.Text = "";
        UnitTypeEditor.Value = "";
        PerformedEditor.Checked = false;
        GoalsEditor.ClearSelected();

        // LOAD REGION EDITOR
        RegionEditor.Initialize(Db, Gender, "");

        // LOAD LISTINGS EDITOR
        ListingsEditor.Text = "";

        // LOAD VERTEBRAL SEGMENT EDITOR
        VertSegView1.ClearAll();
    }

    /// <summary>
    /// For special traction, an empty list returns early. A first entry containing "{" is shown as
    /// formatted, read-only text with undo hidden. Otherwise the list is shown comma-joined, and
    /// for other modalities each location is reselected in both pickers.
    /// </summary>
    private void LoadValues()
    {
        if (IsSpecialTraction)
        {
            if (MyLocations.Count == 0)
                return;
            if (MyLocations[0].Contains("{"))
            {
                ValueEditor.TextReadOnly = true;
                ValueEditor.UndoVisible = false;
                string loc = "";
                ValueEditor.TextValues = Formatting.GetSpecialTractionText(MyLocations[0], true, ref loc);
                return;
            }
        }

        ValueEditor.TextValues = MyLocations.AddCommas().ToString();
        if (!IsSpecialTraction)
        {
            foreach (string item in MyLocations)
            {
                RegionEditor.SelectItem(item);
                VertSegView1.SelectItem(item);
            }
        }
    }

    /// <summary>
    /// Refreshes the display first so the host sees a consistent view when it handles
    /// OnValueChanged.
    /// </summary>
    private void WriteValues()
    {
        LoadValues();
        OnValueChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// The duplicate check ignores case: adding "c5" while "C5" is present does nothing and raises
    /// no event.
    /// </summary>
    private void AddItem(string value)
    {
        if (!MyLocations.Where(x => x.ToLower() == value.ToLower()).Any())
        {
            MyLocations.Add(value);
            WriteValues();
        }
    }

    /// <summary>
    /// Walks backward so RemoveAt does not skip the next entry, and removes every case-insensitive
    /// match. WriteValues runs even when nothing matched.
    /// </summary>
    private void RemoveItem(string value)
    {
        for (int i = MyLocations.Count - 1; i >= 0; i += -1)
        {
            if (MyLocations[i].ToLower() == value.ToLower())
                MyLocations.RemoveAt(i);
        }

        WriteValues();
    }

    #endregion
    #region " Events and Handler "

    /// <summary>
    /// Raised for any edit the host should pick up; the events below carry specific values instead.
    /// </summary>
    public event EventHandler OnValueChanged;

    public event EventHandler<TextEventArgs> OnListingsChanged;

    /// <summary>
    /// Both carry the new checked state together with this entry's ID.
    /// </summary>
    public event EventHandler<BoolEventArgs> OnPerformed;

    public event EventHandler<BoolEventArgs> OnDoNotBill;

    public event EventHandler<IdEventArgs> OnDelete;

    public event EventHandler OnComplete;
    /// <summary>
    /// The traction view reports its whole state as one string, so it replaces the list instead of
    /// adding to it.
    /// </summary>
    private void SpecialTraction_ValueChanged(object sender, TextEventArgs e)
    {
        MyLocations.Clear();
        MyLocations.Add(e.Value);
        LoadValues();
        OnValueChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Clears every location source, so the pickers and the traction view agree with the empty
    /// list.
    /// </summary>
    private void ValueEditor_OnClear(object sender, EventArgs e)
    {
        MyLocations.Clear();
        SpecialTraction?.ClearAll();
        RegionEditor.DeselectAll();
        VertSegView1.DeselectAll();
        WriteValues();
    }

    /// <summary>
    /// Removes the most recently added location, since AddItem appends to the end.
    /// </summary>
    private void ValueEditor_OnUndo(object sender, EventArgs e)
    {
        if (MyLocations.Count > 0)
        {
            MyLocations.RemoveAt(MyLocations.Count - 1);
            WriteValues();
        }
    }

    private void RegionEditor_OnAddItem(object sender, TextEventArgs e)
    {
        AddItem(e.Value);
    }

    private void RegionEditor_OnRemoveItem(object sender, TextEventArgs e)
    {
        RemoveItem(e.Value);
    }

    /// <summary>
    /// When the region editor reloads its list, the current locations are selected again so its
    /// state matches MyLocations.
    /// </summary>
    private void RegionEditor_OnListLoad(object sender, EventArgs e)
    {
        foreach (string item in MyLocations)
            RegionEditor.SelectItem(item);
    }

    /// <summary>
    /// Each comma-separated listing goes through AddItem, so duplicates are skipped and each new
    /// item raises OnValueChanged separately.
    /// </summary>
    private void SelectListingsButton_Click(object sender, EventArgs e)
    {
        foreach (string listing in ListingsEditor.Text.RemoveCommas())
            AddItem(listing);
    }

    private void ListingsEditor_Leave(object sender, EventArgs e)
    {
        OnListingsChanged?.Invoke(this, new TextEventArgs(ListingsEditor.Text));
    }

    private void ClearListingsButton_Click(object sender, EventArgs e)
    {
        ListingsEditor.Text = "";
        OnListingsChanged?.Invoke(this, new TextEventArgs(ListingsEditor.Text));
    }

    private void VertSegView1_OnAddItem(object sender, TextEventArgs e)
    {
        AddItem(e.Value);
    }

    private void VertSegView1_OnRemoveItem(object sender, TextEventArgs e)
    {
        RemoveItem(e.Value);
    }

    /// <summary>
    /// Selecting all text on entry and on click lets typing replace the value; the same pattern is
    /// used for the unit editors below.
    /// </summary>
    private void MinutesEditor_Enter(object sender, EventArgs e)
    {
        MinutesEditor.SelectAll();
    }

    private void MinutesEditor_MouseClick(object sender, MouseEventArgs e)
    {
        MinutesEditor.SelectAll();
    }

    private void MinutesEditor_Leave(object sender, EventArgs e)
    {
        OnValueChanged?.Invoke(this, EventArgs.Empty);
    }

    private void UnitTypeEditor_Enter(object sender, EventArgs e)
    {
        UnitTypeEditor.SelectAll();
    }

    private void UnitTypeEditor_MouseClick(object sender, MouseEventArgs e)
    {
        UnitTypeEditor.SelectAll();
    }

    private void UnitTypeEditor_Leave(object sender, EventArgs e)
    {
        OnValueChanged?.Invoke(this, EventArgs.Empty);
    }

    private void UnitsEditor_Enter(object sender, EventArgs e)
    {
        UnitsEditor.SelectAll();
    }

    private void UnitsEditor_MouseClick(object sender, MouseEventArgs e)
    {
        UnitsEditor.SelectAll();
    }

    private void UnitsEditor_Leave(object sender, EventArgs e)
    {
        OnValueChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// The host handler may take time, so a wait cursor is shown around it.
    /// </summary>
    private void GoalsEditor_ValueChanged(object sender, TextEventArgs e)
    {
        if (Loading)
            return;
        this.ShowWaitCursor();
        OnValueChanged?.Invoke(this, EventArgs.Empty);
        this.ShowDefaultCursor();
    }

    /// <summary>
    /// Raised only for user changes; during LoadData the Loading guard suppresses it.
    /// </summary>
    private void PerformedEditor_CheckedChanged(object sender, EventArgs e)
    {
        if (Loading)
            return;
        OnPerformed?.Invoke(this, new BoolEventArgs(PerformedEditor.Checked, ID));
    }

    private void DoNotBillEditor_CheckedChanged(object sender, EventArgs e)
    {
        if (Loading)
            return;
        OnDoNotBill?.Invoke(this, new BoolEventArgs(DoNotBillEditor.Checked, ID));
    }

    private void CustomEditor_OnClear(object sender, EventArgs e)
    {
        CustomEditor.TextValues = "";
        OnValueChanged?.Invoke(this, EventArgs.Empty);
    }

    private void CustomEditor_Leave(object sender, EventArgs e)
    {
        OnValueChanged?.Invoke(this, EventArgs.Empty);
    }

    private void DeleteButton_Click(object sender, EventArgs e)
    {
        this.ShowWaitCursor();
        OnDelete?.Invoke(this, new IdEventArgs(ID));
        this.ShowDefaultCursor();
    }

    /// <summary>
    /// Both the return and close tools raise the same OnComplete event, so the host cannot tell
    /// which one was clicked.
    /// </summary>
    private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
    {
        string key = e.Tool.Key;
        if (key == "return" || key == "close")
        {
            OnComplete?.Invoke(this, EventArgs.Empty);
        }
    }

    #endregion



}
