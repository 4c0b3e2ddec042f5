/*
 * Collects eligibility inquiry criteria (payer ID, provider, insured, dependent and two
 * service-type flags) in editors on a hosted form. Callers fill and read the criteria as plain
 * strings and bools through properties that map directly to the editors. Dates are the one
 * conversion: getters emit yyyyMMdd, and setters go through SetDate and FormatDate. Submit hides
 * the parent form with Submitted true, Cancel closes it with Submitted false, and MakeReadOnly
 * turns the same form into a display-only view.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace CalroRio.Modules.Edi
{
    /// <summary>
    /// Entry form for eligibility criteria. Values are read and written through string and bool
    /// properties backed directly by the editors, so text is upper-cased and length-limited by the
    /// editor settings.
    /// </summary>
    public class EbCriteriaView : UserControl
    {
        public EbCriteriaView()
        {
            // Must run first, because it creates the editors that the next lines and every
            // property touch.
            InitializeComponent();

            // The date editors start out null so that the DOB getters return "" until a date is
            // entered or set, rather than reporting the editor's default date.
            InsDobEditor.Value = null;
            DepDobEditor.Value = null;
        }

        
        /// <summary>
        /// True only after Submit was clicked, and false after Cancel. It is never reset by
        /// ClearValues.
        /// </summary>
        public bool Submitted { get; private set; }

        /// <summary>
        /// Limited to 10 characters by the editor, and unlike the name fields it has no upper-case
        /// setting, so the text keeps the case it was typed or set in.
        /// </summary>
        public string GediPayerID {
            get => PayerIdEditor.Text;
            set => PayerIdEditor.Text = value;
        }
        public string ProviderFirstName {
            get => ProviderFirstNameEditor.Text;
            set => ProviderFirstNameEditor.Text = value;
        }
        public string ProviderLastName {
            get => ProviderLastNameEditor.Text;
            set => ProviderLastNameEditor.Text = value;
        }
        /// <summary>
        /// Upper-cased and limited to 25 characters, like the name fields.
        /// </summary>
        public string NPI {
            get => NpiEditor.Text;
            set => NpiEditor.Text = value;
        }

        public string InsuredFirstName {
            get => InsFirstNameEditor.Text;
            set => InsFirstNameEditor.Text = value;
        }
        public string InsuredLastName {
            get => InsLastNameEditor.Text;
            set => InsLastNameEditor.Text = value;
        }
        public string InsuranceNum {
            get => InsIdNumEditor.Text;
            set => InsIdNumEditor.Text = value;
        }
        public string InsuredDob {
            get {
                if (InsDobEditor.Value != null) {
                    // Produces the same yyyyMMdd form the setter accepts. For example, 7 March
                    // 1985 becomes "19850307".
                    return InsDobEditor.DateTime.ToString("yyyyMMdd");
                }
                else {
                    // This empty result is the same value SetDate treats as clearing, so reading a
                    // blank date and writing it back leaves it blank.
                    return "";
                }
                
            }
            // Accepts either yyyyMMdd or a string that already contains "/". A string with "/" is
            // parsed with the current culture, while the MM/dd/yyyy order produced by FormatDate
            // is read with the invariant culture. An empty string clears the date.
            set => SetDate(InsDobEditor, value);
        }
        /// <summary>
        /// The editor accepts a single upper-cased character.
        /// </summary>
        public string InsuredGender {
            get => InsGenderEditor.Text;
            set => InsGenderEditor.Text = value;
        }

        public string DependentFirstName {
            get => DepFirstNameEditor.Text;
            set => DepFirstNameEditor.Text = value;
        }
        public string DependentLastName {
            get => DepLastNameEditor.Text;
            set => DepLastNameEditor.Text = value;
        }
        /// <summary>
        /// Mirrors InsuredDob. A value read here can be written back unchanged: "19850307" goes
        /// through FormatDate and returns as the same date.
        /// </summary>
        public string DependentDob {
            get {
                if (DepDobEditor.Value != null) {
                    return DepDobEditor.DateTime.ToString("yyyyMMdd");
                }
                else {
                    return "";
                }
                
            }
            set => SetDate(DepDobEditor, value);
        }
        public string DependentGender {
            get => DepGenderEditor.Text;
            set => DepGenderEditor.Text = value;
        }

        /// <summary>
        /// Both flags are plain check states; ClearValues sets them to false.
        /// </summary>
        public bool Chiropractic {
            get => ChiropracticEditor.Checked;
            set => ChiropracticEditor.Checked = value;
        }
        public bool PT {
            get => PtEditor.Checked;
            set => PtEditor.Checked = value;
        }

        // if the date field is a yyyyMMdd string with no / in it, converts it into MM/DD/YYYY for the date editor to handle
        private string FormatDate(string input) {
            if (input.Contains("/")) {
                return input;
            } else {
                // Reorders yyyyMMdd into MM/dd/yyyy. For example, "19850307" becomes "03/07/1985".
                // Input without a "/" must be at least 8 characters, or Substring throws. Null
                // input throws on Contains.
                return $"{input.Substring(4, 2)}/{input.Substring(6, 2)}/{input.Substring(0, 4)}";
            }
        }

        private void SetDate(UltraDateTimeEditor editor, string input) {
            // Only an exact empty string clears the date. Null skips this branch and throws on
            // Contains.
            if (input == "") {
                editor.Value = null;
            } else if (input.Contains("/")) {
                // The reading depends on the current culture. "3/7/1985" is 7 March under a
                // month-first culture but 3 July under a day-first one. Unparseable text throws
                // FormatException and leaves the editor's date unchanged.
                editor.DateTime = Convert.ToDateTime(input);
            } else {
                // "19850307" becomes "03/07/1985" and then 7 March 1985 under any culture. Digits
                // that are not a real date, such as "19851307" (month 13), throw FormatException
                // here.
                editor.DateTime = Convert.ToDateTime(FormatDate(input), CultureInfo.InvariantCulture);
            }
        }

        public void MakeReadOnly() {
            // Nothing in this control hides or closes the parent form once these buttons are
            // hidden, so the host must dismiss it.
            SubmitButton.Visible = false;
            CancelledButton.Visible = false;
            // Only direct children of this control are walked. The exact type match skips
            // subclasses of these editors. Check editors have no ReadOnly here, so they are locked
            // by the handler below.
            foreach (Control ctrl in Controls) {
                // No method here clears ReadOnly or detaches the check-state handler, so the
                // locked state lasts for the life of the control.
                if (ctrl.GetType() == typeof(UltraTextEditor)) {
                    ((UltraTextEditor)ctrl).ReadOnly = true;
                }
                if (ctrl.GetType() == typeof(UltraDateTimeEditor)) {
                    ((UltraDateTimeEditor)ctrl).ReadOnly = true;
                }
            }

            // Each call to MakeReadOnly adds another subscription. Extra handlers all cancel the
            // change, so repeated calls leave the result unchanged.
            ChiropracticEditor.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(CheckEditor_BeforeCheckStateChanged);
            PtEditor.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(CheckEditor_BeforeCheckStateChanged);
        }

        /// <summary>
        /// Resets values only. Read-only state, hidden buttons and Submitted are left as they are.
        /// </summary>
        public void ClearValues() {
            // Every editor on this form is added directly to Controls, so this covers all fields,
            // while labels and buttons match none of the types. Clearing the date editors to null
            // makes both DOB getters return "" again.
            foreach (Control ctrl in Controls) {
                if (ctrl.GetType() == typeof(UltraTextEditor)) {
                    ((UltraTextEditor)ctrl).Text = "";
                } else if (ctrl.GetType() == typeof(UltraDateTimeEditor)) {
                    ((UltraDateTimeEditor)ctrl).Value = null;
                } else if (ctrl.GetType() == typeof(UltraCheckEditor)) {
                    ((UltraCheckEditor)ctrl).Checked = false;
                }

            }
        }

        /// <summary>
        /// ParentForm is null if the control is not hosted on a form, in which case the Hide call
        /// throws.
        /// </summary>
        private void SubmitButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            Submitted = true;
            // Hides the form instead of closing it, so the caller can still read the entered
            // values after the dialog returns. Submitted is set first so the caller sees true by
            // then.
            ParentForm.Hide();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Setting false explicitly matters when the same hidden form is shown again after an
        /// earlier Submit, since Submitted would otherwise still read true.
        /// </summary>
        private void CancelledButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            // Cancel closes the parent form and leaves Submitted false.
            Submitted = false;
            ParentForm.Close();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The sender is not examined, so one handler serves both check editors.
        /// </summary>
        private void CheckEditor_BeforeCheckStateChanged(object sender, CancelEventArgs e) {
            // Cancelling every check-state change freezes the check editors in their current
            // state. This handler is attached only by MakeReadOnly.
            e.Cancel = true;
        }

        #region Generated code
        /// <summary>
        /// Disposes the designer container when one exists, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the labels and editors and sets each text editor's length limit and
        /// upper-casing. It also wires the two button handlers. BeginInit and EndInit bracket the
        /// Infragistics editors so their settings apply as a batch. The DOB editors get tab indexes
        /// 160 and 161, after the buttons' 15 and 16, so tabbing reaches them last.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            PayerIdEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ProviderFirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ProviderLastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            NpiEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            InsIdNumEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            InsLastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            InsFirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            InsGenderEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            ChiropracticEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            PtEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            DepGenderEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            DepLastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            DepFirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            SubmitButton = new Infragistics.Win.Misc.UltraButton();
            CancelledButton = new Infragistics.Win.Misc.UltraButton();
            DepDobEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            InsDobEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)PayerIdEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ProviderFirstNameEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ProviderLastNameEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NpiEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InsIdNumEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InsLastNameEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InsFirstNameEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InsGenderEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChiropracticEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PtEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DepGenderEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DepLastNameEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DepFirstNameEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DepDobEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InsDobEditor).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            ultraLabel1.AutoSize = true;
            ultraLabel1.Location = new System.Drawing.Point(25, 22);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(108, 19);
            ultraLabel1.TabIndex = 0;
            ultraLabel1.Text = "GEDI Payer ID";
            // 
            // PayerIdEditor
            // 
            PayerIdEditor.Location = new System.Drawing.Point(139, 18);
            PayerIdEditor.MaxLength = 10;
            PayerIdEditor.Name = "PayerIdEditor";
            PayerIdEditor.Size = new System.Drawing.Size(100, 26);
            PayerIdEditor.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            ultraLabel2.AutoSize = true;
            ultraLabel2.Location = new System.Drawing.Point(25, 64);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(63, 19);
            ultraLabel2.StyleSetName = "LargeMenuHeader";
            ultraLabel2.TabIndex = 2;
            ultraLabel2.Text = "Provider";
            // 
            // ultraLabel3
            // 
            ultraLabel3.AutoSize = true;
            ultraLabel3.Location = new System.Drawing.Point(25, 102);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(81, 19);
            ultraLabel3.TabIndex = 3;
            ultraLabel3.Text = "First Name";
            // 
            // ultraLabel4
            // 
            ultraLabel4.AutoSize = true;
            ultraLabel4.Location = new System.Drawing.Point(25, 134);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(80, 19);
            ultraLabel4.TabIndex = 4;
            ultraLabel4.Text = "Last Name";
            // 
            // ProviderFirstNameEditor
            // 
            ProviderFirstNameEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ProviderFirstNameEditor.Location = new System.Drawing.Point(139, 98);
            ProviderFirstNameEditor.MaxLength = 25;
            ProviderFirstNameEditor.Name = "ProviderFirstNameEditor";
            ProviderFirstNameEditor.Size = new System.Drawing.Size(180, 26);
            ProviderFirstNameEditor.TabIndex = 1;
            // 
            // ProviderLastNameEditor
            // 
            ProviderLastNameEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ProviderLastNameEditor.Location = new System.Drawing.Point(139, 130);
            ProviderLastNameEditor.MaxLength = 25;
            ProviderLastNameEditor.Name = "ProviderLastNameEditor";
            ProviderLastNameEditor.Size = new System.Drawing.Size(180, 26);
            ProviderLastNameEditor.TabIndex = 2;
            // 
            // NpiEditor
            // 
            NpiEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            NpiEditor.Location = new System.Drawing.Point(139, 162);
            NpiEditor.MaxLength = 25;
            NpiEditor.Name = "NpiEditor";
            NpiEditor.Size = new System.Drawing.Size(180, 26);
            NpiEditor.TabIndex = 3;
            // 
            // ultraLabel5
            // 
            ultraLabel5.AutoSize = true;
            ultraLabel5.Location = new System.Drawing.Point(25, 166);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(31, 19);
            ultraLabel5.TabIndex = 8;
            ultraLabel5.Text = "NPI";
            // 
            // ultraLabel6
            // 
            ultraLabel6.AutoSize = true;
            ultraLabel6.Location = new System.Drawing.Point(367, 166);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new System.Drawing.Size(80, 19);
            ultraLabel6.TabIndex = 15;
            ultraLabel6.Text = "ID Number";
            // 
            // InsIdNumEditor
            // 
            InsIdNumEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            InsIdNumEditor.Location = new System.Drawing.Point(481, 162);
            InsIdNumEditor.MaxLength = 25;
            InsIdNumEditor.Name = "InsIdNumEditor";
            InsIdNumEditor.Size = new System.Drawing.Size(180, 26);
            InsIdNumEditor.TabIndex = 8;
            // 
            // InsLastNameEditor
            // 
            InsLastNameEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            InsLastNameEditor.Location = new System.Drawing.Point(481, 130);
            InsLastNameEditor.MaxLength = 25;
            InsLastNameEditor.Name = "InsLastNameEditor";
            InsLastNameEditor.Size = new System.Drawing.Size(180, 26);
            InsLastNameEditor.TabIndex = 7;
            // 
            // InsFirstNameEditor
            // 
            InsFirstNameEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            InsFirstNameEditor.Location = new System.Drawing.Point(481, 98);
            InsFirstNameEditor.MaxLength = 25;
            InsFirstNameEditor.Name = "InsFirstNameEditor";
            InsFirstNameEditor.Size = new System.Drawing.Size(180, 26);
            InsFirstNameEditor.TabIndex = 6;
            // 
            // ultraLabel7
            // 
            ultraLabel7.AutoSize = true;
            ultraLabel7.Location = new System.Drawing.Point(367, 134);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(80, 19);
            ultraLabel7.TabIndex = 11;
            ultraLabel7.Text = "Last Name";
            // 
            // ultraLabel8
            // 
            ultraLabel8.AutoSize = true;
            ultraLabel8.Location = new System.Drawing.Point(367, 102);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new System.Drawing.Size(81, 19);
            ultraLabel8.TabIndex = 10;
            ultraLabel8.Text = "First Name";
            // 
            // ultraLabel9
            // 
            ultraLabel9.AutoSize = true;
            ultraLabel9.Location = new System.Drawing.Point(367, 64);
            ultraLabel9.Name = "ultraLabel9";
            ultraLabel9.Size = new System.Drawing.Size(57, 19);
            ultraLabel9.StyleSetName = "LargeMenuHeader";
            ultraLabel9.TabIndex = 9;
            ultraLabel9.Text = "Insured";
            // 
            // ultraLabel10
            // 
            ultraLabel10.AutoSize = true;
            ultraLabel10.Location = new System.Drawing.Point(367, 232);
            ultraLabel10.Name = "ultraLabel10";
            ultraLabel10.Size = new System.Drawing.Size(57, 19);
            ultraLabel10.TabIndex = 17;
            ultraLabel10.Text = "Gender";
            // 
            // InsGenderEditor
            // 
            InsGenderEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            InsGenderEditor.Location = new System.Drawing.Point(481, 228);
            InsGenderEditor.MaxLength = 1;
            InsGenderEditor.Name = "InsGenderEditor";
            InsGenderEditor.Size = new System.Drawing.Size(37, 26);
            InsGenderEditor.TabIndex = 10;
            // 
            // ultraLabel11
            // 
            appearance74.TextHAlignAsString = "Right";
            ultraLabel11.Appearance = appearance74;
            ultraLabel11.AutoSize = true;
            ultraLabel11.Location = new System.Drawing.Point(367, 199);
            ultraLabel11.Name = "ultraLabel11";
            ultraLabel11.Size = new System.Drawing.Size(39, 19);
            ultraLabel11.TabIndex = 145;
            ultraLabel11.Text = "DOB";
            // 
            // ChiropracticEditor
            // 
            ChiropracticEditor.AutoSize = true;
            ChiropracticEditor.Location = new System.Drawing.Point(25, 245);
            ChiropracticEditor.Name = "ChiropracticEditor";
            ChiropracticEditor.Size = new System.Drawing.Size(105, 22);
            ChiropracticEditor.TabIndex = 4;
            ChiropracticEditor.Text = "Chiropractic";
            // 
            // ultraLabel12
            // 
            ultraLabel12.AutoSize = true;
            ultraLabel12.Location = new System.Drawing.Point(25, 214);
            ultraLabel12.Name = "ultraLabel12";
            ultraLabel12.Size = new System.Drawing.Size(154, 19);
            ultraLabel12.StyleSetName = "LargeMenuHeader";
            ultraLabel12.TabIndex = 147;
            ultraLabel12.Text = "Inquiry Service Types";
            // 
            // PtEditor
            // 
            PtEditor.AutoSize = true;
            PtEditor.Location = new System.Drawing.Point(141, 245);
            PtEditor.Name = "PtEditor";
            PtEditor.Size = new System.Drawing.Size(37, 22);
            PtEditor.TabIndex = 5;
            PtEditor.Text = "Pt";
            // 
            // ultraLabel13
            // 
            appearance75.TextHAlignAsString = "Right";
            ultraLabel13.Appearance = appearance75;
            ultraLabel13.AutoSize = true;
            ultraLabel13.Location = new System.Drawing.Point(367, 380);
            ultraLabel13.Name = "ultraLabel13";
            ultraLabel13.Size = new System.Drawing.Size(39, 19);
            ultraLabel13.TabIndex = 159;
            ultraLabel13.Text = "DOB";
            // 
            // ultraLabel14
            // 
            ultraLabel14.AutoSize = true;
            ultraLabel14.Location = new System.Drawing.Point(367, 413);
            ultraLabel14.Name = "ultraLabel14";
            ultraLabel14.Size = new System.Drawing.Size(57, 19);
            ultraLabel14.TabIndex = 157;
            ultraLabel14.Text = "Gender";
            // 
            // DepGenderEditor
            // 
            DepGenderEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            DepGenderEditor.Location = new System.Drawing.Point(481, 409);
            DepGenderEditor.MaxLength = 1;
            DepGenderEditor.Name = "DepGenderEditor";
            DepGenderEditor.Size = new System.Drawing.Size(37, 26);
            DepGenderEditor.TabIndex = 14;
            // 
            // DepLastNameEditor
            // 
            DepLastNameEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            DepLastNameEditor.Location = new System.Drawing.Point(481, 343);
            DepLastNameEditor.MaxLength = 25;
            DepLastNameEditor.Name = "DepLastNameEditor";
            DepLastNameEditor.Size = new System.Drawing.Size(180, 26);
            DepLastNameEditor.TabIndex = 12;
            // 
            // DepFirstNameEditor
            // 
            DepFirstNameEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            DepFirstNameEditor.Location = new System.Drawing.Point(481, 311);
            DepFirstNameEditor.MaxLength = 25;
            DepFirstNameEditor.Name = "DepFirstNameEditor";
            DepFirstNameEditor.Size = new System.Drawing.Size(180, 26);
            DepFirstNameEditor.TabIndex = 11;
            // 
            // ultraLabel16
            // 
            ultraLabel16.AutoSize = true;
            ultraLabel16.Location = new System.Drawing.Point(367, 347);
            ultraLabel16.Name = "ultraLabel16";
            ultraLabel16.Size = new System.Drawing.Size(80, 19);
            ultraLabel16.TabIndex = 151;
            ultraLabel16.Text = "Last Name";
            // 
            // ultraLabel17
            // 
            ultraLabel17.AutoSize = true;
            ultraLabel17.Location = new System.Drawing.Point(367, 315);
            ultraLabel17.Name = "ultraLabel17";
            ultraLabel17.Size = new System.Drawing.Size(81, 19);
            ultraLabel17.TabIndex = 150;
            ultraLabel17.Text = "First Name";
            // 
            // ultraLabel18
            // 
            ultraLabel18.AutoSize = true;
            ultraLabel18.Location = new System.Drawing.Point(367, 277);
            ultraLabel18.Name = "ultraLabel18";
            ultraLabel18.Size = new System.Drawing.Size(81, 19);
            ultraLabel18.StyleSetName = "LargeMenuHeader";
            ultraLabel18.TabIndex = 149;
            ultraLabel18.Text = "Dependent";
            // 
            // SubmitButton
            // 
            SubmitButton.Location = new System.Drawing.Point(586, 466);
            SubmitButton.Name = "SubmitButton";
            SubmitButton.Size = new System.Drawing.Size(75, 29);
            SubmitButton.TabIndex = 15;
            SubmitButton.Text = "Submit";
            SubmitButton.Click += SubmitButton_Click;
            // 
            // CancelledButton
            // 
            CancelledButton.Location = new System.Drawing.Point(505, 466);
            CancelledButton.Name = "CancelledButton";
            CancelledButton.Size = new System.Drawing.Size(75, 29);
            CancelledButton.TabIndex = 16;
            CancelledButton.Text = "Cancel";
            CancelledButton.Click += CancelledButton_Click;
            // 
            // DepDobEditor
            // 
            DepDobEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            DepDobEditor.Location = new System.Drawing.Point(481, 375);
            DepDobEditor.Name = "DepDobEditor";
            DepDobEditor.Size = new System.Drawing.Size(99, 26);
            DepDobEditor.TabIndex = 160;
            // 
            // InsDobEditor
            // 
            InsDobEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            InsDobEditor.Location = new System.Drawing.Point(481, 194);
            InsDobEditor.Name = "InsDobEditor";
            InsDobEditor.Size = new System.Drawing.Size(99, 26);
            InsDobEditor.TabIndex = 161;
            // 
            // EbCriteriaView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(InsDobEditor);
            Controls.Add(DepDobEditor);
            Controls.Add(CancelledButton);
            Controls.Add(SubmitButton);
            Controls.Add(ultraLabel13);
            Controls.Add(ultraLabel14);
            Controls.Add(DepGenderEditor);
            Controls.Add(DepLastNameEditor);
            Controls.Add(DepFirstNameEditor);
            Controls.Add(ultraLabel16);
            Controls.Add(ultraLabel17);
            Controls.Add(ultraLabel18);
            Controls.Add(PtEditor);
            Controls.Add(ultraLabel12);
            Controls.Add(ChiropracticEditor);
            Controls.Add(ultraLabel11);
            Controls.Add(ultraLabel10);
            Controls.Add(InsGenderEditor);
            Controls.Add(ultraLabel6);
            Controls.Add(InsIdNumEditor);
            Controls.Add(InsLastNameEditor);
            Controls.Add(InsFirstNameEditor);
            Controls.Add(ultraLabel7);
            Controls.Add(ultraLabel8);
            Controls.Add(ultraLabel9);
            Controls.Add(ultraLabel5);
            Controls.Add(NpiEditor);
            Controls.Add(ProviderLastNameEditor);
            Controls.Add(ProviderFirstNameEditor);
            Controls.Add(ultraLabel4);
            Controls.Add(ultraLabel3);
            Controls.Add(ultraLabel2);
            Controls.Add(PayerIdEditor);
            Controls.Add(ultraLabel1);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "EbCriteriaView";
            Size = new System.Drawing.Size(673, 506);
            ((System.ComponentModel.ISupportInitialize)PayerIdEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ProviderFirstNameEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ProviderLastNameEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)NpiEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)InsIdNumEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)InsLastNameEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)InsFirstNameEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)InsGenderEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChiropracticEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)PtEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DepGenderEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DepLastNameEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DepFirstNameEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DepDobEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)InsDobEditor).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Designer container, released by Dispose when not null.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PayerIdEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ProviderFirstNameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ProviderLastNameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NpiEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor InsIdNumEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor InsLastNameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor InsFirstNameEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor InsGenderEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ChiropracticEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PtEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DepGenderEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DepLastNameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DepFirstNameEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraButton SubmitButton;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        /// <summary>
        /// A null Value on either date editor is the "no date" state that the DOB getters and
        /// SetDate rely on.
        /// </summary>
        private UltraDateTimeEditor DepDobEditor;
        private UltraDateTimeEditor InsDobEditor;
        #endregion
    }
}
