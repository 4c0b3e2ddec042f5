/*
 * Lets the user view, create and edit one contact record, with two ways of saving it. Embedded in
 * a host, each field writes itself as it is edited: while ID is 0 the whole record is inserted
 * once Verify passes, and after that single fields are updated by the code held in each control's
 * Tag. After StandAlone, nothing is written until the toolbar Save inserts the full record.
 * Initialize must run first because it fills the type list and attaches the field handlers. The
 * Loading flag stops change handlers from firing while LoadRec fills the controls, and three
 * events tell the host about name changes, type changes and the first insert.
 */
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Extensions = CydeVo.Extensions;

namespace NorroTra.Modules.Setup;
public partial class ContactView : UserControl
{
    /// <summary>
    /// PopButton stays hidden here, and only AddNew makes it visible, so populating from a patient
    /// is offered only for new contacts.
    /// </summary>
    public ContactView()
    {
        InitializeComponent();
        Ultra.FormatToolbarManager(TbmMain, 0);
        TbmMain.Tools["save"].SharedProps.AppearancesSmall.Appearance.Image = Resources.save;
        TbmMain.Tools["cancel"].SharedProps.AppearancesSmall.Appearance.Image = Resources.times_square;
        PopButton.Appearance.Image = Methods.GetAppImage(Images.Fa.I34);
        PopButton.Visible = false;
    }
    /// <summary>
    /// Rebuilds the type list on every call, putting a row with ID 0 first so that records with no
    /// type still have something to show. Call it before LoadData or AddNew.
    /// </summary>
    public void Initialize()
    {
        TypeDataSource.Rows.Clear();
        TypeDataSource.Rows.Add(new object[] { 0, "<Unclassified>" });
        foreach (var item in TheUser.Location.GetContactTypes())
        {
            TypeDataSource.Rows.Add(new object[] { item.ID, item.Description });
        }
        // The ID 0 row is hidden so the user cannot pick it. LoadRec shows it again only for a
        // record whose type is 0.
        foreach (var row in TypeEditor.Rows)
        {
            if (row.GId() == 0)
            {
                row.Hidden = true;
            }
        }
        AddHandlers();
    }
    public event EventHandler<IdAndDescEventArgs>? OnNameChanged;
    public event EventHandler<IntEventArgs>? OnTypeChanged;
    public event EventHandler<IdAndDescEventArgs>? OnSave;
    /// <summary>
    /// 0 means the contact has not been stored yet. UpdateField checks this to choose between an
    /// insert and a field update, and replaces it with the ID returned by InsertContact.
    /// </summary>
    public int ID { get; set; }
    /// <summary>
    /// True only while LoadRec assigns values. The ValueChanged handlers for prefix, type and
    /// country check it and skip their work.
    /// </summary>
    private Boolean Loading { get; set; }
    private IUserInfo TheUser => Constants.TheUser;
    private Boolean IsStandAlone { get; set; }
    /// <summary>
    /// Gives 0 when nothing is selected. Values 0 and 1 both load the US state list, and any higher
    /// value loads the Canadian province list.
    /// </summary>
    private Int32 CountryID
    {
        get
        {
            return CountryEditor.Value != null ? (Int32)CountryEditor.Value : 0;
        }
    }
    /// <summary>
    /// From here on UpdateField returns at once, so edits are kept only when the toolbar Save
    /// succeeds.
    /// </summary>
    public void StandAlone()
    {
        IsStandAlone = true;
        ToolPanel.Visible = true;
    }
    /// <summary>
    /// The company is filled with a "&lt;New …&gt;" placeholder. Verify treats a company starting
    /// with "&lt;new" in any case as empty, so nothing is inserted until a first or last name is
    /// entered.
    /// </summary>
    public void AddNew(Int32 contactTypeId)
    {
        ID = 0;
        PopButton.Visible = true;
        var record = new Contact
        {
            ContactTypeID = contactTypeId,
            Company = string.Format("<New {0}>", TheUser.Location.GetContactType(contactTypeId)),
            State = TheUser.Location.State
        };
        LoadRec(record);
    }
    /// <summary>
    /// Sends the value of whichever editor has focus through UpdateField, the same path its own
    /// Leave handler would take.
    /// </summary>
    public void CheckUpdate()
    {
        CheckUpdate(ControlPanel);
    }
    /// <summary>
    /// Besides the shared field handlers, the name editors raise OnNameChanged and the zip editor
    /// looks up city and state.
    /// </summary>
    private void AddHandlers()
    {
        Methods.AddControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, null, PhoneEditor_Leave, MaskedEditor_Leave);
        CompanyEditor.Leave += NameEditor_Leave;
        FirstNameEditor.Leave += NameEditor_Leave;
        LastNameEditor.Leave += NameEditor_Leave;
        PrefixEditor.ValueChanged += PrefixEditor_ValueChanged;
        ZipEditor.Leave += ZipEditor_Leave;
    }
    /// <summary>
    /// Only controls whose exact type is UltraGroupBox, Panel or FlowLayoutPanel are searched
    /// inside. grpPrefix is a plain GroupBox, so PrefixEditor inside it is never reached here.
    /// </summary>
    private void CheckUpdate(Control container)
    {
        foreach (Control ctrl in container.Controls)
        {
            if (ctrl.GetType() == typeof(Infragistics.Win.Misc.UltraGroupBox) | ctrl.GetType() == typeof(Panel) | ctrl.GetType() == typeof(FlowLayoutPanel))
            {
                CheckUpdate(ctrl);
            }
            else if (ctrl.ContainsFocus)
            {
                if (ctrl.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor))
                {
                    UpdateField(ctrl.Tag.ToString(), ctrl.Text);
                }
                else if (ctrl.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor))
                {
                    UpdateField(ctrl.Tag.ToString(), ctrl.Text);
                }
                else if (ctrl.GetType() == typeof(PhoneEditor))
                {
                    UpdateField(ctrl.Tag.ToString(), ((PhoneEditor)ctrl).GetValue());
                }
                else if (ctrl.GetType() == typeof(Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit))
                {
                    UpdateField(ctrl.Tag.ToString(), ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)ctrl).Text);
                }
                else if (ctrl.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraCombo))
                {
                    UpdateField(ctrl.Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo)ctrl).Value);
                }
            }
        }
    }
    /// <summary>
    /// If no contact has this ID, the controls keep their old values, but ID has already been set
    /// to the requested value.
    /// </summary>
    public void LoadData(Int32 id)
    {
        ID = id;
        var data = TheUser.Location.GetContacts().Where(x => x.ID == ID);
        if (!data.Any())
        {
            return;
        }
        LoadRec(data.First());
    }
    private void LoadRec(Contact r)
    {
        Loading = true;
        // The placeholder row is visible only when the record's type is 0, so its text can be
        // displayed for such records.
        foreach (var row in TypeEditor.Rows)
        {
            if (row.GId() == 0)
            {
                row.Hidden = r.ContactTypeID != 0;
            }
        }
        TypeEditor.Value = r.ContactTypeID;
        CompanyEditor.Text = r.Company;
        AttnEditor.Text = r.Attn;
        // Adds a period so stored prefixes match the option values: "Dr" becomes "Dr.". This
        // changes the passed record, and an empty prefix is left as it is.
        if (r.Prefix.Length > 0)
        {
            if (!r.Prefix.EndsWith("."))
            {
                r.Prefix += ".";
            }
        }
        PrefixEditor.Value = r.Prefix;
        FirstNameEditor.Text = r.FirstName;
        LastNameEditor.Text = r.LastName;
        CountryEditor.Value = r.CountryID;
        // The state list is chosen before StateEditor.Value is set below, so the stored state is
        // looked up in the matching list.
        if (r.CountryID < 2)
        {
            StateEditor.DataSource = TheUser.Location.GetUsStateList();
        }
        else
        {
            StateEditor.DataSource = TheUser.Location.GetCaProvinceList();
        }
        AddressEditor.Text = r.Address;
        Address2Editor.Text = r.Address2;
        CityEditor.Text = r.City;
        StateEditor.Value = r.State;
        ZipEditor.Text = r.Zip;
        PhoneEditor.SetValue(r.Phone);
        FaxEditor.SetValue(r.Fax);
        EmailEditor.Text = r.Email;
        DirectAddressEditor.Text = r.DirectAddress;
        Loading = false;
    }
    /// <summary>
    /// The company wins whenever it is non-empty, even when it is the "&lt;New …&gt;" placeholder.
    /// Otherwise first and last name are joined: "Ann" and "Lee" give "Ann Lee", and an empty first
    /// name gives just "Lee".
    /// </summary>
    private String GetContactDesc()
    {
        if (CompanyEditor.Text.Length > 0)
        {
            return CompanyEditor.Text;
        }
        return string.Format("{0}{1}", FirstNameEditor.Text.Length > 0 ? FirstNameEditor.Text + " " : "", LastNameEditor.Text);
    }
    /// <summary>
    /// Fails only when the company is empty or a placeholder and both name fields are empty.
    /// </summary>
    private Boolean Verify()
    {
        if (CompanyEditor.Text == "" | CompanyEditor.Text.ToLower().StartsWith("<new"))
        {
            if (FirstNameEditor.Text == "" & LastNameEditor.Text == "")
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// While ID is 0, code and value are ignored and the insert is built from every control. OnSave
    /// fires once, with the new ID. Exceptions are shown through DisplayEx and are not rethrown.
    /// </summary>
    private void UpdateField(String code, Object value)
    {
        if (IsStandAlone)
        {
            return;
        }
        try
        {
            if (ID == 0)
            {
                if (Verify())
                {
                    var record = new Contact
                    {
                        ContactTypeID = (int)TypeEditor.Value,
                        Company = CompanyEditor.Text,
                        Attn = AttnEditor.Text,
                        Prefix = PrefixEditor.Value == null ? "" : PrefixEditor.Value.ToString(),
                        FirstName = FirstNameEditor.Text,
                        LastName = LastNameEditor.Text,
                        CountryID = (int)CountryEditor.Value,
                        Address = AddressEditor.Text,
                        Address2 = Address2Editor.Text,
                        City = CityEditor.Text,
                        State = StateEditor.Value.ToString(),
                        Zip = ZipEditor.Text,
                        Phone = PhoneEditor.GetValue(),
                        Fax = FaxEditor.GetValue(),
                        Email = EmailEditor.Text,
                        DirectAddress = DirectAddressEditor.Text
                    };
                    ID = TheUser.Location.InsertContact(record);
                    OnSave?.Invoke(this, new IdAndDescEventArgs(ID, GetContactDesc()));
                }
                return;
            }
            // After the record exists, a null value writes nothing.
            if (value == null)
            {
                return;
            }
            TheUser.Location.UpdateContactField(ID, code, value);
        }
        catch (Exception ex)
        {
            Methods.DisplayEx(ex, Name + ".UpdateField");
        }
    }
    /// <summary>
    /// Used by the stand-alone toolbar. It returns false without writing when Verify fails, so the
    /// form stays open. Otherwise it inserts a full record and stores the returned ID.
    /// </summary>
    private Boolean Save()
    {
        if (!Verify())
        {
            return false;
        }
        var r = new Contact
        {
            ContactTypeID = (int)TypeEditor.Value,
            Company = CompanyEditor.Text,
            Attn = AttnEditor.Text,
            Prefix = PrefixEditor.Value == null ? "" : PrefixEditor.Value.ToString(),
            FirstName = FirstNameEditor.Text,
            LastName = LastNameEditor.Text,
            CountryID = CountryID,
            Address = AddressEditor.Text,
            Address2 = Address2Editor.Text,
            City = CityEditor.Text,
            State = StateEditor.Value.ToString(),
            Zip = ZipEditor.Text,
            Phone = PhoneEditor.GetValue(),
            Fax = FaxEditor.GetValue(),
            Email = EmailEditor.Text,
            DirectAddress = DirectAddressEditor.Text
        };
        ID = TheUser.Location.InsertContact(r);
        return true;
    }
    private void PopulateFromPatient()
    {
        // A SelectedID of 0 means no patient was chosen.
        using (var selService = new SearchPresenter("Select Patient", "", "", true, null, null, null))
        {
            selService.Start("");
            if (selService.SelectedID == 0)
            {
                return;
            }
            var r = TheUser.Location.GetPatient(selService.SelectedID);
            if (r == null)
            {
                return;
            }
            // Records the user's access to this patient before its data is copied.
            TheUser.InsertUserPatientAccess(selService.SelectedID);
            // The placeholder company is cleared so that GetContactDesc falls back to the
            // patient's name.
            if (CompanyEditor.Text.ToLower().StartsWith("<new"))
            {
                CompanyEditor.Text = "";
            }
            FirstNameEditor.Text = r.FirstName.TitleCase();
            LastNameEditor.Text = r.LastName.TitleCase();
            // The country comes from the user's location, not from the patient.
            CountryEditor.Value = TheUser.Location.CountryID;
            if (TheUser.Location.CountryID < 2)
            {
                StateEditor.DataSource = TheUser.Location.GetUsStateList();
            }
            else
            {
                StateEditor.DataSource = TheUser.Location.GetCaProvinceList();
            }
            AddressEditor.Text = r.Address.TitleCase();
            Address2Editor.Text = r.Address2.TitleCase();
            CityEditor.Text = r.City.TitleCase();
            StateEditor.Value = r.State;
            ZipEditor.Text = r.Zip;
            PhoneEditor.SetValue(r.HomePhone.Length > 0 ? r.HomePhone : r.CellPhone);
            EmailEditor.Text = r.Email;
            // These assignments are made with Loading false, so PrefixEditor_ValueChanged runs
            // UpdateField. For an unsaved contact this is the point where the filled-in record is
            // inserted, since the names are set by then.
            if (r.Sex == "F")
            {
                PrefixEditor.Value = "Ms.";
            }
            else
            {
                PrefixEditor.Value = "Mr.";
            }
        }
    }

    /// <summary>
    /// Trims the text before storing it.
    /// </summary>
    private void TextEditor_Leave(Object sender, EventArgs e)
    {
        UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
    }

    private void PhoneEditor_Leave(Object sender, EventArgs e)
    {
        UpdateField(((Control)sender).Tag.ToString(), ((PhoneEditor)sender).GetValue());
    }

    private void MaskedEditor_Leave(Object sender, EventArgs e)
    {
        UpdateField(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Text);
    }

    private void ComboEditor_ValueChanged(Object sender, EventArgs e)
    {
        if (Loading)
        {
            return;
        }
        UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
    }

    /// <summary>
    /// Passes the combo's Value, which is the ID column, not the text shown.
    /// </summary>
    private void Combo_AfterCloseUp(Object sender, EventArgs e)
    {
        UpdateField(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo)sender).Value);
    }

    private void Combo_Leave(Object sender, EventArgs e)
    {
        UpdateField(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo)sender).Value);
    }

    /// <summary>
    /// Skipped for country 2, for zips shorter than 5 characters, and when a city is already
    /// entered. Only the first five characters are looked up: "12345-6789" becomes "12345". Code
    /// fills the city and Description fills the state, and neither is written here.
    /// </summary>
    private void ZipEditor_Leave(Object sender, EventArgs e)
    {
        if (CountryID == 2)
        {
            return;
        }
        if (ZipEditor.Text.Trim().Length < 5)
        {
            return;
        }
        if (CityEditor.Text.Trim().Length > 0)
        {
            return;
        }
        var resp = TheUser.GetCityState(ZipEditor.Text.Trim().Substring(0, 5));
        if (resp == null)
        {
            return;
        }
        CityEditor.Text = resp.Code;
        StateEditor.Value = resp.Description;
    }

    /// <summary>
    /// Raised only when there is a name to show. ID is still 0 for an unsaved contact.
    /// </summary>
    private void NameEditor_Leave(Object sender, EventArgs e)
    {
        if (GetContactDesc().Length > 0)
        {
            OnNameChanged?.Invoke(this, new IdAndDescEventArgs(ID, GetContactDesc()));
        }
    }

    private void PrefixEditor_ValueChanged(Object sender, EventArgs e)
    {
        if (Loading)
        {
            return;
        }
        UpdateField(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraOptionSet)sender).Value);
    }

    /// <summary>
    /// The event carries the contact's ID, not the newly chosen type.
    /// </summary>
    private void TypeEditor_ValueChanged(Object sender, EventArgs e)
    {
        if (Loading)
        {
            return;
        }
        OnTypeChanged?.Invoke(this, new IntEventArgs(ID));
    }

    /// <summary>
    /// When Save fails, the parent form stays open. The cursor is restored on every path.
    /// </summary>
    private void TbmMain_ToolClick(Object sender, ToolClickEventArgs e)
    {
        this.ShowWaitCursor();
        switch (e.Tool.Key)
        {
            case "save":
                if (!Save())
                {
                    break;
                }
                ParentForm.Close();
                break;
            case "cancel":
                ParentForm.Close();
                break;
        }
        this.ShowDefaultCursor();
    }

    /// <summary>
    /// Changes only which list the state editor offers. The current state value is left unchanged.
    /// </summary>
    private void CountryEditor_ValueChanged(Object sender, EventArgs e)
    {
        if (Loading)
        {
            return;
        }
        if (CountryID < 2)
        {
            StateEditor.DataSource = TheUser.Location.GetUsStateList();
        }
        else
        {
            StateEditor.DataSource = TheUser.Location.GetCaProvinceList();
        }
    }

    private void PopButton_Click(Object sender, EventArgs e)
    {
        PopulateFromPatient();
    }
    /// <summary>
    /// Handlers added through AddControlEvents are removed only when disposing and components
    /// exists.
    /// </summary>
    protected override void Dispose(Boolean disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
            Methods.RemoveControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, null, PhoneEditor_Leave, MaskedEditor_Leave);
        }
        base.Dispose(disposing);
    }
}
