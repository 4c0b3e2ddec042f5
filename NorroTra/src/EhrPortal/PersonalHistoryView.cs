/*
 * Shows and edits one patient's personal and lifestyle history for a single portal record.
 * Initialize must run first: it stores the data access, patient and portal id, fills each option
 * set with fixed choices and a question code, and either disables the inputs or hooks the option
 * sets' change handler. LoadData then fills the controls from stored question answers and activity
 * rows. Later edits are written back through Db keyed by PortalID, and option-set edits are also
 * raised through OnValueChanged.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrPortal
{
    public partial class PersonalHistoryView : UserControl, IPersonalHistoryView
    {
        public PersonalHistoryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised after an option set's answer has been saved, carrying the set's question code and
        /// new value; changes to the children count or leisure text do not raise it.
        /// </summary>
        public event EventHandler<CodeAndValueEventArgs> OnValueChanged;

        /// <summary>
        /// Call before LoadData and before any edit, because every save handler reads Db and
        /// PortalID. The second AddOptions argument becomes the set's Code, which is the
        /// description used when saving and the key LoadData switches on.
        /// </summary>
        public void Initialize(IEhrDataAccess db, IPatientData pt, int portalId, bool read_only)
        {
            Db = db;
            Pt = pt;
            PortalID = portalId;

            optMarital.AddOptions(GetList("Married", "Divorced", "Single", "Separated", "Widowed"), "MaritalStatus");
            optExFreq.AddOptions(GetList("Never", "Rarely", "Occasionally", "Moderately", "Regularly"), "ExerciseFrequency");
            optExInt.AddOptions(GetList("Low", "Medium", "High", "Competition"), "ExerciseIntensity");
            optRest.AddOptions(GetList("Never", "Rarely", "Occasionally", "Sometimes", "Often"), "SufficientRest");
            optSleep.AddOptions(GetList("Less than 6", "6 to 8", "8 to 10", "More than 10"), "HoursOfSleep");
            optDiet.AddOptions(GetList("Never", "Rarely", "Sometimes", "Often"), "WellBalancedDiet");
            optSmoke.AddOptions(GetList("No", "Occasionally", "1 to 2 packs", "2 to 3 packs", "4 or more"), "Smoke");
            optCaffeine.AddOptions(GetList("No", "Occasionally", "1 to 2 drinks", "2 to 3 drinks", "4 or more"), "CaffeinatedDrinks");
            optAlcohol.AddOptions(GetList("No", "Occasionally", "1 to 2 drinks", "2 to 3 drinks", "4 or more"), "AlcoholicDrinks");
            optStreetDrugs.AddOptions(GetList("Yes", "No"), "StreetDrugs");
            optEmploy.AddOptions(GetList("Employed", "Full Time Student", "Part Time Student", "Retired", "Other"), "EmploymentStatus");

            // Read-only sets are disabled and never get the handler, so they cannot save; editable
            // sets all share CheckBoxOption_ValueChanged.
            foreach (var opt in new List<CheckBoxOptionSet> { optMarital, optExFreq, optExInt, optRest, optSleep, optDiet, optSmoke, optCaffeine, optAlcohol, optStreetDrugs, optEmploy })
            {
                if (read_only)
                {
                    opt.Enabled = false;
                }
                else
                {
                    opt.ValueChanged += CheckBoxOption_ValueChanged;
                }
            }
            // numChildren and LeisureEditor keep their designer-wired handlers either way; in
            // read-only mode they are only disabled.
            if (read_only)
            {
                numChildren.Enabled = false;
                LeisureEditor.Enabled = false;
            }
        }


        public string Smoker { get { return GetValue(optSmoke); } }

        private IEhrDataAccess Db { get; set; }

        private IPatientData Pt { get; set; }

        private int PortalID { get; set; }

        /// <summary>
        /// Each question row is matched to a control by its Description, and rows with other
        /// descriptions are skipped. A failure on one row is appended to sError with its
        /// description and the loop continues, so one bad answer does not block the rest; all
        /// collected errors are logged once afterwards.
        /// </summary>
        public void LoadData(List<PortalQuestion> QuesDt, List<CodeAndValue> ActivityDt)
        {
            var sError = "";
            foreach (var row in QuesDt)
            {
                try 
                {
                    switch (row.Description)
                    {
                        case "MaritalStatus":
                            SetValue(optMarital, row.Answer);
                            break;
                        case "NumberOfChildren":
                            // Only the leading digits are read, so a stored "3 kids" loads as 3.
                            // An empty or non-digit answer leaves the editor unchanged.
                            if (row.Answer.Length > 0 && row.Answer.Substring(0, 1).IsNumeric())
                            {
                                numChildren.Value = Convert.ToInt32(new string(row.Answer.TakeWhile(c => c >= '0' && c <= '9').ToArray()));
                            }
                            break;
                        case "ExerciseFrequency":
                            SetValue(optExFreq, row.Answer);
                            break;
                        case "ExerciseIntensity":
                            SetValue(optExInt, row.Answer);
                            break;
                        case "SufficientRest":
                            SetValue(optRest, row.Answer);
                            break;
                        case "HoursOfSleep":
                            SetValue(optSleep, row.Answer);
                            break;
                        case "WellBalancedDiet":
                            SetValue(optDiet, row.Answer);
                            break;
                        case "Smoke":
                            SetValue(optSmoke, row.Answer);
                            break;
                        case "CaffeinatedDrinks":
                            SetValue(optCaffeine, row.Answer);
                            break;
                        case "AlcoholicDrinks":
                            SetValue(optAlcohol, row.Answer);
                            break;
                        case "StreetDrugs":
                            SetValue(optStreetDrugs, row.Answer);
                            break;
                        case "EmploymentStatus":
                            SetValue(optEmploy, row.Answer);
                            break;
                    }
                }
                catch(Exception ex) 
                {
                    sError += row.Description + " - " + ex.Message;
                }
            }

            if (sError.Length > 0)
            {
                Methods.WriteEx("ctrlPersonalHistory.LoadData", sError);
            }

            var values = new List<string>();
            // Only activity rows whose Code equals "Leisure Activity" ignoring case are kept, then
            // joined with commas into the editor text.
            foreach (var item in ActivityDt)
            { 
                if (item.Code.ToLower() == "Leisure Activity".ToLower())
                {
                    values.Add(item.Value);
                }
            }
            LeisureEditor.Text = values.AddCommas(true, 0);
        }
       
        /// <summary>
        /// Each label serves as both code and description, so the stored answer is the visible text
        /// itself.
        /// </summary>
        private List<CodeAndDesc> GetList(params string[] values)
        {
            var items = new List<CodeAndDesc>();
            foreach (var item in values)
            {
                items.Add(new CodeAndDesc(item, item));
            }
            return items;
        }

        /// <summary>
        /// Tries the stored answer first; if that leaves the set empty while the answer is
        /// non-empty, it takes the first item, in list order, whose code matches ignoring case,
        /// contains the answer, or is contained in it. Example: answer "1 to 2" in the caffeine
        /// list skips "No" and "Occasionally" and selects "1 to 2 drinks". All three tests run per
        /// item, so an earlier partial match wins over a later exact one.
        /// </summary>
        private void SetValue(CheckBoxOptionSet opt, string Value)
        {
            opt.Value = Value;
            if (opt.Value.Length == 0 & Value.Length > 0)
            {
                foreach (var item in opt.GetItems())
                {
                    if (item.Code.ToLower() == Value.ToLower())
                    {
                        opt.Value = item.Code;
                        return;
                    }
                    else if (item.Code.ToLower().Contains(Value.ToLower()))
                    {
                        opt.Value = item.Code;
                        return;
                    }
                    else if (Value.ToLower().Contains(item.Code.ToLower()))
                    {
                        opt.Value = item.Code;
                        return;
                    }
                }
                // No item matched, so the answer is added as its own option and selected, keeping
                // unrecognised stored values visible.
                opt.AddOption(Value, Value);
                opt.Value = Value;
            }
        }

        private string GetValue(CheckBoxOptionSet opt)
        {
            return opt.Value;
        }

        /// <summary>
        /// Every question save goes through here, tied to the PortalID stored by Initialize.
        /// </summary>
        private void UpdatePortalQuestion(string description, string answer)
        { 
            Db.UpdatePortalQuestion(PortalID, description, answer);   
        }

        /// <summary>
        /// The sender's Code is the question code given in Initialize, so the answer is saved under
        /// the same description LoadData reads back.
        /// </summary>
        private void CheckBoxOption_ValueChanged(object sender, ValueEventArgs e)
        {
            var opt = (CheckBoxOptionSet)sender;
            UpdatePortalQuestion(opt.Code, e.Value);
            OnValueChanged?.Invoke(sender, new CodeAndValueEventArgs(opt.Code, e.Value));
        }

        /// <summary>
        /// Saves only a non-null numeric value, so clearing the editor writes nothing and the
        /// previously stored count remains.
        /// </summary>
        private void NumChildren_ValueChanged(object sender, EventArgs e)
        {
            if (numChildren.Value != null && numChildren.Value.ToString().IsNumeric())
            {
                UpdatePortalQuestion("NumberOfChildren", numChildren.Value.ToString());
            }
        }

        /// <summary>
        /// Offers Db's activity descriptions plus "Other" in a modal multiple-choice dialog,
        /// preselected from the current editor text. When the dialog is not cancelled its selection
        /// replaces the editor text; a cancel leaves the text as it was.
        /// </summary>
        private void LeisureEditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            this.ShowWaitCursor();

            var items = new List<string>();
            foreach (var row in Db.GetActivityList())
            {
                items.Add(row.Description);
            }
            items.Add("Other");

            using (var dlg = new ControlForm())
            {
                using (var view = new MultiChoiceView())
                {
                    Methods.InitializeForm(dlg, view, Pt.Identifier() + ": Leisure Activities");

                    view.Initialize(Pt, "What leisure activities does " + Pt.TitleLast + " participate in?", items, LeisureEditor.Text, "Save", "");
                    dlg.ShowDialog();

                    if (!view.Cancelled)
                    {
                        LeisureEditor.Text = view.SelectedValues;
                    }
                }
            }
            
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Splits the editor text on commas and sends every entry as a "Leisure Activity" row, the
        /// code LoadData filters on, so each change sends the whole current list rather than one
        /// item.
        /// </summary>
        private void LeisureEditor_ValueChanged(object sender, EventArgs e)
        {
            var items = new List<CodeAndValue>();
            foreach (var item in LeisureEditor.Text.RemoveCommas(false))
            {
                items.Add(new CodeAndValue("Leisure Activity", item));
            }
            Db.UpdatePortalActivities(PortalID, items);
        }

        /// <summary>
        /// Selecting all on entry lets typing replace the current count instead of appending to it.
        /// </summary>
        private void NumChildren_Enter(object sender, EventArgs e)
        {
            numChildren.SelectAll();
        }
    }
}
