/*
 * Lists every form template merged with the current location's facility forms in a grid, and lets
 * the user turn forms on or off, toggle intake, edit descriptions and edit the text of each merge
 * field. Initialize calls LoadData to build the grid. Activating a row runs LoadRec, which loads
 * that row's fields, adds one tab per merge field and shows the first field's data. Switching tabs
 * shows another field, and edits reach the database through SaveFieldData, which first creates the
 * facility form when the row has none. The Loading flag stops programmatic text changes from being
 * saved, and FacilityFormFieldID or FormTemplateFieldID records which field is on screen.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Html;

namespace NorroTra.Modules.Setup {
    public partial class FormsSetupView : UserControl, ISetupView {
        /// <summary>
        /// Both editors are built here and docked to fill the shared tab page, so only their
        /// Visible flags decide which one shows. Loading starts true so that no text change can
        /// save anything before a row has been loaded.
        /// </summary>
        public FormsSetupView() {
            InitializeComponent();
            HtmlView = new HtmlOnlyView();
            HtmlView.Initialize(false, false, false, false);
            HtmlView.ShowBasicTools(true);
            HtmlView.Dock = DockStyle.Fill;
            HtmlView.OnSave += HtmlView_OnSave;
            TextEditor = new TextEditor() {Multiline = true};
            TextEditor.Dock = DockStyle.Fill;
            TextEditor.Margin = new Padding(10);
            TextEditor.OnTextEditorChanged += TextEditor_OnTextEditorChanged;
            TabControlPage.Controls.Add(HtmlView);
            TabControlPage.Controls.Add(TextEditor);
            Loading = true;
        }

        /// <summary>
        /// Call once after construction. It loads the grid with the default id of -1, so no row is
        /// highlighted. The closing handler it attaches does nothing.
        /// </summary>
        public void Initialize(string key, Form parentForm) {
            Key = key;
            parentForm.FormClosing += ParentForm_FormClosing;
            LoadData();
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e) {
        }

        #region VARIABLES / PROPERTIES
        public string Key { get; private set; }
        private bool Loading { get; set; }
        private HtmlOnlyView HtmlView;
        private TextEditor TextEditor;

        /// <summary>
        /// The user's location owns the facility forms; every insert, update and delete below is
        /// followed by MyLoc.LoadFacilityForms().
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// These four properties read the grid's active row and fall back to 0, "" or false when no
        /// row is active.
        /// </summary>
        private int FormTemplateID => ListGrid.ActiveRow == null ? 0 : ListGrid.ActiveRow.GFormTemplateID();
        private int FacilityFormID => ListGrid.ActiveRow == null ? 0 : ListGrid.ActiveRow.GFacilityFormID();
        private string Description => ListGrid.ActiveRow == null ? "" : ListGrid.ActiveRow.GDescription();
        private bool KioskOnly => ListGrid.ActiveRow != null && ListGrid.ActiveRow.GKioskOnly();
        /// <summary>
        /// Filled by LoadRec and null until the first row is activated. The list holds the fields
        /// of whichever source, facility form or template, LoadRec used.
        /// </summary>
        private List<FormTemplateField>? FormTemplateFields { get; set; }
        private List<FacilityFormField>? FacilityFormFields { get; set; }
        /// <summary>
        /// Together with FormTemplateFieldID this names the field whose data is on screen; LoadRec
        /// and the tab handler set one of the pair and zero the other. SaveFieldData writes only
        /// through FacilityFormFieldID.
        /// </summary>
        private int FacilityFormFieldID { get; set; }
        private int FormTemplateFieldID { get; set; }
        #endregion

        #region FUNCTIONS

        /// <summary>
        /// When called off the UI thread, the call is marshalled onto it with the same id and
        /// returns there.
        /// </summary>
        private delegate void LoadDataDelegate(int id);
        private void LoadData(int id = -1) {
            if (InvokeRequired) {
                Invoke(new LoadDataDelegate(LoadData), id);
                return;
            }

            // Active and IntakeDisplay are blank text columns that exist only to carry the cell
            // button images set in ListGrid_InitializeRow. TemplateDescription receives the same
            // value as Description.
            DataTable dt = new DataTable();
            dt.Columns.Add("FormTemplateID", typeof(int));
            dt.Columns.Add("FacilityFormID", typeof(int));
            dt.Columns.Add("Active");
            dt.Columns.Add("Description");
            dt.Columns.Add("TemplateDescription");
            dt.Columns.Add("Intake", typeof(bool));
            dt.Columns.Add("IntakeDisplay");
            dt.Columns.Add("WitnessSig", typeof(bool));
            dt.Columns.Add("KioskOnly", typeof(bool));

            using (FormBp formBp = new FormBp(TheUser.ConnectionString)) {
                /*************************/
                /** Forms By Assignment **/
                /*************************/
                List<FormTemplate> ts = formBp.GetFormTemplates();
                // A template gets a new FacilityForm built from it only when no existing facility
                // form has a matching Description (compared with IsEqual). Example: facility form
                // "Consent" plus templates "Consent" and "Release" gives two rows, the existing
                // Consent and a Release row built from the template.
                List<FacilityForm> fs = MyLoc.GetFacilityForms();
                foreach (FormTemplate t in ts) {
                    if (!fs.Any(x => x.Description.IsEqual(t.Description))) {
                        fs.Add(new FacilityForm(t));
                    }
                }
                // Rows are added sorted by description, so grid order does not follow template or
                // facility form order.
                foreach (FacilityForm f in fs.OrderBy(x => x.Description)) {
                    dt.Rows.Add(f.FormTemplateID, f.ID, "", f.Description, f.Description, f.Intake, "", f.WitnessSig, f.KioskOnly);
                }
            }

            /**********************/
            /** Load Information **/
            /**********************/
            ListGrid.SetGridDt(dt);

            /********************/
            /** Highlight Form **/
            /********************/
            if (id <= 0) {
                return;
            }
            // Only the first row whose FacilityFormID equals id is activated. Activation raises
            // AfterRowActivate, which runs LoadRec for that row.
            foreach (UltraGridRow row in ListGrid.Rows) {
                if (row.GFacilityFormID() != id) {
                    continue;
                }
                row.Activate();
                break;
            }

        }
        /// <summary>
        /// Loading stays true for the whole rebuild, so tab changes caused by Tabs.Add and text
        /// assignments made here do not save. Each exit path sets it back to false.
        /// </summary>
        private void LoadRec() {
            Loading = true;
            if (FormTemplateFields == null) {
                FormTemplateFields = new List<FormTemplateField>();
            }
            else {
                FormTemplateFields.Clear();
            }

            if (FacilityFormFields == null) {
                FacilityFormFields = new List<FacilityFormField>();
            }
            else {
                FacilityFormFields.Clear();
            }

            TabMain.Tabs.Clear();

            using (FormBp formBp = new FormBp(TheUser.ConnectionString)) {
                // A row that already has a facility form shows that form's fields. Otherwise the
                // template's fields are shown, and they are saved only after SaveFieldData creates
                // the facility form.
                if (FacilityFormID > 0) {
                    FacilityFormFields.AddRange(formBp.GetFacilityFormFields(FacilityFormID));
                    // With no fields the tab strip is hidden and the editors keep whatever they
                    // last showed.
                    if (FacilityFormFields.Count == 0) {
                        TabMain.Visible = false;
                        Loading = false;
                        return;
                    }

                    TabMain.Visible = true;

                    int i = 0;
                    // Only fields with Merge set get a tab, keyed by Code so that later lookups
                    // can find the field again. Only the first tab's data is fetched here.
                    // Example: fields A (merge), B (not merge) and C (merge) give tabs A and C,
                    // with A's data shown.
                    foreach (FacilityFormField f in FacilityFormFields.Where(x => x.Merge)) {
                        TabMain.Tabs.Add(f.Code, f.Description);
                        if (i == 0) {
                            string data = formBp.GetFacilityFormFieldData(f.ID);
                            FacilityFormFieldID = f.ID;
                            FormTemplateFieldID = 0;

                            // TextType "html" selects the HTML view; any other value uses the
                            // plain text editor. Saved() follows the load, as it does after a
                            // successful save in HtmlView_OnSave.
                            if (f.TextType == "html") {
                                TextEditor.Visible = false;
                                HtmlView.Visible = true;
                                HtmlView.LoadHtml(data);
                                HtmlView.Saved();
                            }
                            else {
                                TextEditor.Visible = true;
                                HtmlView.Visible = false;
                                TextEditor.Text = data;
                            }

                        }

                        i += 1;
                    }
                    Loading = false;
                }
                else {
                    // Mirrors the facility branch, but records a template field id and sets
                    // FacilityFormFieldID to 0.
                    FormTemplateFields.AddRange(formBp.GetFormTemplateFields(FormTemplateID));
                    if (FormTemplateFields.Count == 0) {
                        TabMain.Visible = false;
                        Loading = false;
                        return;
                    }

                    TabMain.Visible = true;

                    int i = 0;
                    foreach (FormTemplateField f in FormTemplateFields.Where(x => x.Merge)) {
                        TabMain.Tabs.Add(f.Code, f.Description);
                        if (i == 0) {
                            string data = formBp.GetFormTemplateFieldData(f.ID);
                            FacilityFormFieldID = 0;
                            FormTemplateFieldID = f.ID;

                            if (f.TextType == "html") {
                                TextEditor.Visible = false;
                                HtmlView.Visible = true;
                                HtmlView.LoadHtml(data);
                                HtmlView.Saved();
                            }
                            else {
                                TextEditor.Visible = true;
                                HtmlView.Visible = false;
                                TextEditor.Text = data;
                            }

                        }

                        i += 1;
                    }
                    Loading = false;
                }
            }
        }
        /// <summary>
        /// Returns true only when the data was written to a facility form field. It returns false
        /// when an exception was shown or when no facility field is selected. A row with no
        /// facility form first gets one inserted from its template, description, intake and kiosk
        /// values; the new id is written back to the row, and the new form's field with the same
        /// Code as the selected tab becomes the target.
        /// </summary>
        private bool SaveFieldData(string data) {
            try {
                using (FormBp formBp = new FormBp(TheUser.ConnectionString)) {
                    int facilityFormID = FacilityFormID;
                    if (facilityFormID == 0) {
                        facilityFormID = formBp.InsertFacilityForm(MyLoc.ID, FormTemplateID, Description, ListGrid.ActiveRow.GIntake(), KioskOnly);
                        MyLoc.LoadFacilityForms();
                        ListGrid.ActiveRow.SetGridRowValue("FacilityFormID", facilityFormID);
                        // The new form's fields are appended to the list, so lookups by tab Code
                        // in the tab handler find them.
                        FacilityFormFields.AddRange(formBp.GetFacilityFormFields(facilityFormID));
                        if (TabMain.SelectedTab != null) {
                            var fs = FacilityFormFields.Where(x => x.Code == TabMain.SelectedTab.Key);
                            if (fs.Any()) {
                                FacilityFormFieldID = fs.First().ID;
                                FormTemplateFieldID = 0;
                            }
                        }
                    }

                    // If no field with the selected tab's Code was found, FacilityFormFieldID is
                    // not set here and nothing is written.
                    if (FacilityFormFieldID > 0) {
                        formBp.UpdateFacilityFormFieldData(FacilityFormFieldID, data);
                        return true;
                    }
                }
            }
            catch (Exception ex) {
                Methods.DisplayEx(ex, "FormsSetupView.SaveFieldData");
            }

            return false;
        }
        #endregion

        #region EVENTS
        /// <summary>
        /// Each row activation rebuilds the tabs and editors for the new row, with the wait cursor
        /// shown during the reload.
        /// </summary>
        private void ListGrid_AfterRowActivate(object sender, EventArgs e) {
            this.ShowWaitCursor();
            LoadRec();
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// All columns are hidden and then only Active, Description and IntakeDisplay are shown;
        /// the hidden columns still supply the values the row extension methods read.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridLayout layout = e.Layout;
            var band = layout.Bands[0];

            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;

            band.HideGridCols();
            band.ShowGridCols("Active", "Description", "IntakeDisplay");
            band.FormatFuncCol("Active", "Active");
            band.FormatFuncCol("IntakeDisplay", "Intake");

            ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).SizeUltraGrid(false, true, true, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
        }
        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e) {
            // The Active button shows a checked square when the row has a facility form. Rows
            // without one get a read-only Description and an editable intake cell, and no intake
            // image is set for them.
            e.Row.SetCellButtonImage("Active", e.Row.GFacilityFormID() > 0 ? Properties.Resources.check_square : Properties.Resources.square);
            if (e.Row.GFacilityFormID() == 0) {
                e.Row.SetCellActivation(Activation.NoEdit, "Description");
                e.Row.SetCellActivation(Activation.AllowEdit, "IntakeDisplay");
                return;
            }

            // Rows that have a facility form make the intake cell editable only when WitnessSig is
            // set.
            if (e.Row.GBool("WitnessSig")) {
                e.Row.SetCellActivation(Activation.AllowEdit, "IntakeDisplay");
            }
            e.Row.SetCellButtonImage("IntakeDisplay", e.Row.GIntake() ? Properties.Resources.check_square : Properties.Resources.square);
            
        }
        private void ListGrid_ClickCellButton(object sender, CellEventArgs e) {
            this.ShowWaitCursor();
            try {
                using (FormBp formBp = new FormBp(TheUser.ConnectionString)) {
                    // The Active button toggles. Deleting zeroes the row's FacilityFormID and
                    // reloads the editors as a template row. Inserting calls LoadData with the new
                    // id, which rebuilds the grid and reactivates that row.
                    if (e.Cell.Column.Key == "Active") {
                        if (e.Cell.Row.GFacilityFormID() > 0) {
                            formBp.DeleteFacilityForm(e.Cell.Row.GFacilityFormID());
                            e.Cell.Row.SetGridRowValue("FacilityFormID", 0);
                            MyLoc.LoadFacilityForms();
                            LoadRec();
                        }
                        else {
                            int facilityFormID = formBp.InsertFacilityForm(MyLoc.ID, e.Cell.Row.GFormTemplateID(), e.Cell.Row.GDescription(), e.Cell.Row.GIntake(), e.Cell.Row.GKioskOnly());
                            MyLoc.LoadFacilityForms();
                            LoadData(facilityFormID);
                        }
                    }
                    else if (e.Cell.Column.Key == "IntakeDisplay") {
                        // The intake flag is flipped in the row first and written to the database
                        // only for rows that already have a facility form. A template row keeps
                        // the flag until the form is created, and the insert uses it.
                        e.Cell.Row.SetGridRowValue("Intake", !e.Cell.Row.GIntake());
                        if (e.Cell.Row.GFacilityFormID() > 0) {
                            formBp.UpdateFacilityForm(e.Cell.Row.GFacilityFormID(), e.Cell.Row.GDescription(), e.Cell.Row.GIntake(), e.Cell.Row.GKioskOnly());
                            MyLoc.LoadFacilityForms();
                        }
                    }
                }
            }
            catch (Exception ex) {
                Methods.DisplayEx(ex, "FormsSetupView");
            }
            this.ShowDefaultCursor();
        }
        private void ListGrid_AfterCellUpdate(object sender, CellEventArgs e) {
            this.ShowWaitCursor();
            try {
                using (FormBp formBp = new FormBp(TheUser.ConnectionString)) {
                    // Any cell edit on a row with a facility form writes its description, intake
                    // and kiosk values back. Template rows are not stored.
                    if (e.Cell.Row.GFacilityFormID() > 0) {
                        formBp.UpdateFacilityForm(e.Cell.Row.GFacilityFormID(), e.Cell.Row.GDescription(), e.Cell.Row.GIntake(), e.Cell.Row.GKioskOnly());
                        MyLoc.LoadFacilityForms();
                    }
                }
            }
            catch (Exception ex) {
                Methods.DisplayEx(ex, "FormsSetupView");
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// HTML content is saved only when the HTML view raises OnSave, and Saved() is called only
        /// if the write succeeded.
        /// </summary>
        private void HtmlView_OnSave(object sender, EventArgs e) {
            if (SaveFieldData(HtmlView.BodyHtml)) {
                HtmlView.Saved();
            }
        }
        /// <summary>
        /// Plain text is saved on every change, so each keystroke writes to the database unless
        /// Loading is set.
        /// </summary>
        private void TextEditor_OnTextEditorChanged(object sender, EventArgs e) {
            if (Loading) {
                return;
            }
            SaveFieldData(TextEditor.Text);
        }
        /// <summary>
        /// Ignored while LoadRec is rebuilding the tabs. Otherwise the field is looked up by tab
        /// key in whichever list matches the row's source, and Loading is set around the text
        /// assignment so that showing the data does not save it back.
        /// </summary>
        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e) {
            if (Loading) {
                return;
            }
            using (FormBp formBp = new FormBp(TheUser.ConnectionString)) {
                if (FacilityFormID > 0) {
                    var fs = FacilityFormFields.Where(x => x.Code == e.Tab.Key);
                    if (fs.Any()) {
                        string data = formBp.GetFacilityFormFieldData(fs.First().ID);
                        FacilityFormFieldID = fs.First().ID;
                        FormTemplateFieldID = 0;

                        if (fs.First().TextType == "html") {
                            TextEditor.Visible = false;
                            HtmlView.Visible = true;
                            HtmlView.LoadHtml(data);
                            HtmlView.Saved();
                        }
                        else {
                            TextEditor.Visible = true;
                            HtmlView.Visible = false;
                            Loading = true;
                            TextEditor.Text = data;
                            Loading = false;
                        }
                    }
                }
                else {
                    var fs = FormTemplateFields.Where(x => x.Code == e.Tab.Key);
                    if (fs.Any()) {
                        string data = formBp.GetFormTemplateFieldData(fs.First().ID);
                        FacilityFormFieldID = 0;
                        FormTemplateFieldID = fs.First().ID;

                        if (fs.First().TextType == "html") {
                            TextEditor.Visible = false;
                            HtmlView.Visible = true;
                            HtmlView.LoadHtml(data);
                            HtmlView.Saved();
                        }
                        else {
                            TextEditor.Visible = true;
                            HtmlView.Visible = false;
                            Loading = true;
                            TextEditor.Text = data;
                            Loading = false;
                        }
                    }
                }
            }
        }
        #endregion

    }
}
