/*
 * Lets the user spread a patient's open credits over the charges being entered. Initialize copies
 * the caller's credit entries into MyOcApplied, loads the open credits and fills both grids. Each
 * edit, button click or double-click changes MyOcApplied and then calls ApplyOc, which rebuilds
 * every derived cell (a credit's Applied, a charge's OpenCredit and Balance) from that list alone.
 * TotalAll refreshes the red markings and the totals for the active credit. The parent form reads
 * Saved and MyOcApplied after Save or Cancel closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CydeVo;
using CydeVo.Model;
using ZendeTor;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.ChargeEntry
{
    public partial class ChargeEntryOpenCreditView : UserControl
    {
        /// <summary>
        /// Set to true by Save after validation and to false by Cancel; the caller should only take
        /// MyOcApplied when this is true.
        /// </summary>
        public bool Saved { get; set; }
        /// <summary>
        /// Working list of credit entries, one per charge row index (Ordinal) and credit PmtID
        /// pair; the grids' applied amounts are always recomputed from it.
        /// </summary>
        public List<OcApplied> MyOcApplied { get; set; }
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        /// <summary>
        /// True while cells are being written from code, so TranGrid_AfterCellUpdate ignores those
        /// writes instead of treating them as user edits.
        /// </summary>
        private bool Loading { get; set; }
        private BindingList<PmtBal> CreditList { get; set; }
        private BindingList<TranViewModel> TranList { get; set; }

        /// <summary>
        /// PmtID of the active credit row, or 0 when no credit row is active; code that records
        /// entries treats 0 as "no credit chosen".
        /// </summary>
        int PmtID
        {
            get
            {
                if (CreditGrid.ActiveRow != null)
                    return CreditGrid.ActiveRow.GPmtID();
                else
                    return 0;
            }
        }

        /// <summary>
        /// ContractLock of the active credit row; false when none is active.
        /// </summary>
        bool ContractLock
        {
            get { return CreditGrid.ActiveRow == null ? false : CreditGrid.ActiveRow.GContractLock(); }
        }

        public ChargeEntryOpenCreditView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// ParentForm must already be set, since the view assigns the form's cancel button and
        /// later closes the form.
        /// </summary>
        public void Initialize(int patientId, List<TranViewModel> tranList, List<OcApplied> ocApplied)
        {
            this.Loading = true;

            this.ParentForm.CancelButton = this.CancelButton;
            // A new list of copies, so adding, removing and changing entries here leaves the
            // caller's entries unchanged until Save.
            MyOcApplied = new List<OcApplied>();
            MyOcApplied.AddRange(ocApplied.Select(x => new OcApplied(x.Ordinal, x.PmtID, x.Amount, x.ContractLock)));

            this.TranList = new BindingList<TranViewModel>(tranList);
            // A failed credit load shows the error and continues with an empty credit list, so the
            // charges still show but no credit can be applied.
            try
            {
                using (var pBp = new PaymentBp(TheUser.ConnectionString))
                {
                    this.CreditList = new BindingList<PmtBal>(pBp.GetOpenCredits(patientId));
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "Charge Entry Open Credits", false);
                this.CreditList = new BindingList<PmtBal>();
            }

            // Both grids are filled first, so ApplyOc can find the rows that the copied entries
            // point to by PmtID and row index.
            this.BindCreditData();
            this.BindTranData();
            this.ApplyOc();

            this.Loading = false;
        }

        /// <summary>
        /// Rebuilds the credit grid from CreditList, keeping the scroll position and active row
        /// index. Applied is written as 0 here and is only correct after ApplyOc runs.
        /// </summary>
        private void BindCreditData()
        {
            int gridscrollpos = Ultra.GetGridScrollPos(this.CreditGrid);

            int index = -1;
            if (this.CreditGrid.ActiveRow != null)
                index = this.CreditGrid.ActiveRow.Index;

            this.CreditDataSource.Rows.Clear();
            foreach (var vr in this.CreditList)
            {
                this.CreditDataSource.Rows.Add(new object[] {
                    vr.PmtID,
                    vr.PaymentDate,
                    vr.PmtCode,
                    vr.Credit,
                    0,
                    vr.Notes,
                    vr.ContractLock
                });
            }

            // Column widths are computed first; Available and Applied are then widened by 25 each,
            // presumably to leave room for their cell buttons.
            Ultra.SizeUltraGrid(this.CreditGrid, true, true, true, true, false, false, true, false, false, false, Infragistics.Win.UltraWinGrid.AutoFitStyle.None, 1);
            UltraGridBand b = this.CreditGrid.DisplayLayout.Bands[0];
            b.Columns["Available"].Width += 25;
            b.Columns["Applied"].Width += 25;
            Ultra.SizeCols(this.CreditGrid, "Notes", 2);

            Ultra.RemoveActiveAndSelectedAppearances(CreditGrid.DisplayLayout);

            if (gridscrollpos > -1)
                Ultra.SetGridScrollPos(this.CreditGrid, gridscrollpos);

            // The row is reactivated by its old index, which assumes the rebuilt list is at least
            // that long.
            if (index > -1)
                this.CreditGrid.Rows[index].Activate();
        }

        /// <summary>
        /// Rebuilds the charge grid from TranList in the same way, with OpenCredit as 0 until
        /// ApplyOc runs. OpenCredit is the only column made editable; the four money columns take
        /// Adj's auto-sized width, and OpenCredit gets 40 more.
        /// </summary>
        private void BindTranData()
        {
            int gridscrollpos = Ultra.GetGridScrollPos(this.TranGrid);

            int index = -1;
            if (this.TranGrid.ActiveRow != null)
                index = this.TranGrid.ActiveRow.Index;

            this.TranDataSource.Rows.Clear();
            foreach (var chrg in this.TranList)
            {
                this.TranDataSource.Rows.Add(new object[] {
                    chrg.Item,
                    chrg.Total,
                    chrg.Payment,
                    chrg.Adj,
                    chrg.Balance,
                    0
                });
            }
            UltraGridBand b = this.TranGrid.DisplayLayout.Bands[0];
            Ultra.SizeUltraGrid(this.TranGrid, true, true, true, true, false, false, true, false, false, false, Infragistics.Win.UltraWinGrid.AutoFitStyle.None, 1);
            b.Columns["OpenCredit"].CellActivation = Activation.AllowEdit;
            int w = b.Columns["Adj"].Width;
            foreach (string c in new string[] { "Total", "Payment", "Balance", "OpenCredit" })
                b.Columns[c].Width = w;
            b.Columns["OpenCredit"].Width += 40;

            if (gridscrollpos > -1)
                Ultra.SetGridScrollPos(this.TranGrid, gridscrollpos);

            if (index > -1)
                this.TranGrid.Rows[index].Activate();
        }

        /// <summary>
        /// Activating a different credit changes which entries the total boxes add up, so they are
        /// recomputed.
        /// </summary>
        private void CreditGrid_AfterRowActivate(object sender, EventArgs e)
        {
            this.TotalAll();
        }

        /// <summary>
        /// The Available cell button applies the credit to the active charge; the Applied cell
        /// button removes that credit from the active charge.
        /// </summary>
        private void CreditGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Available":
                    this.Apply(e.Cell.Row);
                    break;
                case "Applied":
                    this.Unapply(e.Cell.Row);
                    break;
            }
        }

        private void CreditGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            this.Apply(e.Row);
        }

        private void TranGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridLayout l = e.Layout;
            UltraGridBand b = l.Bands[0];

            b.FormatCurrencyColumn("Total", "", ColumnStyle.Currency, true, HAlign.Right);
            b.FormatCurrencyColumn("Payment", "Tendered", ColumnStyle.Currency, true, HAlign.Right);
            b.FormatCurrencyColumn("Adj", "Adjustment", ColumnStyle.Currency, true, HAlign.Right);
            b.FormatCurrencyColumn("Balance", "", ColumnStyle.Currency, true, HAlign.Right);
            b.FormatCurrencyColumn("OpenCredit", "Credits", ColumnStyle.Currency, true, HAlign.Right);

            Ultra.RemoveActiveAndSelectedAppearances(l);
        }

        /// <summary>
        /// Marks the editable credits cell on every charge row, whether or not the row is active.
        /// </summary>
        private void TranGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            e.Row.Cells["OpenCredit"].Appearance.BackColor = Color.LightYellow;
            e.Row.Cells["OpenCredit"].ActiveAppearance.BackColor = Color.LightYellow;
        }

        /// <summary>
        /// Each entry is keyed by the charge row index (Ordinal) and the active credit's PmtID. The
        /// cell shows what all credits give the charge, so the entry takes the typed amount less the
        /// other credits' shares. An existing entry for that pair is overwritten rather than added
        /// to; otherwise a new one is appended. With no active credit row there is no credit to
        /// record, so the cell is reset.
        /// </summary>
        private void TranGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (this.Loading)
                return;

            // With no active credit, the typed value is thrown away: ApplyOc writes the sum of the
            // stored entries back over it.
            if (this.PmtID == 0)
            {
                this.ApplyOc();
                return;
            }

            // Example: charge row 2 already has 30 from credit A and credit B is active; typing 50
            // stores 50 - 30 = 20 for B, and the cell shows 50 again after ApplyOc.
            decimal others = MyOcApplied.Where(x => x.Ordinal == e.Cell.Row.Index && x.PmtID != this.PmtID).Sum(x => x.Amount);
            foreach(var i in MyOcApplied)
            {
                if(i.Ordinal == e.Cell.Row.Index && i.PmtID == this.PmtID)
                {
                    i.Amount = (decimal)e.Cell.Value - others;
                    this.ApplyOc();
                    return;
                }
            }

            MyOcApplied.Add(new OcApplied(e.Cell.Row.Index, this.PmtID, (decimal)e.Cell.Value - others, this.ContractLock));
            this.ApplyOc();
        }

        /// <summary>
        /// Recomputes every derived cell from MyOcApplied. Loading stays true throughout, so these
        /// writes don't come back through TranGrid_AfterCellUpdate.
        /// </summary>
        private void ApplyOc()
        {
            this.Loading = true;

            //reset credit column of transaction grid rows
            foreach (UltraGridRow r in TranGrid.Rows)
                r.SetCellValue("OpenCredit", 0);

            //reset applied column of credit grid rows
            foreach (UltraGridRow r in CreditGrid.Rows)
            {
                // A credit's Applied is the sum of all entries with its PmtID, across all charges.
                r.SetCellValue("Applied", 0);
                foreach(var i in MyOcApplied)
                {
                    if (i.PmtID == r.GPmtID())
                        r.SetCellValue("Applied", r.GApplied() + i.Amount);
                }
            }

            //add applied to each transaction
            foreach(OcApplied a in MyOcApplied)
            {
                // Entries whose Ordinal matches no charge row add nothing to any row.
                foreach(UltraGridRow r in TranGrid.Rows)
                {
                    if (r.Index == a.Ordinal)
                        r.SetCellValue("OpenCredit", r.GOpenCredit() + a.Amount);
                }
            }

            //recompute balance
            foreach(UltraGridRow r in TranGrid.Rows)
                r.SetCellValue("Balance", r.GTotal() - (r.GPayment() + r.GAdj() + r.GOpenCredit()));

            // Commits the written cell values to the grids' data sources before the totals read
            // them.
            this.CreditGrid.UpdateData();
            this.TranGrid.UpdateData();
            this.TotalAll();

            this.Loading = false;
        }

        /// <summary>
        /// Colors over-applied credits and negative balances red, then fills the three total boxes
        /// for the active credit only: its Available, the sum of entries with its PmtID, and the
        /// difference. The Applied box turns red when that difference is negative.
        /// </summary>
        private void TotalAll()
        {
            var applied = 0.00M;
            foreach(UltraGridRow r in CreditGrid.Rows)
                r.Cells["Applied"].Appearance.ForeColor = r.GApplied() > r.GAvailable() ? Color.Red : Color.Black;
            foreach(UltraGridRow r in TranGrid.Rows)
                r.Cells["Balance"].Appearance.ForeColor = r.GBalance() < 0 ? Color.Red : Color.Black;
            foreach(OcApplied oc in MyOcApplied)
            {
                if (oc.PmtID == this.PmtID)
                    applied += oc.Amount;
            }

            if (CreditGrid.ActiveRow != null)
                PmtLabel.Value = CreditGrid.ActiveRow.GAvailable();
            else
                PmtLabel.Value = 0;

            PmtAppLabel.Value = applied;
            PmtRemLabel.Value = PmtLabel.Value - PmtAppLabel.Value;
            this.FormatLabel(PmtAppLabel, PmtRemLabel.Value < 0);
        }

        /// <summary>
        /// Applies as much of the credit's unapplied remainder as the active charge's positive
        /// balance allows. Example: Available 80, Applied 50 leaves 30; a balance of 20 gets 20, a
        /// balance of 40 gets 30. Nothing happens if the remainder or the balance is zero or less,
        /// or if no charge row is active.
        /// </summary>
        private void Apply(UltraGridRow dRow)
        {
            Decimal a = dRow.GAvailable();
            Decimal g = dRow.GApplied();
            if (a - g > 0.00M)
            {
                if (TranGrid.ActiveRow != null && TranGrid.ActiveRow.GBalance() > 0.00M)
                {
                    decimal selected = a - g;

                    bool flag = false;
                    // An existing entry for the active credit and charge row is increased rather
                    // than duplicated, keeping one entry per pair.
                    foreach (var oc in MyOcApplied)
                    {
                        if (oc.PmtID == this.PmtID && oc.Ordinal == TranGrid.ActiveRow.Index)
                        {
                            flag = true;
                            if (selected <= TranGrid.ActiveRow.GBalance())
                                oc.Amount += selected;

                            else
                                oc.Amount += TranGrid.ActiveRow.GBalance();
                            break;
                        }

                    }
                    if (!flag)
                        MyOcApplied.Add(new OcApplied(TranGrid.ActiveRow.Index, this.PmtID, selected <= TranGrid.ActiveRow.GBalance() ? selected : TranGrid.ActiveRow.GBalance(), dRow.GContractLock()));
                    this.ApplyOc();
                }
            }
        }

        /// <summary>
        /// Removes the whole amount this credit gives the active charge; other credits on that
        /// charge and this credit's shares of other charges stay.
        /// </summary>
        private void Unapply(UltraGridRow dRow)
        {
            if (this.TranGrid.ActiveRow == null)
                return;

            // Walking backward lets RemoveAt drop entries without skipping the one that moves into
            // the removed slot.
            for(int x = this.MyOcApplied.Count - 1; x >= 0; x += -1)
            {
                if(MyOcApplied[x].PmtID == dRow.GPmtID() && MyOcApplied[x].Ordinal == this.TranGrid.ActiveRow.Index)
                    MyOcApplied.RemoveAt(x);
            }
            this.ApplyOc();
        }

        /// <summary>
        /// Save is allowed only when no credit is applied beyond its Available and no charge
        /// balance is below zero; these are the same conditions TotalAll shows in red.
        /// </summary>
        private bool ValidateAmounts()
        {
            foreach (UltraGridRow r in CreditGrid.Rows)
            {
                if (r.GApplied() > r.GAvailable())
                    return false;
            }
            foreach (UltraGridRow r in TranGrid.Rows)
            {
                if (r.GBalance() < 0)
                    return false;
            }
            return true;
        }

        private void FormatLabel(UltraCurrencyEditor theLabel, bool Bad)
        {
            if (Bad)
            {
                theLabel.BackColor = Color.Red;
                theLabel.ForeColor = Color.White;
            }
            else
            {
                theLabel.BackColor = Color.White;
                theLabel.ForeColor = Color.Black;
            }
        }

        private void CreditGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand b = e.Layout.Bands[0];
            // ContractLock is kept in the data only to be copied into new entries, so its column
            // is hidden.
            Ultra.HideGridCol(b, new string[] { "ContractLock" });

            Ultra.FormatIntColumn(b.Columns["PmtID"], "Payment #", ColumnStyle.IntegerNonNegative, false, HAlign.Right);
            b.Columns["PaymentDate"].Header.Caption = "Payment Date";
            b.Columns["PaymentDate"].Style = ColumnStyle.DateWithoutDropDown;
            b.SetColHeader("PmtCode", "Type");
            Ultra.FormatMoneyColumn(b.Columns["Available"], "Available", true);
            b.Columns["Available"].CellButtonAppearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.plus18x18_icon);

            Ultra.FormatMoneyColumn(b.Columns["Applied"], "Applied", true);
            b.Columns["Applied"].CellButtonAppearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.X18x18_icon);
        }

        /// <summary>
        /// Removes every credit entry, including those copied from the caller, and zeroes all
        /// applied amounts.
        /// </summary>
        private void ResetButton_Click(object sender, EventArgs e)
        {
            MyOcApplied.Clear();
            this.ApplyOc();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // If validation fails, the form stays open with no message; the red cells and total
            // boxes show the problem.
            if (this.ValidateAmounts())
            {
                this.Saved = true;
                this.ParentForm.Close();
            }
        }
        /// <summary>
        /// Closes without changing the caller's list, since MyOcApplied holds copies of its
        /// entries.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Saved = false;
            this.ParentForm.Close();
        }


    }
}
