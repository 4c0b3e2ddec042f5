using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.Billing;
using NorroTra.Modules.Reports;

namespace CalroRio
{
    /// <summary>
    /// Creates a claim of the given bill type for an invoice, billed to the party chosen here, and
    /// shows the claim form it makes.
    /// </summary>
    public class ClaimView : UserControl
    {
        private readonly ComboBox BillToEditor = new ComboBox();
        private readonly Button CreateButton = new Button();

        public ClaimView()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            panel.Controls.Add(new Label { Text = "Bill To", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            BillToEditor.DropDownStyle = ComboBoxStyle.DropDownList;
            BillToEditor.DataSource = new List<BillTo> { BillTo.Primary, BillTo.Secondary, BillTo.Patient };
            panel.Controls.Add(BillToEditor);
            CreateButton.Text = "Create Claim";
            CreateButton.AutoSize = true;
            CreateButton.Click += CreateButton_Click;
            panel.Controls.Add(CreateButton);
            Controls.Add(panel);
        }

        private int InvoiceID { get; set; }
        private int ClmID { get; set; }
        private int BillTypeID { get; set; }

        public void Initialize(int invoiceId, int clmId, int billTypeId)
        {
            InvoiceID = invoiceId;
            ClmID = clmId;
            BillTypeID = billTypeId;
        }

        private void CreateButton_Click(object sender, EventArgs e)
        {
            int claimId = BillingHelpers.CreateClaim(InvoiceID, 0, (BillTo)BillToEditor.SelectedItem, BillTypeID, ClmID);
            if (claimId == 0) return;
            using (HcfaReport hr = new HcfaReport())
            {
                hr.Initialize("HCFA: Claim #" + claimId, claimId);
                hr.Start();
            }
            ParentForm?.Close();
        }
    }
}
