/*
 * Edits the data of one treatment plan template through a set of sub-editors hosted in the
 * designer's group boxes, then rebuilds a TpTemplateData from them. Initialize must run first: it
 * creates every editor, seeds default goals when the template has no data, and loads each editor
 * from the template's Data. GetData reads all editors back into a fresh object, and CheckSave
 * compares that object with the loaded Data to tell whether anything changed. Two handlers keep
 * exercise-type modalities and exercise units from being used together, with ExUnitOverride
 * silencing the units handler while the code itself resets units.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Search;
using NorroTra.Modules.TpPcp;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class TpTemplateTpView : UserControl
    {
        /// <summary>
        /// Sub-editors are created in Initialize and are null until then, so every member that
        /// reads them needs Initialize to have run. The designer's Dispose override disposes five
        /// of them by name; ChiroEditor is not among them.
        /// </summary>
        private TpSelectView MedEditor;
        private TpTemplateProductView ProductEditor;
        private NorroTra.Modules.Common.ChiroCodeView ChiroEditor;
        private NorroTra.Modules.Therapy.ModalityView ModalityEditor;
        private TpTemplateExercise ExerciseEditor;
        private NorroTra.Modules.TpPcp.PcpFreqView FreqEditor;
        
        public TpTemplateTpView()
        {
            InitializeComponent();
            
            // Runs after InitializeComponent because Tbm is created there.
            this.Tbm.FormatToolbarManager(5);
        }

        /// <summary>
        /// Raised at the end of ExerciseEditor_OnUnitsChanged only when the new unit count is kept;
        /// it is not raised when the user declines or when the change came through the override
        /// path.
        /// </summary>
        public event EventHandler OnExerciseUnitsChanged;

        /// <summary>
        /// Builds and loads all sub-editors from temp; a null temp gives an empty new template.
        /// Event handlers are attached here, once per call.
        /// </summary>
        public void Initialize(TpTemplate temp)
        {
            if (temp == null)
            {
                TpTemplate = new TpTemplate();
            }
            else
            {
                TpTemplate = temp;
            }

            // The text list is fetched on each call and the TpBp instance is disposed straight
            // after.
            using (var tpbp = new TpBp(TheUser.ConnectionString))
            {
                TpTextList = tpbp.GetTpText();
            }

            // A template without data starts with four default exercise goals, which later reach
            // the exercise editor as its goals.
            if (TpTemplate.Data == null)
            {
                TpTemplate.Data = new TpTemplateData();
                TpTemplate.Data.Values.Add(new CategoryCode(Constants.ExerciseGoals, "", "Strength"));
                TpTemplate.Data.Values.Add(new CategoryCode(Constants.ExerciseGoals, "", "Endurance"));
                TpTemplate.Data.Values.Add(new CategoryCode(Constants.ExerciseGoals, "", "ROM"));
                TpTemplate.Data.Values.Add(new CategoryCode(Constants.ExerciseGoals, "", "Flexibility"));
            }

            stageOfCareView1.SetValue(TpTemplate.Data.StageOfCare);
            stageOfCareView1.OnValueSelected += StageOfCareView1_OnValueSelected;

            //Init freq panel
            FreqPanel.Text = "";
            // These sizes replace the designer sizes; the flow layout manager on ControlPanel's
            // client area places the boxes.
            FreqPanel.Width = 800;
            FreqPanel.Height = 200;

            FreqEditor = new NorroTra.Modules.TpPcp.PcpFreqView();
            FreqEditor.Dock = DockStyle.Fill;
            FreqEditor.TotalPanelVisible = true;
            FreqPanel.Controls.Add(FreqEditor);
            FreqEditor.LoadFreqs(TpTemplate.Data.FreqList, false);
            FreqEditor.HideColumnHeaders();

            //Init Med Panel
            MedPanel.Text = "";
            MedPanel.Width = 800;
            MedPanel.Height = 200;

            MedEditor = new TpSelectView();
            MedEditor.Dock = DockStyle.Fill;
            MedEditor.StyleSetName = "WhiteGrid";

            //Add the view sig list
            var values = new List<TpViewModel>();

            // Values already stored in the template come first and are marked selected.
            foreach (var item in TpTemplate.Data.Values.Where(x => x.Category == "Medical Necessity"))
            {
                values.Add(new TpViewModel() { Selected = true, Code = item.Code, Value = item.Value, Text = item.Value });
            }

            //then add the remaining
            foreach (var item in TpTextList.Where(x => x.Category == "Medical Necessity").OrderBy(x => x.Ordinal).ToList().AsTpViewModel())
            {
                // A text list entry is skipped when one with the same Value is already listed, so
                // a stored value is not shown twice; the rest follow in Ordinal order.
                var already = values.Any(x => x.Value == item.Value);

                if (!already)
                {
                    values.Add(item);
                }
            }

            MedEditor.Initialize(values, "Medical Necessity");

            MedPanel.Controls.Add(MedEditor);

            //Init product panel
            ProductPanel.Text = "";
            ProductPanel.Width = 800;
            ProductPanel.Height = 300;

            ProductEditor = new TpTemplateProductView();
            ProductEditor.Dock = DockStyle.Fill;
            // Products are matched on category with IsEqual, while the other categories here are
            // matched with ==.
            ProductEditor.Initialize(TpTemplate.Data.Values.Where(x => x.Category.IsEqual("Products")).ToList().AsCodeAndDesc());
            ProductPanel.Controls.Add(ProductEditor);
            ProductEditor.OnItemSelected += ProductEditor_OnItemSelected;
            ProductEditor.OnItemDeselected += ProductEditor_OnItemDeselected;
            // Grows the box at once if the loaded product list is long enough.
            SizeProductEditor();

            //Init modality panel
            ModalityPanel.Text = "";
            ModalityPanel.Width = 800;
            ModalityPanel.Height = 200;

            ModalityEditor = new NorroTra.Modules.Therapy.ModalityView();
            ModalityEditor.Dock = DockStyle.Fill;
            ModalityEditor.Initialize(TpTemplate.Data.Modalities);
            ModalityPanel.Controls.Add(ModalityEditor);
            ModalityEditor.OnAdd += ModalityView_OnAdd;
            ModalityEditor.SetUnitsHeader("Time", 100);

            //Init Ex Panel
            ExercisePanel.Text = "";
            ExercisePanel.Width = 800;
            ExercisePanel.Height = 130;
            
            ExerciseEditor = new TpTemplateExercise();
            ExerciseEditor.Dock = DockStyle.Fill;

            var groupEx = GetGroupEx();
            var exUnits = GetExUnits();
            var goals = new List<string>();
            var protocols = new List<int>();

            foreach (var item in TpTemplate.Data.Values.Where(x => x.Category == Constants.ExerciseGoals))
            {
                goals.Add(item.Value);
            }

            // Only the first ExerciseProtocol entry is read; GetData writes all protocol ids into
            // that one entry.
            var protocolValues = TpTemplate.Data.Values.Where(x => x.Category == Constants.ExerciseProtocol);

            if (protocolValues.Any())
            {
                protocols.AddRange(protocolValues.First().Value.RemoveCommas().ToInt());
            }

            // Goals are passed in their AddCommas form and are read back in GetData through
            // RemoveCommas.
            ExerciseEditor.Initialize(groupEx, exUnits, goals.AddCommas(), protocols);
            ExercisePanel.Controls.Add(ExerciseEditor);
            ExerciseEditor.OnUnitsChanged += ExerciseEditor_OnUnitsChanged;
            
            //Init chiro panel
            ChiroPanel.Width = 800;
            ChiroPanel.Height = 100;

            ChiroEditor = new NorroTra.Modules.Common.ChiroCodeView();
            ChiroPanel.Controls.Add(ChiroEditor);
            // The chiro editor is not docked; the offset places it below ChiroLabel, which is
            // docked at the top of the box.
            ChiroEditor.Location = new Point(10, 30);
            ChiroEditor.Initialize();
            ChiroEditor.LoadValues(TpTemplate.Data.Values.Where(x => x.Category == "ChiroCode").ToList().AsCodeAndValue());
        }

        public int PcpTemplateID
        {
            get
            {
                return TpTemplate.PcpTemplateID;
            }
        }

        public string Description
        {
            get
            {
                return TpTemplate.Description;
            }
        }

        /// <summary>
        /// ExUnits and GroupEx read the live editor values, not the stored Data.
        /// </summary>
        public int ExUnits
        {
            get
            {
                return ExerciseEditor.Units;
            }
        }

        public bool GroupEx
        {
            get
            {
                return ExerciseEditor.GroupEx;
            }
        }

        private IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        private ILocationData MyLoc
        {
            get
            {
                return TheUser.Location;
            }
        }

        private TpTemplate TpTemplate { get; set; }

        private List<TpText> TpTextList { get; set; }

        private bool ExUnitOverride { get; set; }

        /// <summary>
        /// Returns the first ExerciseUnits entry converted with ToInt, or 0 when the template has
        /// none; later entries are ignored.
        /// </summary>
        public int GetExUnits()
        {
            var items = TpTemplate.Data.Values.Where(x => x.Category == Constants.ExerciseUnits);

            if (items.Any())
            {
                return items.First().Value.ToInt();
            }

            return 0;
        }

        /// <summary>
        /// False when no GroupEx entry exists; otherwise the first entry's value through ToBool.
        /// </summary>
        public bool GetGroupEx()
        {
            var items = TpTemplate.Data.Values.Where(x => x.Category == Constants.GroupEx);

            return items.Any() && items.First().Value.ToBool();
        }

        /// <summary>
        /// Builds a new TpTemplateData from the editors' current state without touching
        /// TpTemplate.Data. StageOfCare comes from TpTemplate.Data, which
        /// StageOfCareView1_OnValueSelected updates directly, rather than from the stage view.
        /// </summary>
        public TpTemplateData GetData()
        {
            var data = new TpTemplateData();

            data.StageOfCare = TpTemplate.Data.StageOfCare;
            // Visits is derived from the frequency rows by CalcFreqVisits with these constants
            // passed through as they stand.
            data.Visits = FreqEditor.Values.CalcFreqVisits(5, 21.75, 4.35);
            data.FreqList.AddRange(FreqEditor.Values.ToFreq());
            data.Modalities.AddRange(ModalityEditor.GetModalityTemplates());
            // GroupEx and ExerciseUnits are written on every call, even when false or 0, whereas a
            // protocol entry is written only when at least one id is selected.
            data.Values.Add(new CategoryCode(Constants.GroupEx, "", ExerciseEditor.GroupEx.ToString()));
            data.Values.Add(new CategoryCode(Constants.ExerciseUnits, "", ExerciseEditor.Units.ToString()));

            foreach (var item in ExerciseEditor.Goals.RemoveCommas())
            {
                data.Values.Add(new CategoryCode(Constants.ExerciseGoals, "", item));
            }

            if (ExerciseEditor.ProtocolIds.Count > 0)
            {
                data.Values.Add(new CategoryCode(Constants.ExerciseProtocol, "", ExerciseEditor.ProtocolIds.AddCommas()));
            }
            
            data.Values.AddRange(MedEditor.GetValues());

            foreach (var prod in ProductEditor.SelectedItems)
            {
                data.Values.Add(new CategoryCode("Products", prod.Code, prod.Description));
            }

            data.Values.AddRange(ChiroEditor.GetValues().AsCategoryCode("ChiroCode"));
            return data;
        }

        /// <summary>
        /// Returns true at the first difference found between the loaded Data and a fresh GetData,
        /// false when none is found. Cheap checks come first: stage and visit count, then list
        /// sizes. With equal counts, each original entry must then find a match in the new data; a
        /// modality whose Units moved from 2 to 3 finds none, so true is returned.
        /// </summary>
        public bool CheckSave()
        {
            var data = GetData();

            if (TpTemplate.Data.StageOfCare != data.StageOfCare || TpTemplate.Data.Visits != data.Visits)
            {
                return true;
            }
            
            if (TpTemplate.Data.FreqList.Count != data.FreqList.Count)
            {
                return true;
            }

            if (TpTemplate.Data.Modalities.Count != data.Modalities.Count)
            {
                return true;
            }

            if (TpTemplate.Data.Values.Count != data.Values.Count)
            {
                return true;
            }

            foreach (var item in TpTemplate.Data.FreqList)
            {
                // A frequency row matches only on all six fields, with the string-typed ones
                // compared through IsEqual.
                var already = data.FreqList.Any(x => x.Ordinal == item.Ordinal && x.FreqNum == item.FreqNum && x.FreqTimeSpan.IsEqual(item.FreqTimeSpan) && x.Interval.IsEqual(item.Interval) && x.DurNum == item.DurNum && x.DurTimeSpan.IsEqual(item.DurTimeSpan));

                if (!already)
                {
                    return true;
                }
            }

            foreach (var item in TpTemplate.Data.Modalities)
            {
                var already = data.Modalities.Any(x => x.Name.IsEqual(item.Name) && x.CptCode.IsEqual(item.CptCode) && x.Units == item.Units);

                if (!already)
                {
                    return true;
                }
            }

            foreach (var item in TpTemplate.Data.Values)
            {
                var already = data.Values.Any(x => x.Category.IsEqual(item.Category) && x.Code.IsEqual(item.Code) && x.Value.IsEqual(item.Value));

                if (!already)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Height is 200 plus 25 per selected product and is applied only above 300: 3 items give
        /// 275 and leave the box as it is, 5 give 325 and grow it. The box is never shrunk here, so
        /// after growing to 325 a deselection down to 4 items (300) keeps 325.
        /// </summary>
        private void SizeProductEditor()
        {
            var height = 200 + (ProductEditor.SelectedItems.Count * 25);

            if (height > 300)
            {
                ProductPanel.Height = height;
            }
        }

        /// <summary>
        /// Offers a search over the location's modalities that are not yet in the modality editor
        /// and adds the chosen rows.
        /// </summary>
        private void ModalityView_OnAdd(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            var myData = new DataTable();

            myData.Columns.Add("ID", typeof(int));
            myData.Columns.Add("CptCode", typeof(string));
            myData.Columns.Add("Name", typeof(string));

            foreach (var item in MyLoc.GetModalityList(false, true))
            {
                if (!ModalityEditor.ModalityExists(item.ID))
                {
                    myData.Rows.Add(item.ID, item.CptCode, item.Name);
                }
            }

            var cfs = new List<Cf>();

            cfs.Add(new Cf("CptCode"));
            cfs.Add(new Cf("Name"));

            using (var search = new SearchPresenter("Select Modality", myData, "", null, cfs, false, false, true, true, false, false, 0, "", null, true, false, false, false, true, 500, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
            {
                search.Start("");

                if (search.SelectedRows != null)
                {
                    foreach (DataRow dr in search.SelectedRows.Rows)
                    {
                        // An exercise-type code is added only when exercise units are above 0 and
                        // the user agrees to the swap; it then takes over those units, so 3
                        // exercise units become a 3-unit modality and the exercise units drop to
                        // 0. With 0 exercise units the row is not added.
                        if (dr.RCptCode().IsExercise())
                        {
                            if (ExerciseEditor.Units > 0)
                            {
                                if (Methods.GetYesNo("Do you want to replace Therapeutic Exercises with " + dr.RName() + "?", "Treatment Plan Template"))
                                {
                                    ModalityEditor.AddModality(dr.RId(), ExerciseEditor.Units);
                                    // If setting Units raises OnUnitsChanged, this flag makes the
                                    // handler return at once instead of prompting about the
                                    // modality just added.
                                    ExUnitOverride = true;
                                    ExerciseEditor.Units = 0;
                                    ExUnitOverride = false;
                                }
                            }
                        }
                        else
                        {
                            // Other modalities are added with 0 units.
                            ModalityEditor.AddModality(dr.RId(), 0);
                        }
                    }
                }
            }

            this.ShowDefaultCursor();
        }

        private void StageOfCareView1_OnValueSelected(object sender, TextEventArgs e)
        {
            // Stores the choice straight into the loaded Data, which GetData then copies.
            TpTemplate.Data.StageOfCare = e.Value;
            stageOfCareView1.SetValue(e.Value);
        }

        private void ProductEditor_OnItemDeselected(object sender, EventArgs e)
        {
            SizeProductEditor();
        }

        private void ProductEditor_OnItemSelected(object sender, EventArgs e)
        {
            SizeProductEditor();
        }

        /// <summary>
        /// Asks about each exercise-type modality in turn: accepting removes it, declining resets
        /// exercise units to 0 and stops without raising OnExerciseUnitsChanged. Modalities removed
        /// before a decline stay removed.
        /// </summary>
        private void ExerciseEditor_OnUnitsChanged(object sender, EventArgs e)
        {
            if (ExUnitOverride)
            {
                return;
            }

            var modalities = ModalityEditor.GetModalityTemplates();

            foreach (var item in modalities)
            {
                if (item.CptCode.IsExercise())
                {
                    var sure = Methods.GetYesNo("Do you want to replace the modality " + item.Name + " with Therapeutic Exercises?", "Treatment Plan Template");

                    if (!sure)
                    {
                        ExUnitOverride = true;
                        ExerciseEditor.Units = 0;
                        ExUnitOverride = false;
                        return;
                    }
                    else
                    {
                        ModalityEditor.RemoveModality(item.ModalityID);
                    }
                }
            }

            // Reached only when every exercise-type modality was removed or none existed.
            if (OnExerciseUnitsChanged != null)
            {
                OnExerciseUnitsChanged.Invoke(this, e);
            }
        }
    }
}
