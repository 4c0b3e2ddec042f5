/*
 * An item editor control. Callers first call Initialize to fill the category, item-type and tax
 * lookup sources and to record whether saving a product is a request. They then load values
 * through the properties and SetItemType. On OnSave they read GetItem and GetTaxIDs. The item type
 * drives two things: type 1 or 2 shows the tax grid, and a higher type hides it and yields no tax
 * IDs. Type 1 under a product request relabels Save as "Request".
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorroTra.Modules.Inventory
{
    public partial class ItemView : UserControl
    {
        public ItemView()
        {
            InitializeComponent();
        }

        // Events
        public event EventHandler OnSave;
        public event EventHandler OnCancel;

        public string Prompt
        {
            get => PromptLabel.Text;
            set => PromptLabel.Text = value;
        }
        public int ID { get; set; }
        public string Code
        {
            get => CodeEditor.Text.Trim();
            set => CodeEditor.Text = value;
        }
        public string Description
        {
            get => DescriptionEditor.Text.Trim();
            set => DescriptionEditor.Text = value;
        }
        /// <summary>
        /// Read-only here; SetItemType is the setter. Yields 0 when no type is selected.
        /// </summary>
        public int ItemTypeID => ItemTypeEditor.Value != null ? (int)ItemTypeEditor.Value : 0;
        public int CategoryID
        {
            // Yields 0 when no category is selected, so 0 means none chosen.
            get => CategoryEditor.Value != null ? (int)CategoryEditor.Value : 0;
            set => CategoryEditor.Value = value;
        }
        public decimal Cost
        {
            get => CostEditor.Value;
            set => CostEditor.Value = value;
        }
        public decimal DefUnitPrice
        {
            get => PriceEditor.Value;
            set => PriceEditor.Value = value;
        }
        public int DefUnits
        {
            // The designer limits the editor to 1 through 1000. A null value reads as 0.
            get => UnitsEditor.Value != null ? (int)UnitsEditor.Value : 0;
            set => UnitsEditor.Value = value;
        }
        public bool CanEditDesc
        {
            get => CanEditDescEditor.Checked;
            set => CanEditDescEditor.Checked = value;
        }
        public bool CanEditPrice
        {
            get => CanEditPriceEditor.Checked;
            set => CanEditPriceEditor.Checked = value;
        }
        public bool EncPrint
        {
            get => EncPrintEditor.Checked;
            set => EncPrintEditor.Checked = value;
        }
        public bool PCP
        {
            get => PcpEditor.Checked;
            set => PcpEditor.Checked = value; 
        }

        /// <summary>
        /// Stored by Initialize and read only by SetSaveButtonLabel.
        /// </summary>
        private bool ProductRequest
        {
            get;
            set;
        }

        /// <summary>
        /// Rows are appended to whatever the data sources already hold. Tax rates become display
        /// text; for example, a rate of 7.5 shows as "7.5 %".
        /// </summary>
        public void Initialize(string prompt, List<Category> CategoryList, List<IdAndDescription> ItemTypeList, List<Tax> Taxes, bool productRequest)
        {
            Prompt = prompt;

            foreach (Category category in CategoryList)
                CategoryDataSource.Rows.Add(new object[] { category.ID, category.Code, category.Description });

            foreach (IdAndDescription itemType in ItemTypeList)
                ItemTypeDataSource.Rows.Add(new object[] { itemType.ID, itemType.Description });

            foreach (Tax tax in Taxes)
                TaxDataSource.Rows.Add(new object[] { tax.ID, tax.Code, tax.Description, (tax.Rate.ToString() + " %") });

            // Set after the lookups are filled. SetItemType must run after Initialize, or the Save
            // label is computed before this flag is known.
            ProductRequest = productRequest;
       }

        public void SetItemType(int id)
        {
            ItemTypeEditor.Value = id;
            // Types 1 and 2 carry taxes. For example, type 3 hides the grid, matching the early
            // return in GetTaxIDs.
            TaxGrid.Visible = (id <= 2);
            SetSaveButtonLabel();
        }

        private void SetSaveButtonLabel()
        {
            // Needs both conditions. Type 1 without a product request, or type 2 with one, still
            // shows "Save".
            SaveButton.Text = ((ItemTypeID == 1) && (ProductRequest)) ? "Request" : "Save";
        }

        public Item GetItem()
        {
            // Active is always true here, whatever the item's prior state. Code and Description
            // come back trimmed.
            return new Item()
            {
                ID = ID,
                Code = Code,
                Description = Description,
                ItemTypeID = ItemTypeID,
                CategoryID = CategoryID,
                Cost = Cost,
                DefUnitPrice = DefUnitPrice,
                DefUnits = DefUnits,
                CanEditDesc = CanEditDesc,
                CanEditPrice = CanEditPrice,
                EncPrint = EncPrint,
                Active = true,
                PCP = PCP
            };
        }

        public List<int> GetTaxIDs()
        {
            List<int> TaxIDs = new List<int>();

            // Hidden tax grid means no taxes. Checked rows are ignored for types above 2.
            if (ItemTypeID > 2)
                return TaxIDs;

            foreach (UltraGridRow row in TaxGrid.Rows)
                if(row.GSelected())
                    TaxIDs.Add(row.GId());

            return TaxIDs;
        }

        // Event handlers

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until the OnSave subscribers return.
            this.ShowWaitCursor();
            OnSave?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnCancel?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void ItemTypeEditor_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the grid and label in step when the user picks a type in the drop-down.
            TaxGrid.Visible = (ItemTypeID <= 2);
            SetSaveButtonLabel();
        }
    }
}
