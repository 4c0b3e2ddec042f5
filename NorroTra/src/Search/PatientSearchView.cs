/*
 * Hosts a patient search box plus a strip showing the loaded patient, and turns user actions into
 * events the host handles. A search starts from the search button, Enter, or a list selection and
 * runs through SearchPatient: an exact suggestion match raises OnLaunchItem, otherwise the patient
 * query runs, and a single decisive hit loads directly while anything else opens the search
 * dialog. LoadPatientSearch fills the label and the contract and membership buttons, then raises
 * OnShowPatientPopupMenu unless told not to. It reads LocationData, which only Initialize sets, so
 * Initialize must run first. The RunningSearch and Scrolling flags, shared by the handlers, stop
 * list selection changes from starting extra searches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Search
{
    public partial class PatientSearchView : UserControl
    {
        #region Event Declarations

        public event EventHandler<ValueEventArgs> OnLaunchItem;
        public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
        public event EventHandler<LoadPatientEventArgs> OnLoadPatient;
        public event EventHandler<IdEventArgs> OnLoadPaymentRegister;
        public event EventHandler OnShowWaitCursor;
        public event EventHandler OnShowDefaultCursor;

        #endregion

        #region Properties

        /// <summary>
        /// Zero means no patient is loaded; Clear resets it, and PatientLabel_Click ignores clicks
        /// while it is zero.
        /// </summary>
        public int PatientID { get; set; }

        public string PatientLabelText { get { return PatientLabel.Text; } }
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData LocationData { get; set; }
        /// <summary>
        /// Holds the key and display pairs behind SuggestionList, whose display strings are what
        /// the box is bound to; SearchPatient matches typed text against these values to find the
        /// key.
        /// </summary>
        private List<CodeAndValue> Suggestions { get; set; }
        private BindingList<string> SuggestionList { get; set; }
        private ContractImage MembershipImage { get; set; }
        private ContractImage WellnessImage { get; set; }
        private ContractImage BalanceImage { get; set; }
        /// <summary>
        /// Set for the whole of SearchPatient, so PatSearchBox_SelectionChanged does nothing while
        /// a search is in progress.
        /// </summary>
        private bool RunningSearch { get; set; }
        /// <summary>
        /// Set by Up or Down in the box so arrowing through suggestions does not launch searches;
        /// it is cleared only when a search finishes.
        /// </summary>
        private bool Scrolling { get; set; }

        #endregion

        #region Methods

        public PatientSearchView()
        {
            InitializeComponent();

            Suggestions = new List<CodeAndValue>();
            SuggestionList = new BindingList<string>();

            // These three buttons keep fixed images; the contract and membership images change for
            // each patient in LoadPatientSearch.
            MenuButton.Appearance.Image = Properties.Resources.magic_white;
            InfoButton.Appearance.Image = Properties.Resources.address_card_white;
            PaymentButton.Appearance.Image = Properties.Resources.money_bill_white;
        }

        public void Initialize(ILocationData locationData)
        {
            Clear();

            LocationData = locationData;
            // Binding here is what lets the box show suggestions added later through
            // AddSuggestion.
            PatSearchBox.DataSource = SuggestionList;
        }

        public void AddSuggestion(string key, string display)
        {
            try
            {
                // A null key or display throws on Trim, and the catch below logs it instead of
                // letting it reach the caller.
                if(key.Trim().Length == 0 || display.Trim().Length == 0)
                    return;

                // For example, "&Smith" is stored and shown as "Smith".
                if(display.StartsWith("&"))
                    display = display.Substring(1); //just show the normal patient name for alias

                //can't be duplicate
                if(SuggestionList.Contains(display))
                    return;

                Suggestions.Add(new CodeAndValue(key, display));
                SuggestionList.Add(display);
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "PatientSearchView.AddSuggestion");
            }
        }

        public void Clear()
        {
            // Only the patient strip is cleared; the suggestions and the search text are left as
            // they are.
            PatientID = 0;

            MembershipButton.Visible = false;
            WellnessButton.Visible = false;
            BalanceButton.Visible = false;

            PatientLabel.Visible = false;
            PatientLabel.Text = "";
            Formatting.SetTooltip(ToolTipManager, PatientLabel, "", "", true);

            MenuButton.Visible = InfoButton.Visible = PaymentButton.Visible = false;
        }

        public void Reset()
        {
            Clear();
            Suggestions.Clear();

            // The new list is bound to the box only when Initialize runs again.
            PatSearchBox.DataSource = null;
            SuggestionList = new BindingList<string>();
        }

        public void LoadPatientSearch(IPatientData patient, bool autoPop = true)
        {
            Clear();

            PatientID = patient.PatientID;

            PatientLabel.Text = patient.Identifier();
            // Patients flagged for collections show in light pink and all others in white.
            PatientLabel.Appearance.ForeColor = patient.Collections ? Color.LightPink : Color.White;
            PatientLabel.Visible = true;

            // Each contract or membership button appears only when the location has PPM and that
            // feature turned on; otherwise it stays hidden from Clear, and the image's own Display
            // flag can hide it as well.
            if (LocationData.PPM && LocationData.BalanceContractOn)
            {
                BalanceImage = LocationData.GetBalanceContractImage(PatientID);
                BalanceButton.Visible = BalanceImage.Display;
                BalanceButton.Appearance.Image = BalanceImage.Image;
            }

            if (LocationData.PPM && LocationData.WellnessContractOn)
            {
                WellnessImage = LocationData.GetWellnessContractImage(PatientID);
                WellnessButton.Visible = WellnessImage.Display;
                WellnessButton.Appearance.Image = WellnessImage.Image;
            }

            if (LocationData.PPM && LocationData.Memberships)
            {
                MembershipImage = LocationData.GetMembershipImage(PatientID);
                MembershipButton.Visible = MembershipImage.Display;
                MembershipButton.Appearance.Image = MembershipImage.Image;
            }

            InfoButton.Visible = PaymentButton.Visible =
                MenuButton.Visible = true;

            // Clear has already emptied the label tooltip, so a patient without a memo shows none.
            if (patient.Memo.Length > 0)
                Formatting.SetTooltip(ToolTipManager, PatientLabel, patient.Memo, "Patient Memo", true);

            PatSearchBox.Text = "";

            TheUser.InsertUserPatientAccess(PatientID);

            // Passing false loads the patient without asking the host to show its popup menu.
            if(autoPop)
                ShowPatientPopupMenu();
        }

        private void ShowPatientPopupMenu()
        {
            OnShowPatientPopupMenu?.Invoke(this, new IdEventArgs(PatientID));
        }

        private bool IsNameSearch()
        {
            var text = PatSearchBox.Text;

            // Text with no space is never treated as a name search.
            if (!text.Contains(" "))
                return false;

            var list = text.RemoveSpaces();

            // True only when RemoveSpaces yields at least two entries and the second is not empty.
            return list.Count > 1 && list[1].Length > 0;
        }

        private void SearchPatient(bool OverrideSuggestion = false)
        {
            RunningSearch = true;

            try
            {
                //first check if we have a match on our suggestion list, in case they searched and got that.
                if (!OverrideSuggestion && PatSearchBox.Text.Trim().Length > 0)
                {
                    foreach (CodeAndValue cv in Suggestions)
                    {
                        // The comparison trims and ignores case, so " smith " matches the
                        // suggestion "Smith".
                        if (cv.Value.ToLower() == PatSearchBox.Text.Trim().ToLower())
                        {
                            OnLaunchItem?.Invoke(this, new ValueEventArgs(cv.Code, cv.Value));

                            PatSearchBox.Text = "";
                            RunningSearch = false;
                            Scrolling = false;

                            return;
                        }
                    }
                }

                List<PatientSearchValue> list = null;
                // With blank text no query runs and the list stays null, so the dialog below opens
                // without results.
                if(PatSearchBox.Text.Trim().Length > 0)
                {
                    try
                    {
                        using(var BO = new PatientBp(TheUser.ConnectionString))
                            list = BO.PatientSearch(PatSearchBox.Text);

                        //bypass the search results popup if we find it on account number. or there is only one and it's a name search
                        if(list.Count == 1 && (list[0].AcctNo.ToUpper() == PatSearchBox.Text.Trim().ToUpper()
                            || IsNameSearch()))
                        {
                            PatSearchBox.Text = "";
                            LoadPatientSearch(TheUser.Location.GetMyPatient(list[0].PatientID));

                            RunningSearch = false;
                            Scrolling = false;

                            return;
                        }
                    }
                    catch(Exception ex)
                    {
                        // After a failed query the search dialog still opens, with whatever list,
                        // possibly null, was assigned.
                        Methods.LogError("PatientSearchView.SearchPatient.Query", ex);
                    }
                }

                using (var form = new SearchPresenter("Patient Search", "", PatSearchBox.Text, true, list))
                {
                    form.Start("");

                    // A SelectedID above zero means the user picked a patient in the dialog.
                    if (form.SelectedID > 0)
                    {

                        // A patient from another database ID makes the application restart on that
                        // database and patient; this return skips the flag reset at the end of the
                        // method.
                        if (form.SelectedDatabaseID > 0 && form.SelectedDatabaseID != TheUser.LocationID)
                        {
                            TheUser.MainPresenter.RestartApplication(form.SelectedDatabaseID, form.SelectedID);
                            return;
                        }

                        LoadPatientSearch(TheUser.Location.GetMyPatient(form.SelectedID));                        
                    }
                }


            }
            catch (Exception ex)
            {
                Methods.LogError("PatientSearchView.SearchPatient", ex);
            }

            // Reached after a normal finish or a caught exception, so later selection changes can
            // start searches again.
            RunningSearch = false;
            Scrolling = false;
        }

        #endregion

        #region UI Events

        private void PatientLabel_Click(object sender, EventArgs e)
        {
            if (PatientID == 0)
                return;

            // The wait and default cursor events bracket synchronous work so the host can show a
            // busy cursor; every click handler below follows this pattern.
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

            ShowPatientPopupMenu();

            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        private void BalanceButton_Click(object sender, EventArgs e)
        {
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

            // Each contract button loads the same patient but sets a different flag so the host
            // opens the matching section.
            var args = new LoadPatientEventArgs(PatientID) { ShowBalanceContract = true };
            OnLoadPatient?.Invoke(this, args);

            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        private void WellnessButton_Click(object sender, EventArgs e)
        {
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

            var args = new LoadPatientEventArgs(PatientID) { ShowWellnessContract = true };
            OnLoadPatient?.Invoke(this, args);

            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        private void MembershipButton_Click(object sender, EventArgs e)
        {
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

            var args = new LoadPatientEventArgs(PatientID) { ShowMembership = true };
            OnLoadPatient?.Invoke(this, args);

            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        private void MenuButton_Click(object sender, EventArgs e)
        {
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

            ShowPatientPopupMenu();

            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        private void InfoButton_Click(object sender, EventArgs e)
        {
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

            // Plain load with no section flag set.
            OnLoadPatient?.Invoke(this, new LoadPatientEventArgs(PatientID));

            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        private void PaymentButton_Click(object sender, EventArgs e)
        {
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

            OnLoadPaymentRegister?.Invoke(this, new IdEventArgs(PatientID));
            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        private void PatSearchBox_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

            // Unlike Enter, the search button runs even with blank text, which opens the search
            // dialog empty.
            SearchPatient();

            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        private void PatSearchBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            // Enter on blank text does nothing.
            if (PatSearchBox.Text.Trim().Length == 0)
                return;

            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

            SearchPatient();

            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        private void PatSearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Scrolling = true;
            }
        }

        private void PatSearchBox_SelectionChanged(object sender, EventArgs e)
        {
            // Skipped while a search is running or the user is arrowing through the list, so only
            // a plain selection starts a search.
            if (RunningSearch || Scrolling)
                return;

            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);

            SearchPatient();

            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        private void BalanceButton_MouseHover(object sender, EventArgs e)
        {
            // Images are set only when the location has the matching feature, so this can be null
            // until such a patient is loaded.
            if (BalanceImage == null)
                return;
            if (!BalanceImage.Display)
                return;

            // The tooltip appears 10 pixels right of and below the mouse position; a mouse at
            // (500, 300) puts it at (510, 310).
            Point point = new Point(MousePosition.X + 10, MousePosition.Y + 10);

            Formatting.SetTooltip(ToolTipManager, BalanceButton, BalanceImage.ToolTipText, BalanceImage.Title, true);
            ToolTipManager.ShowToolTip(BalanceButton, point);
        }

        private void WellnessButton_MouseHover(object sender, EventArgs e)
        {
            if (WellnessImage == null)
                return;
            if (!WellnessImage.Display)
                return;

            var point = new Point(MousePosition.X + 10, MousePosition.Y + 10);

            Formatting.SetTooltip(ToolTipManager, WellnessButton, WellnessImage.ToolTipText, WellnessImage.Title, true);
            ToolTipManager.ShowToolTip(WellnessButton, point);
        }

        private void MembershipButton_MouseHover(object sender, EventArgs e)
        {
            if(MembershipImage == null)
                return;
            if(!MembershipImage.Display)
                return;

            var point = new Point(MousePosition.X + 10, MousePosition.Y + 10);

            // Unlike the contract tooltips, the membership tooltip is given an empty title.
            Formatting.SetTooltip(ToolTipManager, MembershipButton, MembershipImage.ToolTipText, "", true);
            ToolTipManager.ShowToolTip(MembershipButton, point);
        }

        #endregion

    }
}
