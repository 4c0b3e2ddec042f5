/*
 * Builds a three-level in-memory data set of visits, their charges and each charge's payments,
 * binds it to the visit grid, and keeps its totals current. Visits must be added before their
 * charges, and charges before their payments. Each charge is also recorded in the detail list of
 * the current check or group check. Removal goes from payments up to the visit, and each removal
 * is also sent to the database. SetTotals recomputes every charge balance, rolls the sums up into
 * visit rows and a one-row totals table, and updates the credit, the apply button and the progress
 * gauge before SetVisitColor fills in each visit's completion percentage.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Checks
{
    public partial class CheckRegisterView : UserControl
    {
        /// <summary>
        /// Builds the data set on the first call. Later calls keep the schema, relations and grid
        /// binding, and only empty the rows.
        /// </summary>
        private void CreateVisitDs()
        {
            if (VisitDs != null)
            {
                // Clears in reverse table order (Pmt, Charge, then Visit), so child rows are gone
                // before their parent rows and the relation constraints never see orphaned
                // children.
                for (int i = 2; i >= 0; i--)
                {
                    VisitDs.Tables[i].Rows.Clear();
                }
                return;
            }
            // A column added without a type holds strings. Rows are filled by position, so the
            // column order in each table must match the object arrays in AddVisitRow, AddChgRow
            // and AddPmtRow.
            VisitDs = new DataSet();
            VisitDs.Tables.Add("Visit");
            VisitDs.Tables.Add("Charge");
            VisitDs.Tables.Add("Pmt");
            DataColumnCollection dataColumnCollection = VisitDs.Tables["Visit"].Columns;
            dataColumnCollection.Add("func");
            dataColumnCollection.Add("select", typeof(bool));
            dataColumnCollection.Add("PatientID", typeof(int));
            dataColumnCollection.Add("ChargeDate", typeof(DateTime));
            dataColumnCollection.Add("LastName");
            dataColumnCollection.Add("FirstName");
            dataColumnCollection.Add("AcctNo");
            dataColumnCollection.Add("Total", typeof(decimal));
            dataColumnCollection.Add("Allowed", typeof(decimal));
            dataColumnCollection.Add("Amount", typeof(decimal));
            dataColumnCollection.Add("Adjust", typeof(decimal));
            dataColumnCollection.Add("WriteOff", typeof(decimal));
            dataColumnCollection.Add("Balance", typeof(decimal));
            dataColumnCollection.Add("Deductible", typeof(decimal));
            dataColumnCollection.Add("PrevPmt", typeof(decimal));
            dataColumnCollection.Add("PriPmt", typeof(decimal));
            dataColumnCollection.Add("SecPmt", typeof(decimal));
            dataColumnCollection.Add("Ordinal", typeof(int));
            dataColumnCollection.Add("Posted", typeof(decimal));
            dataColumnCollection.Add("Applied", typeof(decimal));
            dataColumnCollection.Add("W-Off");
            dataColumnCollection.Add("complete", typeof(int));
            // Charge columns; AddChgRow writes 0 into PrevPmt, NewBal and NewWriteOff, and an
            // empty string into edit, as starting values.
            DataColumnCollection dataColumnCollection2 = VisitDs.Tables["Charge"].Columns;
            dataColumnCollection2.Add("func");
            dataColumnCollection2.Add("adj_note");
            dataColumnCollection2.Add("ChargeID", typeof(int));
            dataColumnCollection2.Add("InvoiceID", typeof(int));
            dataColumnCollection2.Add("FacilityID", typeof(int));
            dataColumnCollection2.Add("PatientID", typeof(int));
            dataColumnCollection2.Add("ChargeDate", typeof(DateTime));
            dataColumnCollection2.Add("ItemID", typeof(int));
            dataColumnCollection2.Add("CPTCode");
            dataColumnCollection2.Add("Mod1");
            dataColumnCollection2.Add("Mod2");
            dataColumnCollection2.Add("Mod3");
            dataColumnCollection2.Add("Mod4");
            dataColumnCollection2.Add("Units", typeof(int));
            dataColumnCollection2.Add("UnitPrice", typeof(decimal));
            dataColumnCollection2.Add("Total", typeof(decimal));
            dataColumnCollection2.Add("Allowed", typeof(decimal));
            dataColumnCollection2.Add("Amount", typeof(decimal));
            dataColumnCollection2.Add("Balance", typeof(decimal));
            dataColumnCollection2.Add("Deductible", typeof(decimal));
            dataColumnCollection2.Add("Adjust", typeof(decimal));
            dataColumnCollection2.Add("WriteOff", typeof(decimal));
            dataColumnCollection2.Add("PatResp", typeof(decimal));
            dataColumnCollection2.Add("PrevPaid", typeof(decimal));
            dataColumnCollection2.Add("PrevAdj", typeof(decimal));
            dataColumnCollection2.Add("PrevWO", typeof(decimal));
            dataColumnCollection2.Add("PrevPmt", typeof(decimal));
            dataColumnCollection2.Add("PriPmt", typeof(decimal));
            dataColumnCollection2.Add("SecPmt", typeof(decimal));
            dataColumnCollection2.Add("NewBal", typeof(decimal));
            dataColumnCollection2.Add("PmtID", typeof(int));
            dataColumnCollection2.Add("AdjID", typeof(int));
            dataColumnCollection2.Add("WriteOffID", typeof(int));
            dataColumnCollection2.Add("Expected", typeof(decimal));
            dataColumnCollection2.Add("CPTAllow", typeof(decimal));
            dataColumnCollection2.Add("CPTAmount", typeof(decimal));
            dataColumnCollection2.Add("CPTAdjust", typeof(decimal));
            dataColumnCollection2.Add("PmtPerc", typeof(double));
            dataColumnCollection2.Add("PercPay", typeof(decimal));
            dataColumnCollection2.Add("SecCPTAllow", typeof(decimal));
            dataColumnCollection2.Add("SecCPTAmount", typeof(decimal));
            dataColumnCollection2.Add("SecCPTAdjust", typeof(decimal));
            dataColumnCollection2.Add("SecPmtPerc", typeof(double));
            dataColumnCollection2.Add("SecPercPay", typeof(decimal));
            dataColumnCollection2.Add("EntryDate", typeof(DateTime));
            dataColumnCollection2.Add("NewWriteOff", typeof(decimal));
            dataColumnCollection2.Add("edit");
            dataColumnCollection2.Add("BillToID", typeof(int));
            dataColumnCollection2.Add("NewBillToID", typeof(int));
            dataColumnCollection2.Add("StatusID", typeof(int));
            dataColumnCollection2.Add("NewStatusID", typeof(int));
            dataColumnCollection2.Add("Hold", typeof(bool));
            dataColumnCollection2.Add("NewHold", typeof(bool));
            dataColumnCollection2.Add("PriCarrID", typeof(int));
            dataColumnCollection2.Add("SecCarrID", typeof(int));
            dataColumnCollection2.Add("HasSEC", typeof(bool));
            dataColumnCollection2.Add("CarrierID", typeof(int));
            dataColumnCollection2.Add("PmtMethodID", typeof(int));
            dataColumnCollection2.Add("AdjMethodID", typeof(int));
            dataColumnCollection2.Add("WOMethodID", typeof(int));
            dataColumnCollection2.Add("Forwarded", typeof(bool));
            dataColumnCollection2.Add("Ordinal", typeof(int));
            dataColumnCollection2.Add("PmtNotes");
            dataColumnCollection2.Add("AdjNotes");
            dataColumnCollection2.Add("AdjReasonID", typeof(int));
            dataColumnCollection2.Add("WONotes");
            dataColumnCollection2.Add("WOReasonID", typeof(int));
            dataColumnCollection2.Add("Distrib", typeof(bool));
            dataColumnCollection2.Add("CurrentBillTypeID", typeof(int));
            dataColumnCollection2.Add("NewBillTypeID", typeof(int));
            dataColumnCollection2.Add("Memo");
            dataColumnCollection2.Add("AutoForward", typeof(bool));
            dataColumnCollection2.Add("RespParty", typeof(int));
            // Payment columns: fourteen of them, matching the fourteen-element arrays in both
            // AddPmtRow overloads.
            DataColumnCollection dataColumnCollection3 = VisitDs.Tables["Pmt"].Columns;
            dataColumnCollection3.Add("func");
            dataColumnCollection3.Add("ChargeID", typeof(int));
            dataColumnCollection3.Add("PaymentID", typeof(int));
            dataColumnCollection3.Add("PaymentDate", typeof(DateTime));
            dataColumnCollection3.Add("PmtCode");
            dataColumnCollection3.Add("Amount", typeof(decimal));
            dataColumnCollection3.Add("Deductible", typeof(decimal));
            dataColumnCollection3.Add("Notes");
            dataColumnCollection3.Add("PmtReasonID", typeof(int));
            dataColumnCollection3.Add("Reason");
            dataColumnCollection3.Add("DateApplied", typeof(DateTime));
            dataColumnCollection3.Add("CheckID", typeof(int));
            dataColumnCollection3.Add("SourceID", typeof(int));
            dataColumnCollection3.Add("TypeID", typeof(int));
            // A visit is identified by the pair of patient ID and charge date, and charges point
            // to their visit through the same pair.
            DataColumn[] parentColumns = new DataColumn[2]
            {
                VisitDs.Tables[0].Columns["PatientID"],
                VisitDs.Tables[0].Columns["ChargeDate"]
            };
            DataColumn[] childColumns = new DataColumn[2]
            {
                VisitDs.Tables[1].Columns["PatientID"],
                VisitDs.Tables[1].Columns["ChargeDate"]
            };
            // Relations.Add with column arrays also creates constraints. The (PatientID,
            // ChargeDate) pair must therefore be unique in Visit, and a charge row needs a
            // matching visit row already present.
            VisitDs.Relations.Add("VisitCharge", parentColumns, childColumns);
            // Payments hang off charges by ChargeID, which must then be unique in the Charge
            // table; a payment needs its charge row to exist first.
            VisitDs.Relations.Add("ChargePmt", VisitDs.Tables[1].Columns["ChargeID"], VisitDs.Tables[2].Columns["ChargeID"]);
            // Binding to the Visit table lets the grid show charges and payments as nested child
            // bands through the two relations.
            VisitGrid.SetDataBinding(VisitDs, "Visit");
        }

        /// <summary>
        /// Adds one visit row, creating the data set if needed. Deductible, Posted, Applied and
        /// complete start at 0, and Ordinal takes r.Rank. SetTotals and SetVisitColor later
        /// overwrite these values.
        /// </summary>
        private void AddVisitRow(CheckDetailSummary r)
        {
            if (VisitDs == null)
            {
                CreateVisitDs();
            }
            VisitDs.Tables[0].Rows.Add(new object[]
            {
                    "", false, r.PatientID, r.ChargeDate, r.LastName, r.FirstName, r.AcctNo, r.Total, r.Allowed, r.Amount,
                    r.Adjust, r.WriteOff, r.Balance, 0, r.PrevPmt, r.PriPmt, r.SecPmt, r.Rank, 0, 0,
                    "", 0
            });
        }

        /// <summary>
        /// Assumes the data set already exists and holds the visit row with the same PatientID and
        /// ChargeDate; unlike AddVisitRow, it never creates the data set. The charge is first
        /// appended to the detail list of whichever check type is active.
        /// </summary>
        private void AddChgRow(CheckDetailMore r)
        {
            if (IsGroupCheck)
            {
                GroupCheck.Detail.Add(new GroupCheckDetail(r));
            }
            else
            {
                Check.Detail.Add(new CheckDetail(r));
            }
            VisitDs.Tables[1].Rows.Add(new object[]
            {
                    "", "", r.ChargeID, r.InvoiceID, r.FacilityID, r.PatientID, r.ChargeDate, r.ItemID, r.CPTCode, r.Mod1,
                    r.Mod2, r.Mod3, r.Mod4, r.Units, r.UnitPrice, r.Total, r.Allowed, r.Amount, r.Balance, r.Deductible,
                    r.Adjust, r.WriteOff, r.PatResp, r.PrevPaid, r.PrevAdj, r.PrevWO, 0, r.PriPmt, r.SecPmt, 0,
                    r.PmtID, r.AdjID, r.WriteOffID, r.Expected, r.CptAllow, r.CptAmount, r.CptAdjust, r.PmtPerc, r.PercPay, r.SecCptAllow,
                    r.SecCptAmount, r.SecCptAdjust, r.SecPmtPerc, r.SecPercPay, r.EntryDate, 0, "", r.BillToID, r.NewBillToID, r.StatusID,
                    r.NewStatusID, r.Hold, r.NewHold, r.PriCarrID, r.SecCarrID, r.HasSec, r.CarrierID, r.PmtMethodID, r.AdjMethodID, r.WOMethodID,
                    r.Forwarded, r.Rank, r.PmtNotes, r.AdjNotes, r.AdjReasonID, r.WONotes, r.WOReasonID, r.Distrib, r.CurrentBillTypeID, r.NewBillTypeID,
                    r.Memo, r.AutoForward, r.RespParty
            });
            // After the charge is added, its PrevPmt becomes PrevPaid + PrevAdj + PrevWO. The
            // parent visit's PrevPmt is then re-summed over every charge added to it so far, not
            // just the new one.
            UltraGridRow chargeRow = GetChargeRow(r.ChargeID);
            if (chargeRow != null)
            {
                chargeRow.Cells["PrevPmt"].Value = GPrevPmt(chargeRow);
                decimal d = 0m;
                foreach (UltraGridRow item in GetChildren(chargeRow.ParentRow))
                {
                    d += GPrevPmt(item);
                }
                chargeRow.ParentRow.Cells["PrevPmt"].Value = d;
                EnableEditing(chargeRow, enabled: false);
            }
        }

        /// <summary>
        /// Adds a payment under an existing charge; the source's PmtID goes into the PaymentID
        /// column.
        /// </summary>
        private void AddPmtRow(ChargePayment r)
        {
            VisitDs.Tables[2].Rows.Add(new object[14]
            {
                "", r.ChargeID, r.PmtID, r.PaymentDate, r.PmtCode, r.Amount, r.Deductible, r.Notes, r.PmtReasonID, r.Reason,
                r.DateApplied, r.CheckID, r.SourceID, r.TypeID
            });
        }

        /// <summary>
        /// Same layout as the other overload, but this source's PmtMethod fills the PmtCode column.
        /// </summary>
        private void AddPmtRow(ChargePaymentLess r)
        {
            VisitDs.Tables[2].Rows.Add(new object[14]
            {
                "", r.ChargeID, r.PmtID, r.PaymentDate, r.PmtMethod, r.Amount, r.Deductible, r.Notes, r.PmtReasonID, r.Reason,
                r.DateApplied, r.CheckID, r.SourceID, r.TypeID
            });
        }

        /// <summary>
        /// Removes a visit, all of its charges and their payments from the grid, then deletes the
        /// visit from the current check or group check in the database.
        /// </summary>
        private void RemoveVisit(UltraGridRow vRow)
        {
            // The visit key is read before the row is deleted because the database call after the
            // deletion needs it.
            int thePatientId = vRow.GPatientID();
            DateTime theChargeDate = vRow.GChargeDate();
            // Walks backwards and fetches the child list again on each pass, because each
            // RemoveChg deletes a row and shortens that list. Each charge also gets its own
            // database detail deletion.
            for (int i = GetChildren(vRow).Count - 1; i >= 0; i--)
            {
                RemoveChg(GetChildren(vRow)[i]);
            }
            // Passing false deletes the row without a confirmation prompt.
            vRow.Delete(false);
            // A database failure here is only logged; the rows already removed from the grid stay
            // removed.
            try
            {
                using (CheckBp checkBp = new CheckBp(TheUser.ConnectionString))
                {
                    if (IsGroupCheck)
                    {
                        checkBp.DeleteGroupCheckPatient(GroupCheckID, thePatientId, theChargeDate);
                    }
                    else
                    {
                        checkBp.DeleteCheckPatient(CheckID, thePatientId, theChargeDate);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("CheckRegisterView.DeleteGroupCheckPatient", ex);
            }
        }

        /// <summary>
        /// Removes one charge row and its payment rows from the grid, clears its entry in
        /// VisitView's excluded-charge list, then deletes its check detail in the database.
        /// </summary>
        private void RemoveChg(UltraGridRow cRow)
        {
            int theChargeId = cRow.GChargeID();
            // Payment rows are deleted last-to-first so the shrinking child list stays valid, and
            // before the charge row itself.
            for (int i = GetChildren(cRow).Count - 1; i >= 0; i--)
            {
                GetChildren(cRow)[i].Delete(false);
            }
            cRow.Delete(false);
            // Only the first matching entry is zeroed. It is set to 0 rather than removed, so the
            // list keeps its length and the positions of the other entries.
            if (VisitView != null && VisitView.ExcCharges != null)
            {
                for (int i = 0; i <= VisitView.ExcCharges.Count - 1; i++)
                {
                    if (VisitView.ExcCharges[i] == theChargeId)
                    {
                        VisitView.ExcCharges[i] = 0;
                        break;
                    }
                }
            }
            DeleteDetail(theChargeId);
        }

        /// <summary>
        /// Same removal by charge ID: every visit is searched for a charge row with that ID. The
        /// visit row stays even if it has no charges left.
        /// </summary>
        private void RemoveChg(int ChargeID)
        {
            foreach (UltraGridRow row in VisitGrid.Rows)
            {
                foreach (UltraGridRow child in GetChildren(row))
                {
                    if (child.GChargeID() == ChargeID)
                    {
                        for (int i = GetChildren(child).Count - 1; i >= 0; i--)
                        {
                            GetChildren(child)[i].Delete(false);
                        }
                        child.Delete(false);
                        // Leaves only the inner loop, which also stops enumeration right after a
                        // child was deleted from the list being walked. The outer loop still goes
                        // on through the remaining visits.
                        break;
                    }
                }
            }
            if (VisitView != null && VisitView.ExcCharges != null)
            {
                for (int i = 0; i <= VisitView.ExcCharges.Count - 1; i++)
                {
                    if (VisitView.ExcCharges[i] == ChargeID)
                    {
                        VisitView.ExcCharges[i] = 0;
                        break;
                    }
                }
            }
            // Runs even if no grid row matched the ID, so the database detail is deleted in any
            // case.
            DeleteDetail(ChargeID);
        }

        /// <summary>
        /// Deletes the charge's detail from the active check or group check, passing the current
        /// user's login. Unlike RemoveVisit, a failure here is shown to the user rather than only
        /// logged.
        /// </summary>
        private void DeleteDetail(int chargeId)
        {
            try
            {
                using (CheckBp checkBp = new CheckBp(TheUser.ConnectionString))
                {
                    if (IsGroupCheck)
                    {
                        checkBp.DeleteGroupCheckDetail(GroupCheckID, chargeId, TheUser.UserLogin, "");
                    }
                    else
                    {
                        checkBp.DeleteCheckDetail(CheckID, chargeId, TheUser.UserLogin, "");
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("CheckRegisterView.DeleteDetail", ex.Message, false);
            }
        }

        /// <summary>
        /// Turns off the same eleven controls that EnableAll turns on; the two lists have to be
        /// kept in step.
        /// </summary>
        private void DisableAll()
        {
            TbmMain.Enabled = false;
            CheckPanel.Enabled = false;
            TbmVisit.Enabled = false;
            VisitGrid.Enabled = false;
            AmountEditor.Enabled = false;
            CreditEditor.Enabled = false;
            CheckDateEditor.Enabled = false;
            RefNoEditor.Enabled = false;
            NotesEditor.Enabled = false;
            InsPmtMethodEditor.Enabled = false;
            InsAdjMethodEditor.Enabled = false;
        }

        private void EnableAll()
        {
            TbmMain.Enabled = true;
            CheckPanel.Enabled = true;
            TbmVisit.Enabled = true;
            VisitGrid.Enabled = true;
            AmountEditor.Enabled = true;
            CreditEditor.Enabled = true;
            CheckDateEditor.Enabled = true;
            RefNoEditor.Enabled = true;
            NotesEditor.Enabled = true;
            InsPmtMethodEditor.Enabled = true;
            InsAdjMethodEditor.Enabled = true;
        }

        /// <summary>
        /// Recomputes all money totals from the grid rows. The check-wide sums (billed, allowed,
        /// paid, adjusted, writtenOff, balance, applied) run over every charge of every visit.
        /// </summary>
        private void SetTotals()
        {
            decimal billed = 0m;
            decimal allowed = 0m;
            decimal paid = 0m;
            decimal adjusted = 0m;
            decimal writtenOff = 0m;
            decimal balance = 0m;
            decimal visitApplied = 0m;
            decimal visitAllowed = 0m;
            decimal visitPosted = 0m;
            decimal visitAdjust = 0m;
            decimal visitWriteOff = 0m;
            decimal visitBalance = 0m;
            decimal visitDeductible = 0m;
            decimal applied = 0m;
            decimal checkAdj = 0m;
            // checkAdj is the net check adjustment: credits add and debits subtract. For example, a
            // 20 credit and a 5 debit give 15.
            if (IsGroupCheck && GroupCheck != null)
            {
                // If the check object for the active type is null, no adjustments are read and
                // checkAdj stays 0.
                foreach (GroupCheckAdj adj in GroupCheck.Adj)
                {
                    if (adj.IsCredit)
                    {
                        checkAdj += adj.Amount;
                    }
                    else
                    {
                        checkAdj -= adj.Amount;
                    }
                }
            }
            else if (!IsGroupCheck && Check != null)
            {
                foreach (CheckAdj adj in Check.Adj)
                {
                    if (adj.IsCredit)
                    {
                        checkAdj += adj.Amount;
                    }
                    else
                    {
                        checkAdj -= adj.Amount;
                    }
                }
            }
            foreach (UltraGridRow row in VisitGrid.Rows)
            {
                // The per-visit sums (visit*) restart for each visit. The check-wide sums
                // keep running.
                visitApplied = 0m;
                visitAllowed = 0m;
                visitPosted = 0m;
                visitAdjust = 0m;
                visitWriteOff = 0m;
                visitBalance = 0m;
                visitDeductible = 0m;
                foreach (UltraGridRow child in GetChildren(row))
                {
                    // Null bill type IDs are turned into 0 so later reads of these cells see a
                    // number.
                    if (child.Cells["NewBillTypeID"].IsCellDbNull())
                    {
                        child.SetCellValue("NewBillTypeID", 0);
                    }
                    if (child.Cells["CurrentBillTypeID"].IsCellDbNull())
                    {
                        child.SetCellValue("CurrentBillTypeID", 0);
                    }
                    // SetNewBal runs first so the NewBal summed below reflects the charge's
                    // current Amount, Adjust and WriteOff.
                    SetNewBal(child);
                    billed += child.GTotal();
                    allowed += child.GAllowed();
                    visitAllowed += child.GAllowed();
                    visitPosted += child.GAmount();
                    paid += child.GAmount();
                    adjusted += child.GAdjust();
                    visitAdjust += child.GAdjust();
                    writtenOff += child.GDec("WriteOff");
                    visitWriteOff += child.GDec("WriteOff");
                    balance += child.GDec("NewBal");
                    visitBalance += child.GDec("NewBal");
                    // Posted counts every charge's Amount, but Applied counts it only when the
                    // charge has a positive PmtID. For example, amounts of 50 and 30 where only
                    // the first has a PmtID give Posted 80 and Applied 50.
                    if (child.GPmtID() > 0)
                    {
                        visitApplied += child.GAmount();
                        applied += child.GAmount();
                    }
                    visitDeductible += child.GDeductible();
                }
                // The visit's Amount and Posted cells receive the same sum.
                row.Cells["Posted"].Value = visitPosted;
                row.Cells["Applied"].Value = visitApplied;
                row.Cells["Allowed"].Value = visitAllowed;
                row.Cells["Amount"].Value = visitPosted;
                row.Cells["Adjust"].Value = visitAdjust;
                row.Cells["WriteOff"].Value = visitWriteOff;
                row.Cells["Balance"].Value = visitBalance;
                row.Cells["Deductible"].Value = visitDeductible;
            }
            // The totals grid is fed a single row of label and value pairs, built fresh on each
            // call.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("BillLabel", typeof(string));
            dataTable.Columns.Add("Billed", typeof(decimal));
            dataTable.Columns.Add("PaidLabel", typeof(string));
            dataTable.Columns.Add("Paid", typeof(decimal));
            dataTable.Columns.Add("AdjLabel", typeof(string));
            dataTable.Columns.Add("Adj", typeof(decimal));
            dataTable.Columns.Add("WriteOffLabel", typeof(string));
            dataTable.Columns.Add("WriteOff", typeof(decimal));
            dataTable.Columns.Add("BalLabel", typeof(string));
            dataTable.Columns.Add("Balance", typeof(decimal));
            dataTable.Columns.Add("ChkAdjLabel", typeof(string));
            dataTable.Columns.Add("ChkAdj", typeof(decimal));
            dataTable.Columns.Add("PostLabel", typeof(string));
            dataTable.Columns.Add("Posted", typeof(decimal));
            dataTable.Columns.Add("AppLabel", typeof(string));
            dataTable.Columns.Add("Applied", typeof(decimal));
            // The check adjustment is added to both Posted and Applied. For example, paid 80 and
            // checkAdj 15 show Posted 95; applied 50 shows Applied 65.
            dataTable.Rows.Add(new object[16]
            {
                "Billed", billed, "Paid", paid, "Adj.", adjusted, "Write Off", writtenOff, "Balance", balance,
                "Chk Adj.", checkAdj, "Posted", paid + checkAdj, "Applied", applied + checkAdj
            });
            Ultra.SetGridDt(TotalGrid, dataTable);
            // Credit is what is left of the check amount after posting: a check of 100 with Posted
            // 95 leaves 5.
            CreditEditor.Value = AmountEditor.Value - (paid + checkAdj);
            // With a positive check amount, Apply shows only once posting reaches the check amount
            // and the check is not complete; a group check also needs at least one visit. For
            // example, 95 of 100 keeps it hidden. With an amount of zero or less, it shows
            // whenever there are visits and the check is not complete.
            if (AmountEditor.Value > 0m)
            {
                if (IsGroupCheck)
                {
                    ApplyButton.SharedProps.Visible = !Complete && paid + checkAdj >= AmountEditor.Value && VisitGrid.Rows.Count > 0;
                }
                else
                {
                    ApplyButton.SharedProps.Visible = !Complete && paid + checkAdj >= AmountEditor.Value;
                }
            }
            else
            {
                ApplyButton.SharedProps.Visible = !Complete && VisitGrid.Rows.Count > 0;
            }
            // The first marker of the first scale shows posting as a percentage of the check
            // amount. 95 of 100 sets 95 and turns it red; only exactly 100 turns it green, so 110
            // is red too.
            LinearGauge linearGauge = (LinearGauge)TotalProgress.Gauges[0];
            if (AmountEditor.Value > 0m)
            {
                ((GaugeMarker)linearGauge.Scales[0].Markers[0]).Value = 100m * ((paid + checkAdj) / AmountEditor.Value);
                SolidFillBrushElement brush = (SolidFillBrushElement)((GaugeMarker)linearGauge.Scales[0].Markers[0]).BrushElement;
                if (Convert.ToDouble(((GaugeMarker)linearGauge.Scales[0].Markers[0]).Value) == 100.0)
                {
                    brush.Color = Color.LimeGreen;
                }
                else
                {
                    brush.Color = Color.Red;
                }
            }
            else
            {
                ((GaugeMarker)linearGauge.Scales[0].Markers[0]).Value = 0;
            }
            SetVisitColor();
        }

        /// <summary>
        /// Sets each visit's complete cell to the percentage of its charges that have been worked.
        /// A charge counts as worked if it has a positive Amount or Adjust, a non-empty AdjNotes,
        /// or a positive AdjReasonID.
        /// </summary>
        private void SetVisitColor()
        {
            foreach (UltraGridRow row in VisitGrid.Rows)
            {
                int worked = 0;
                int charges = 0;
                foreach (UltraGridRow child in GetChildren(row))
                {
                    charges++;
                    if (child.GAmount() > 0m || child.GAdjust() > 0m || child.GString("AdjNotes").Length > 0 || child.GInt("AdjReasonID") > 0)
                    {
                        worked++;
                    }
                }
                // A visit with no charges has worked == charges == 0 and so is marked 100.
                if (worked == charges)
                {
                    row.SetCellValue("complete", 100);
                }
                else if (worked > 0)
                {
                    if (charges > 0)
                    {
                        // Rounds to the nearest whole percent: 2 of 3 worked gives 66.67, stored
                        // as 67.
                        row.SetCellValue("complete", Convert.ToInt32(100.0 * ((double)worked / (double)charges)));
                    }
                    else
                    {
                        row.SetCellValue("complete", 0);
                    }
                }
                else
                {
                    // Only a visit with nothing worked has its background reset to white; the
                    // other branches leave the row color as it is.
                    row.Appearance.BackColor = Color.White;
                    row.SetCellValue("complete", 0);
                }
            }
            // Starts the background worker only if it is idle. If it is busy, this refresh does
            // not start another run.
            if (!Bgw_Hl.IsBusy)
            {
                Bgw_Hl.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The balance left after this charge's amount: Total 120 and Amount 80 give 40.
        /// </summary>
        private decimal GInsBal(UltraGridRow dRow)
        {
            return dRow.GTotal() - dRow.GAmount();
        }

        private bool GHasSec(UltraGridRow dRow)
        {
            return dRow.GSecCarrID() > 0;
        }

        /// <summary>
        /// Sum of earlier paid, adjusted and written-off amounts: 30 + 10 + 5 gives 45.
        /// </summary>
        private decimal GPrevPmt(UltraGridRow dRow)
        {
            return dRow.GDec("PrevPaid") + dRow.GDec("PrevAdj") + dRow.GDec("PrevWO");
        }

        /// <summary>
        /// Starts from the charge's stored RespParty and switches Insurance to Secondary only when
        /// all of these hold: the charge has a secondary carrier, AutoForward is set, and that
        /// carrier is this check's carrier or belongs to this check's carrier group. The carrier
        /// lookup only runs when the IDs differ.
        /// </summary>
        private BillTo GRespParty(UltraGridRow dRow)
        {
            BillTo result = (BillTo)Extensions.GInt(dRow, "RespParty");
            if (dRow.GSecCarrID() > 0 && result == BillTo.Insurance && dRow.GBool("AutoForward") && (dRow.GSecCarrID() == CarrierID || MyLoc.GetCarrier(dRow.GSecCarrID()).CarrierGroupID == CarrierGroupID))
            {
                result = BillTo.Secondary;
            }
            return result;
        }

        /// <summary>
        /// Builds the same patient-and-charge-date pair that links charges to visits.
        /// </summary>
        private PatVisit GVisit(UltraGridRow dRow)
        {
            return new PatVisit(dRow.GPatientID(), dRow.GChargeDate());
        }

        /// <summary>
        /// Recomputes a charge's derived cells. Null Adjust, WriteOff and PatResp are first set to
        /// 0 so the arithmetic below has numbers to work with.
        /// </summary>
        private void SetNewBal(UltraGridRow cRow)
        {
            if (cRow.Cells["Adjust"].IsCellDbNull())
            {
                cRow.SetCellValue("Adjust", 0);
            }
            if (cRow.Cells["WriteOff"].IsCellDbNull())
            {
                cRow.SetCellValue("WriteOff", 0);
            }
            if (cRow.Cells["PatResp"].IsCellDbNull())
            {
                cRow.SetCellValue("PatResp", 0);
            }
            // PatResp = Total - Amount - Adjust, and Balance = Total - Amount. PrevPmt is
            // refreshed before NewBal uses it.
            cRow.SetCellValue("PatResp", GInsBal(cRow) - cRow.GAdjust());
            cRow.SetCellValue("Balance", GInsBal(cRow));
            cRow.SetCellValue("PrevPmt", GPrevPmt(cRow));
            // For example, Total 200, Amount 120, Adjust 30, WriteOff 10 and PrevPmt 20 give
            // NewBal 20. When PmtExists is true, only PrevPmt is subtracted, giving 180.
            if (PmtExists(cRow))
            {
                cRow.SetCellValue("NewBal", cRow.GTotal() - cRow.GDec("PrevPmt"));
            }
            else
            {
                cRow.SetCellValue("NewBal", GInsBal(cRow) - cRow.GAdjust() - cRow.GDec("WriteOff") - cRow.GDec("PrevPmt"));
            }
            // Negative Amount or Adjust cells are shaded pink. This method never clears that color
            // when the value later turns non-negative.
            if (cRow.GAmount() < 0m)
            {
                cRow.Cells["Amount"].Appearance.BackColor = Color.LightPink;
            }
            if (cRow.GAdjust() < 0m)
            {
                cRow.Cells["Adjust"].Appearance.BackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// Full refresh: SetTotals first, then the grid layout, then another pass over every charge
        /// that recomputes NewBal and notes whether any charge has a payment.
        /// </summary>
        private void RefreshGridAndTotals()
        {
            SetTotals();
            VisitGridLayout();
            if (!ViewOnly)
            {
                ChkAdjButton.SharedProps.Visible = true;
            }
            bool flag = false;
            foreach (UltraGridRow row in VisitGrid.Rows)
            {
                foreach (UltraGridRow child in GetChildren(row))
                {
                    SetNewBal(child);
                    if (PmtExists(child))
                    {
                        flag = true;
                    }
                }
                UpdatingCell = true;
                // A visit with a positive balance gets the full write-off cell. A zero or negative
                // balance that already has a write-off gets the image only. Otherwise the cell is
                // left alone.
                if (row.GBalance() > 0m)
                {
                    FormatWriteOffCell(row.Cells["W-Off"], imageOnly: false);
                }
                else if (row.GDec("WriteOff") > 0m)
                {
                    FormatWriteOffCell(row.Cells["W-Off"], imageOnly: true);
                }
                UpdatingCell = false;
            }
            // The Unapply button is only updated when CheckID is positive. It shows when the check
            // is complete or any charge has a payment.
            if (CheckID > 0)
            {
                UnapplyButton.SharedProps.Visible = Complete | flag;
            }
            // SetTotals may already have started the worker through SetVisitColor. The IsBusy
            // check matters because BackgroundWorker.RunWorkerAsync throws if the worker is still
            // running.
            if (!Bgw_Hl.IsBusy)
            {
                Bgw_Hl.RunWorkerAsync();
            }
        }
    }
}
