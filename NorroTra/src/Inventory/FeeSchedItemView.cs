/*
 * Edits one fee-schedule item as a user control hosted in a parent form. The caller calls
 * Initialize to fill the type-of-service and modifier lookup rows, calls LoadData to copy a model
 * item into the editors, and shows the form. After the form closes, the caller reads the
 * properties back and checks Saved. Both buttons close the form, but only Save sets Saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;

namespace NorroTra.Modules.Inventory
{
    public partial class FeeSchedItemView : UserControl
    {

        public FeeSchedItemView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts false and only the Save handler sets it to true, so a false value after the form
        /// closes means Cancel or any other close path.
        /// </summary>
        public bool Saved { get; private set; }

        public string Prompt
        {
            get { return PromptLabel.Text; }
            set { PromptLabel.Text = value; }
        }

        public string SaveButtonLabel
        {
            get { return SaveButton.Text; }
            set { SaveButton.Text = value; }
        }

        /// <summary>
        /// These three are not shown in any editor; they only carry the loaded item's keys through
        /// so the caller can rebuild the model.
        /// </summary>
        public int ID { get; set; }
        public int ItemID { get; set; }
        public int FeeSchedID { get; set; }

        public string CptCode
        {
            // Trimmed on read. The editor itself limits input to 5 characters and forces upper
            // case.
            get { return CptCodeEditor.Text.Trim(); }
            set { CptCodeEditor.Text = value; }
        }
        
        public int TypeOfServiceID
        {
            // A null combo value (nothing selected) reads back as 0. The four modifier properties
            // below follow the same rule.
            get { return TypeOfServiceEditor.Value != null ? (int)(TypeOfServiceEditor.Value) : 0; }
            set { TypeOfServiceEditor.Value = value; }
        }

        public decimal UnitPrice
        {
            get { return UnitPriceEditor.Value; }
            set { UnitPriceEditor.Value = value; }
        }

        public decimal ExpPrice
        {
            get { return ExpPriceEditor.Value; }
            set { ExpPriceEditor.Value = value; }
        }

        public bool Ins
        {
            get { return InsEditor.Checked; }
            set { InsEditor.Checked = value; }
        }
        
        public int Mod1ID
        {
            get { return Mod1Editor.Value != null ? (int)(Mod1Editor.Value) : 0; }
            set { Mod1Editor.Value = value; }
        }

        public int Mod2ID
        {
            get { return Mod2Editor.Value != null ? (int)(Mod2Editor.Value) : 0; }
            set { Mod2Editor.Value = value; }
        }

        public int Mod3ID
        {
            get { return Mod3Editor.Value != null ? (int)(Mod3Editor.Value) : 0; }
            set { Mod3Editor.Value = value; }
        }

        public int Mod4ID
        {
            get { return Mod4Editor.Value != null ? (int)(Mod4Editor.Value) : 0; }
            set { Mod4Editor.Value = value; }
        }
        
        /// <summary>
        /// Rows are appended, not replaced, so calling this twice lists every entry twice. All four
        /// modifier combos share ModDataSource.
        /// </summary>
        public void Initialize(string prompt, 
            List<IdAndDesc> TypeOfServiceList, 
            List<IdAndDesc> ModifierList ) 
        {
            Prompt = prompt;

            foreach (var i in TypeOfServiceList)
            {
                TosDataSource.Rows.Add(new object[] { i.ID, i.Code, i.Description });
            }
            foreach (var i in ModifierList)
            {
                ModDataSource.Rows.Add(new object[] { i.ID, i.Code, i.Description });
            }

        }

        /// <summary>
        /// Call after Initialize, because the combos match the ID values set here against the rows
        /// Initialize added.
        /// </summary>
        public void LoadData(CydeVo.Model.FeeSchedItem fsi)
        {
            ID = fsi.ID;
            ItemID = fsi.ItemID;
            FeeSchedID = fsi.FeeSchedID;
            CptCode = fsi.CptCode;
            UnitPrice = fsi.UnitPrice;
            ExpPrice = fsi.ExpPrice;
            TypeOfServiceID = fsi.TypeOfServiceID;
            Mod1ID = fsi.Modifier1ID;
            Mod2ID = fsi.Modifier2ID;
            Mod3ID = fsi.Modifier3ID;
            Mod4ID = fsi.Modifier4ID;
            Ins = fsi.Ins;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Saved = true;
            // Closing the parent form ends the edit. The caller then reads Saved and the field
            // properties.
            ParentForm.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }
    }
}
