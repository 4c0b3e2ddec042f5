/*
 * Runs the commands on the visit grid's toolbar for the check register view. The grid has three
 * levels: visit rows in band 0, charge rows under each visit, and rows under each charge that
 * carry payment and check IDs. HandleVisitToolbarClick dispatches each menu key to one grid
 * action: opening a charge picker, totalling charges per carrier into a checks-created event,
 * sorting, toggling write-offs, zeroing, moving rows, jumping between highlights, and expanding or
 * collapsing. GetChildren is the shared step down one level. State kept across clicks includes
 * VisitForm and VisitView, WoOn and WoReason, and the clicked tool's caption.
 */
#pragma warning disable CA1416
#pragma warning disable CS8625
#pragma warning disable GCop001
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;

#endregion

namespace NorroTra.Modules.Checks
{
    public partial class CheckRegisterView : UserControl
    {
        #region Methods

        /// <summary>
        /// Dispatches one toolbar command; tool is the clicked toolbar item, whose icon and caption
        /// are rewritten by the WriteOffs and ExpColl toggles.
        /// </summary>
        private void HandleVisitToolbarClick(FchkregVisitMenu key, ToolBase tool)
        {
            switch (key)
            {
                case FchkregVisitMenu.EditCheckAdj:
                    EditCheckAdj();
                    break;
                case FchkregVisitMenu.SelectCharges:
                    try
                    {
                        // Only one picker window exists at a time; if it is still open it is
                        // brought forward, and this break leaves the switch without building a new
                        // one.
                        if (VisitForm != null && !VisitForm.IsDisposed)
                        {
                            VisitForm.BringToFront();
                            break;
                        }

                        // A form that was closed and disposed is dropped, so a fresh picker is
                        // built below.
                        if (VisitForm != null && VisitForm.IsDisposed) VisitForm = null;
                        SetStatus("Loading charges ...");
                        // Gathers the charge ID of every charge row already in the grid and hands
                        // the list to the picker as ExcCharges; e.g. charges 11 and 12 under one
                        // visit and 13 under another give [11, 12, 13].
                        var exc = new List<int>();
                        foreach (var pr in VisitGrid.Rows)
                        foreach (var cr in GetChildren(pr))
                            exc.Add(cr.GChargeID());

                        // The window title names the carrier for a new check, the master check
                        // number for a group check, and the check number otherwise.
                        var ttl = "Select Charges for ";
                        if (NewCheck)
                            ttl += CarrierLabel.Text;
                        else if (IsGroupCheck)
                            ttl += $"Master Check #{GroupCheckID}";
                        else
                            ttl += $"Check #{CheckID}";

                        VisitForm = new ControlForm();
                        VisitView = new CarrierVisitView();
                        Methods.InitializeForm(VisitForm, VisitView, ttl);
                        VisitView.Initialize(CarrierGroupID, CarrierID);
                        VisitView.ExcCharges = exc;
                        VisitView.GetVisits();
                        TheUser.MainPresenter.SlickLoadForm(VisitForm);
                        // The selection events are subscribed after the form has been loaded.
                        VisitView.OnVisitSelected += VisitView_OnVisitSelected;
                        VisitView.OnSelectionComplete += VisitView_OnSelectionComplete;
                    }
                    catch (Exception ex)
                    {
                        // Failures while building the picker are shown to the user instead of
                        // being thrown to the toolbar.
                        Methods.DisplayEx("CheckRegisterView.SelectCharges", ex.Message);
                    }

                    break;

                case FchkregVisitMenu.ConfirmChecks:
                    // Groups every charge row by carrier: the first charge seen for a carrier
                    // creates an entry, and each later one adds its total and amount to it. E.g.
                    // charges for carrier 5 of 100 (80 paid) and 50 (50 paid) give Total 150, Paid
                    // 130.
                    var checkCreated = new List<CheckCreated>();
                    var chkId = 0;
                    foreach (var cRow in from UltraGridRow vRow in VisitGrid.Rows from UltraGridRow cRow in GetChildren(vRow) select cRow)
                    {
                        var created = checkCreated.Where(x => x.CarrierID == cRow.GCarrierID());
                        if (created.Any())
                        {
                            created.First().Total += cRow.GTotal();
                            created.First().Paid += cRow.GAmount();
                            continue;
                        }

                        // The CheckID is taken from the first band-2 row under the first charge
                        // seen for a carrier. It is 0 when that charge has no child
                        // rows.
                        chkId = GetChildren(cRow).Count > 0 ? GetChildren(cRow)[0].GCheckID() : 0;
                        checkCreated.Add(new CheckCreated
                        {
                            CheckID = chkId, CarrierID = cRow.GCarrierID(), Carrier = MyLoc.GetCarrierDisplay(cRow.GCarrierID()), Total = cRow.GTotal(), Paid = cRow.GAmount()
                        });
                    }

                    // With no charge rows the command returns and no event is raised.
                    if (checkCreated.Count == 0) return;
                    // The event carries the per-carrier list, a title naming the master check, and
                    // GroupCheckID.
                    OnShowChecksCreated?.Invoke(this, new CheckCreateEventArgs(checkCreated, $"Master Carrier Check #{GroupCheckID}: Checks Created", GroupCheckID));
                    break;
                case FchkregVisitMenu.ByCharge:
                    // Clears any sorting on the visit and charge bands, then sorts both by Ordinal
                    // ascending (false means not descending).
                    VisitGrid.DisplayLayout.Bands[0].SortedColumns.Clear();
                    VisitGrid.DisplayLayout.Bands[1].SortedColumns.Clear();
                    VisitGrid.DisplayLayout.Bands[0].SortedColumns.Add(VisitGrid.DisplayLayout.Bands[0].Columns["Ordinal"], false);
                    VisitGrid.DisplayLayout.Bands[1].SortedColumns.Add(VisitGrid.DisplayLayout.Bands[1].Columns["Ordinal"], false);
                    break;
                case FchkregVisitMenu.WriteOffs:
                    // WoOn is the toggle. When it is off, the user is asked for a reason,
                    // pre-filled with the last WoReason. Only when they confirm does the tool flip
                    // to its "Unselect" look, the reason get stored, and write-offs apply to all
                    // rows. Cancelling changes nothing.
                    if (!WoOn)
                    {
                        var wOff = Methods.GetValueSaved("Check Register: Write-Off Reason", "What is the reason for these write-offs?", WoReason);

                        if (wOff.Value)
                        {
                            WoOn = true;
                            tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Img.Close_button_16);
                            tool.SharedProps.Caption = "Unselect ALL &Write-Offs";
                            WoReason = wOff.Data;
                            RowFunction(RfSource.all, RfFunc.wo);
                            break;
                        }

                        break;
                    }

                    // When write-offs are on, the tool goes back to its original icon and caption,
                    // the reason is cleared, and write-offs are removed over the visit_all source
                    // before WoOn is reset.
                    tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Img.Offset_16);
                    tool.SharedProps.Caption = "Write Off ALL Balances";
                    WoReason = "";
                    RowFunction(RfSource.visit_all, RfFunc.unwo);
                    WoOn = false;
                    break;
                case FchkregVisitMenu.Zeroize:
                    // Confirmation is asked only when there is more than one visit row; with zero
                    // or one row the zeroing runs without a prompt.
                    if (VisitGrid.Rows.Count > 1 && !"Are you certain you want to zero out all payments, adjustments and write offs for the present charges?".GetYesNo(Title))
                    {
                        return;
                    }

                    RowFunction(RfSource.all, RfFunc.zero);
                    break;
                case FchkregVisitMenu.AutoDefNInj:
                    RowFunction(RfSource.all, RfFunc.auto_def);
                    break;
                case FchkregVisitMenu.MoveChargeUp:
                    // Moves only a top-level visit row up one place, and only when it is not
                    // already first; charge rows are ignored.
                    if (VisitGrid.ActiveRow != null && VisitGrid.ActiveRow.Band.Index == 0 && VisitGrid.ActiveRow.Index > 0) VisitGrid.Rows.Move(VisitGrid.ActiveRow, VisitGrid.ActiveRow.Index - 1);

                    break;
                case FchkregVisitMenu.MoveChargeDown:
                    // Mirror of the move up: a visit row moves down one place unless it is already
                    // last.
                    if (VisitGrid.ActiveRow != null && VisitGrid.ActiveRow.Band.Index == 0 && VisitGrid.ActiveRow.Index < VisitGrid.Rows.Count - 1)
                        VisitGrid.Rows.Move(VisitGrid.ActiveRow, VisitGrid.ActiveRow.Index + 1);

                    break;
                case FchkregVisitMenu.ShowSelect:
                    // Shows the band-0 select checkbox column, which EditAdjN reads.
                    VisitGrid.DisplayLayout.Bands[0].SetColHidden(false, "select");
                    break;
                case FchkregVisitMenu.EditAdjN:
                    // Uses the first checked visit row: its first charge row supplies the current
                    // adjustment reason and notes, and its func cell anchors the note editor.
                    var sRows = VisitGrid.Rows.Where(x => x.GBool("select"));
                    if (sRows.Any())
                    {
                        var child = sRows.First().ChildBands[0].Rows[0];
                        SetAdjNote(sRows.First().Cells["func"].GetUIElement(), child.GInt("AdjReasonID"), child.GString("AdjNotes"));
                    }

                    break;
                case FchkregVisitMenu.TopHl:
                case FchkregVisitMenu.BottomHl:
                    var row = 0;
                    foreach (var ur in VisitGrid.Rows)
                    {
                        if (ur.VisibleIndex <= 0 || !ur.IsHighlight("CheckRegisterView", "visit").Exists)
                        {
                            continue;
                        }

                        row = ur.Index;
                        break;
                    }

                    // With no active row, the first visit row is activated so the search has a
                    // start; an empty grid ends the command here.
                    if (VisitGrid.ActiveRow == null && VisitGrid.Rows.Count > 0) VisitGrid.Rows[0].Activate();
                    if (VisitGrid.ActiveRow == null) break;

                    // Reduces the active row to the index of its visit: a charge row climbs one
                    // parent and a band-2 row climbs two.
                    var band = VisitGrid.ActiveRow.Band.Index;
                    switch (band)
                    {
                        case 0:
                            row = VisitGrid.ActiveRow.Index;
                            break;
                        case 1:
                            row = VisitGrid.ActiveRow.ParentRow.Index;
                            break;
                        case 2:
                            row = VisitGrid.ActiveRow.ParentRow.ParentRow.Index;
                            break;
                    }

                    // TopHl scans visits below the current one. The first scanned visit that is
                    // highlighted itself is activated. Otherwise, if it has a highlighted charge
                    // row, that charge is activated and its visit expanded so it can be seen. E.g.
                    // with a charge under visit 2 active, the scan begins at visit 3.
                    if (key == FchkregVisitMenu.TopHl)
                    {
                        for (var i = row + 1; i <= VisitGrid.Rows.Count - 1; i++)
                        {
                            if (VisitGrid.Rows[i].IsHighlight("CheckRegisterView", "visit").Exists)
                            {
                                VisitGrid.Rows[i].Activate();
                                break;
                            }

                            foreach (var cRow in GetChildren(VisitGrid.Rows[i]))
                            {
                                if (!cRow.IsHighlight("CheckRegisterView", "charge").Exists)
                                {
                                    continue;
                                }

                                cRow.Activate();
                                VisitGrid.Rows[i].Expanded = true;
                                return;
                            }
                        }

                        break;
                    }

                    // BottomHl runs the same scan upward, from the visit before the current one
                    // down to index 0.
                    for (var i = row - 1; i >= 0; i--)
                    {
                        if (VisitGrid.Rows[i].IsHighlight("CheckRegisterView", "visit").Exists)
                        {
                            VisitGrid.Rows[i].Activate();
                            break;
                        }

                        foreach (var cRow in GetChildren(VisitGrid.Rows[i]))
                        {
                            if (!cRow.IsHighlight("CheckRegisterView", "charge").Exists)
                            {
                                continue;
                            }

                            cRow.Activate();
                            VisitGrid.Rows[i].Expanded = true;
                            return;
                        }
                    }

                    break;
                case FchkregVisitMenu.ClearHl:
                    // Clears both the on-grid highlight and the stored highlight entry. A visit is
                    // keyed by "patientID:short charge date" and a charge by its charge ID, so
                    // these keys must match however the highlights were saved.
                    foreach (var pRow in VisitGrid.Rows)
                    {
                        if (pRow.IsHighlight("CheckRegisterView", "visit").Exists)
                        {
                            pRow.UnhighlightRow();
                            Methods.RemoveHighlight("visit", $"{pRow.GPatientID()}:{pRow.GChargeDate().ToShortDateString()}", "CheckRegisterView");
                        }

                        foreach (var cRow in GetChildren(pRow))
                        {
                            if (!cRow.IsHighlight("CheckRegisterView", "charge").Exists)
                            {
                                continue;
                            }

                            cRow.UnhighlightRow();
                            Methods.RemoveHighlight("charge", cRow.GChargeID().ToString(), "CheckRegisterView");
                        }
                    }

                    // The clear button is hidden once every visit and charge row has been cleared.
                    ClearHlButton.SharedProps.Visible = false;
                    break;
                case FchkregVisitMenu.ExpColl:
                    // The caption text is the toggle state: "Expand All" expands every row at all
                    // levels, and any other caption collapses. Renaming this caption elsewhere
                    // changes which branch runs.
                    if (tool.SharedProps.Caption == "Expand All")
                    {
                        VisitGrid.Rows.ExpandAll(true);
                        tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Img.MinusMgd_16);
                        tool.SharedProps.Caption = "Collapse All";
                        break;
                    }

                    VisitGrid.Rows.CollapseAll(true);
                    tool.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Img.PlusMgd_16);
                    tool.SharedProps.Caption = "Expand All";
                    break;
            }
        }

        /// <summary>
        /// Builds the key/value IDs the row functions use, chosen by band. Visit rows give the
        /// visit key and patient. Charge rows give invoice, charge, charge date, patient and
        /// carrier. Rows in any deeper band give payment fields. A null row gives an empty list.
        /// </summary>
        private List<FuncId> GetFuncIds(UltraGridRow dRow)
        {
            var ret = new List<FuncId>();
            if (dRow == null) return ret;

            if (dRow.Band.Index == 0)
            {
                ret.Add(new FuncId(RfuncId.Visit, GVisit(dRow)));
                ret.Add(new FuncId(RfuncId.PatientID, dRow.GPatientID()));
            }
            else if (dRow.Band.Index == 1)
            {
                ret.Add(new FuncId(RfuncId.InvoiceID, dRow.GInvoiceID()));
                ret.Add(new FuncId(RfuncId.ChargeID, dRow.GChargeID()));
                ret.Add(new FuncId(RfuncId.ChargeDate, dRow.GChargeDate()));
                ret.Add(new FuncId(RfuncId.PatientID, dRow.GPatientID()));
                ret.Add(new FuncId(RfuncId.CarrierID, dRow.GCarrierID()));
            }
            else
            {
                ret.Add(new FuncId(RfuncId.PaymentID, dRow.GPaymentID()));
                ret.Add(new FuncId(RfuncId.ChargeID, dRow.GChargeID()));
                ret.Add(new FuncId(RfuncId.CheckID, dRow.GCheckID()));
                ret.Add(new FuncId(RfuncId.PatientID, dRow.GPatientID()));
                ret.Add(new FuncId(RfuncId.PmtDate, dRow.GPaymentDate()));
                ret.Add(new FuncId(RfuncId.PmtAmount, dRow.GAmount()));
            }

            return ret;
        }

        /// <summary>
        /// Returns the rows of the first child band. Callers use it to step from visit to charges
        /// and from charge to the band-2 rows, so the row must have a child band.
        /// </summary>
        private RowsCollection GetChildren(UltraGridRow dRow)
        {
            return dRow.ChildBands[0].Rows;
        }

        /// <summary>
        /// True when a payment, adjustment or write-off ID is positive; zero or negative IDs count
        /// as absent.
        /// </summary>
        private bool PmtExists(UltraGridRow cRow)
        {
            return cRow.GPmtID() > 0 || cRow.GAdjID() > 0 || cRow.GWriteOffID() > 0;
        }

        #endregion
    }
}
