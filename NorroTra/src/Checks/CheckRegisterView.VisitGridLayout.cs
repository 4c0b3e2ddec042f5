/*
 * Formats the three-band visit grid of the check register view. It hides every column, then shows,
 * labels and sizes a fixed set per band. Edit rights are set first per column and then per cell,
 * based on ViewOnly, IsGroupCheck and each row's values. It also builds the dropdown value lists
 * for bill-to, payment method, adjustment method and carrier. Band-1 rows are reached through
 * GetChildren of a band-0 row, and band-2 rows through GetChildren of a band-1 row. Any exception
 * stops the formatting partway and is only logged.
 */
using Ionic.Zip;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using ZendeTor;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using Infragistics.Shared;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Checks
{
	public partial class CheckRegisterView : UserControl
	{
		private void VisitGridLayout()
		{
			// Bands[1] and Bands[2] are read by index, so the bound data must have three nested
			// levels or this line throws before the try block.
			var layout = VisitGrid.DisplayLayout;
			var b0 = layout.Bands[0];
			var b1 = layout.Bands[1];
			var b2 = layout.Bands[2];
			layout.RemoveActiveAndSelectedAppearances();
			// Every column is hidden first, so only the keys passed to ShowGridCols below are
			// visible; any other column in the data stays hidden.
			Ultra.HideGridCols(b0);
			Ultra.HideGridCols(b1);
			Ultra.HideGridCols(b2);

			Ultra.ShowGridCols(b0, "func", "ChargeDate", "LastName", "FirstName", "AcctNo", "Total", Balance, "Deductible", Allowed, Amount, Adjust, PrevPmt, WriteOff, "W-Off", complete);
			Ultra.ShowGridCols(b1, "func", "adj_note", "edit", "ChargeID", "CPTCode", "Total", Allowed, Amount, Balance, "Deductible", Adjust, WriteOff, PatResp, PrevPmt, NewBal, "NewBillToID", "NewStatusID", "NewHold", "PmtMethodID", "AdjMethodID", "Forwarded");
			// The carrier column is shown only for group checks; its per-charge dropdown is built
			// near the end of this method.
			if (IsGroupCheck)
				Ultra.ShowGridCols(b1, "CarrierID");
			Ultra.ShowGridCols(b2, "func", "PaymentID", "CheckID", "PaymentDate", "PmtCode", "Amount", "Notes", "DateApplied");

			try
			{
				b0.SetColHeader("select", "");
				b0.FormatDateColumn("ChargeDate", "Date");
				b0.SetColHeader("LastName", "Last Name");
				b0.SetColHeader("FirstName", "First Name");
				b0.ShowPatFuncButton("AcctNo", "Acct #");
				b0.FormatCurrencyColumn("Total");
				b0.FormatCurrencyColumn(Allowed);
				b0.FormatCurrencyColumn(Amount, "Paid");
				b0.FormatCurrencyColumn(Adjust, "Adj.");
				b0.FormatCurrencyColumn(Balance);
				b0.FormatCurrencyColumn("Deductible", "Deduct.");
				b0.FormatCurrencyColumn(PrevPmt, "Prev. Pmt");
				b0.FormatCurrencyColumn("Posted");
				b0.FormatCurrencyColumn("Applied");
				b0.FormatCurrencyColumn(WriteOff, "Write Off");
				b0.Columns["W-Off"].FormatWriteOffColumn();
				// The complete column is moved to the last position, and HoldAll is then placed
				// one slot before it, so HoldAll always sits just left of "% Complete".
				b0.SetVisiblePosition(complete, b0.Columns.Count - 1);
				b0.Columns[complete].EditorComponent = new Common.ProgressBar();
				b0.SetColHeader(complete, "% Complete");
				// The Exists check keeps a second run of this layout from adding a duplicate
				// HoldAll column.
				if (!b0.Columns.Exists("HoldAll"))
					b0.Columns.Add("HoldAll");
				b0.SetVisiblePosition("HoldAll", b0.Columns[complete].Header.VisiblePosition - 1);
				FormatHoldAllColumn(b0.Columns["HoldAll"]);

				b1.SetColHeader("ChargeID", "Charge #");
				b1.SetColHeader("CPTCode", "CPT");
				b1.FormatCurrencyColumn("Total");
				b1.FormatCurrencyColumn(Allowed);
				b1.FormatCurrencyColumn(Amount, "Paid");
				b1.FormatCurrencyColumn(Balance);
				b1.FormatCurrencyColumn("Deductible", "Deduct.");
				b1.FormatCurrencyColumn(Adjust, "Adj.");
				b1.FormatCurrencyColumn(WriteOff, "Write Off");
				b1.FormatCurrencyColumn(PatResp, "Pat Resp.");
				b1.FormatCurrencyColumn(PrevPmt, "Prev. Pmt");
				b1.FormatCurrencyColumn(NewBal, "Chg. Bal");
				b1.Columns["NewBillToID"].FormatBillToColumn("Bill To");
				b1.Columns["NewStatusID"].FormatStatusColumn("Status");
				b1.SetColHeader("CarrierID", "Carrier");
				b1.SetColHeader("NewHold", "Hold");
				b1.SetColHeader("PmtMethodID", "Pmt Meth.");
				b1.SetColHeader("AdjMethodID", "Adj Meth.");

				b2.SetColHeader("PaymentID", "Pmt #");
				b2.SetColHeader("CheckID", "Check #");
				b2.FormatDateColumn("PaymentDate", "Date");
				b2.SetColHeader("PmtCode", "Method");
				b2.FormatCurrencyColumn(Amount);
				b2.FormatCurrencyColumn("Deductible");
				b2.FormatTimeStampColumn("DateApplied", "Date Applied", true);

				// Sizing runs here so the width copies near the end of this method start from the
				// autosized widths of Total and Allowed.
				VisitGrid.SizeUltraGrid(true, false, false, true, true, false, true, false, false, false, AutoFitStyle.None, 1);

				b0.FormatFuncCol("func", Methods.GetAppImage(Images.Img.IconMemoYellow), HAlign.Center);
				b1.FormatFuncCol("func", Methods.GetAppImage(Images.Img.IconChargeEdit), HAlign.Center);
				b1.FormatFuncCol("adj_note", Methods.GetAppImage(Images.Img.AdjustGreen), HAlign.Center);
				b1.FormatFuncCol("edit", Methods.GetAppImage(Images.Img.FormEdit), HAlign.Center);
				b2.FormatFuncCol("func", Methods.GetAppImage(Images.Img.IconPaymentEdit), HAlign.Center);

				// Each band-0 cell starts black on white, with LightGoldenrodYellow as the
				// disabled background. The func and AcctNo columns also get that colour as their
				// normal background, so they look alike whether disabled or not. W-Off and HoldAll
				// become NoEdit in view-only mode and Disabled otherwise.
				foreach (var col in b0.Columns)
				{
					col.CellAppearance.ForeColor = Color.Black;
					col.CellAppearance.ForeColorDisabled = Color.Black;
					col.CellAppearance.BackColor = Color.White;
					col.CellAppearance.BackColorDisabled = Color.LightGoldenrodYellow;
					switch (col.Key)
					{
						case "func":
						case "AcctNo":
							col.CellActivation = Activation.Disabled;
							col.CellAppearance.BackColor = Color.LightGoldenrodYellow;
							break;
						case "W-Off":
							col.CellAppearance.BackColor = Color.LightGoldenrodYellow;
							if (ViewOnly)
								col.CellActivation = Activation.NoEdit;
							else
								col.CellActivation = Activation.Disabled;
							break;
						case "HoldAll":
							if (ViewOnly)
								col.CellActivation = Activation.NoEdit;
							else
								col.CellActivation = Activation.Disabled;
							break;
						case complete:
							col.CellActivation = Activation.Disabled;
							break;
						case "edit":
							col.Hidden = ViewOnly;
							break;
						// The select column is the only band-0 column left fully editable; every
						// column not named in the switch falls to NoEdit.
						case "select":
							col.CellActivation = Activation.AllowEdit;
							break;
						default:
							col.CellActivation = Activation.NoEdit;
							break;
					}
				}
				// In band 1 the listed columns are editable at column level; the row loop below
				// then locks single cells per charge, depending on payment, view-only and
				// forwarded state.
				foreach (var col in b1.Columns)
				{
					col.CellAppearance.ForeColor = Color.Black;
					col.CellAppearance.ForeColorDisabled = Color.Black;
					col.CellAppearance.BackColor = Color.White;
					col.CellAppearance.BackColorDisabled = Color.LightGoldenrodYellow;
					switch (col.Key)
					{
						case "func":
						case "edit":
							col.CellActivation = Activation.Disabled;
							col.CellAppearance.BackColor = Color.LightGoldenrodYellow;
							break;
						case "adj_note":
						case WriteOff:
						case Allowed:
						case Amount:
						case Adjust:
						case "Deductible":
						case "NewBillToID":
						case "NewStatusID":
						case "NewHold":
						case "PmtMethodID":
						case "AdjMethodID":
						case "CarrierID":
						case "Forwarded":
							col.CellActivation = Activation.AllowEdit;
							break;
						default:
							col.CellActivation = Activation.NoEdit;
							break;
					}
				}
				foreach (var col in b2.Columns)
				{
					col.CellAppearance.ForeColor = Color.Black;
					col.CellAppearance.ForeColorDisabled = Color.Black;
					col.CellAppearance.BackColor = Color.White;
					col.CellAppearance.BackColorDisabled = Color.LightGoldenrodYellow;
					switch (col.Key)
					{
						case "func":
							col.CellActivation = Activation.Disabled;
							col.CellAppearance.BackColor = Color.LightGoldenrodYellow;
							break;
						default:
							col.CellActivation = Activation.NoEdit;
							break;
					}
				}

				// The previous-payment cell of a visit gets a pink disabled background and a
				// tooltip when either the primary or the secondary payment value is above zero.
				foreach (UltraGridRow row in VisitGrid.Rows)
				{
					if (row.GDec("PriPmt") > 0 || row.GDec("SecPmt") > 0)
					{
						row.Cells[PrevPmt].Appearance.BackColorDisabled = Color.Pink;
						row.Cells[PrevPmt].ToolTipText = "Insurance payments have previously been applied";
					}
				}

				foreach (var row in VisitGrid.Rows)
				{
					var units = 0;
					decimal amount = 0;
					decimal allowed = 0;
					// Set when any charge of this visit has adjustment notes or a reason ID; after
					// the charge loop it switches the visit's func icon to the memo icon.
					bool hasAdjNote = false;
					if (row.GApplied() > 0)
						row.Cells["Applied"].Appearance.FontData.Bold = DefaultableBoolean.True;
					// Posted is bolded only when it is above zero and equals Applied. For example,
					// Posted 50 with Applied 50 is bold, but Posted 50 with Applied 30 is not.
					if (row.GPosted() > 0 && row.GPosted() == row.GApplied())
						row.Cells["Posted"].Appearance.FontData.Bold = DefaultableBoolean.True;
					foreach (UltraGridRow r in GetChildren(row))
					{
						// The tooltip reads, for example, "2 units @ $15.00" for 2 units at 15.
						// The "s" is added only when units exceed 1, so 0 units gives "0 unit".
						// The currency symbol follows the current culture.
						r.Cells["func"].ToolTipText = string.Format("{0} unit{1} @ {2}", r.GUnits(), r.GUnits() > 1 ? "s" : "", r.GUnitPrice().ToString("c"));
						// A charge that already has a payment ID, or any charge in view-only mode,
						// gets its Allowed and Amount cells locked. Otherwise its units, amount
						// and allowed values are added to the running figures.
						if (r.GPmtID() > 0 || ViewOnly)
						{
							foreach (var col in r.Band.Columns)
							{
								switch (col.Key)
								{
									case Allowed:
									case Amount:
										CellNoEdit(r.Cells[col.Key]);
										break;
								}
							}
						}
						else
						{
							units++;
							amount += r.GAmount();
							allowed += r.GAllowed();
						}
						// In view-only mode the payment method, adjustment and write-off cells are
						// locked, whether or not a record already exists for them.
						if (ViewOnly)
						{
							CellNoEdit(r.Cells["PmtMethodID"]);
							CellNoEdit(r.Cells[Adjust]);
							CellNoEdit(r.Cells["AdjMethodID"]);
							CellNoEdit(r.Cells[WriteOff]);
						}

						// The bill-to cell is set to NoEdit on every charge row, even though the
						// column was made editable above.
						r.SetCellActivation(Activation.NoEdit, "NewBillToID");
						// A forwarded charge has its status and hold locked and keeps the
						// column-level setting on Forwarded. Otherwise Forwarded is editable only
						// when the charge has a secondary and its AutoForward flag is true.
						if (r.GForwarded())
							r.SetCellActivation(Activation.NoEdit, "NewStatusID", "NewHold");
						else
						{
							r.SetCellActivation(ViewOnly ? Activation.NoEdit : Activation.AllowEdit, "NewStatusID", "NewHold");
							if (GHasSec(r) && r.GBool(AutoForward))
								r.Cells["Forwarded"].Activation = Activation.AllowEdit;
							else
								r.Cells["Forwarded"].Activation = Activation.NoEdit;
						}

						r.Cells["CarrierID"].Activation = Activation.NoEdit;

						// Payments under this charge that carry a check ID above zero get a green
						// flag in their func cell.
						foreach (UltraGridRow rr in GetChildren(r))
						{
							if (rr.GCheckID() > 0)
								rr.Cells["func"].FormatFuncCell(Methods.GetAppImage(Images.Img.FlagGreen), true);
						}

						// A charge counts as having an adjustment note when the note text is
						// non-empty or the reason ID is above zero. Only those charges get the
						// active icon and a tooltip built from both values; all others get the
						// disabled icon with "...".
						if (r.GString("AdjNotes").Length > 0 || r.GInt("AdjReasonID") > 0)
						{
							hasAdjNote = true;
							r.Cells["adj_note"].FormatFuncCell(Methods.GetAppImage(Images.Img.AdjustGreen), true, GetAdjNoteToolTip(r.GInt("AdjReasonID"), r.GString("AdjNotes")));
						}
						else
							r.Cells["adj_note"].FormatFuncCell(Methods.GetAppImage(Images.Img.AdjustDisabled), true, "...");
					}
					if (hasAdjNote)
						row.Cells["func"].FormatFuncCell(Methods.GetAppImage(Images.Img.IconMemo), true);
				}

				// These widths copy the autosized Total width so the money columns line up;
				// Balance is made 10 wider.
				b0.Columns[Allowed].Width = b0.Columns["Total"].Width;
				b0.Columns[Amount].Width = b0.Columns["Total"].Width;
				b0.Columns["Deductible"].Width = b0.Columns["Total"].Width;
				b0.Columns[Balance].Width = b0.Columns["Total"].Width + 10;

				VisitGrid.SizeCols(complete, 5);

				b1.Columns[PatResp].Width = b1.Columns[Allowed].Width + 12;
				b1.Columns[Adjust].Width = b1.Columns[Allowed].Width;
				b1.Columns[Amount].Width = b1.Columns[Allowed].Width;
				b1.Columns["Deductible"].Width = b1.Columns[Allowed].Width;
				b1.Columns[NewBal].Width = b1.Columns[Allowed].Width + 10;

				// Each value list is created once per layout under a fixed key and reused on later
				// runs. billto_sec offers items 1, 2 and 3, while billto_pat leaves out 2, for
				// charges without a secondary.
				if (!layout.ValueLists.Exists("billto_sec"))
				{
					layout.ValueLists.Add("billto_sec");
					layout.ValueLists["billto_sec"].ValueListItems.Add(1, "PRI");
					layout.ValueLists["billto_sec"].ValueListItems.Add(2, "SEC");
					layout.ValueLists["billto_sec"].ValueListItems.Add(3, "PAT");
				}
				if (!layout.ValueLists.Exists("billto_pat"))
				{
					layout.ValueLists.Add("billto_pat");
					layout.ValueLists["billto_pat"].ValueListItems.Add(1, "PRI");
					layout.ValueLists["billto_pat"].ValueListItems.Add(3, "PAT");
				}
				// The primary lists hold methods for the primary source only. The secondary lists
				// further down load methods for both primary and secondary sources combined.
				if (!layout.ValueLists.Exists("pmtMethod_pri"))
				{
					layout.ValueLists.Add("pmtMethod_pri");
					foreach (var item in MyLoc.GetPmtMethodList(PmtSource.Pri, PmtType.Payment))
						layout.ValueLists["pmtMethod_pri"].ValueListItems.Add(item.ID, item.Code);
				}
				if (!layout.ValueLists.Exists("pmtMethod_sec"))
				{
					layout.ValueLists.Add("pmtMethod_sec");
					foreach (var item in MyLoc.GetPmtMethodList(Constants.GetPmtSourceList(new[] { PmtSource.Pri, PmtSource.Sec }), PmtType.Payment))
						layout.ValueLists["pmtMethod_sec"].ValueListItems.Add(item.ID, item.Code);
				}
				if (!layout.ValueLists.Exists("adjMethod_pri"))
				{
					layout.ValueLists.Add("adjMethod_pri");
					foreach (var item in MyLoc.GetPmtMethodList(PmtSource.Pri, PmtType.Adjustment))
						layout.ValueLists["adjMethod_pri"].ValueListItems.Add(item.ID, item.Code);
				}
				if (!layout.ValueLists.Exists("adjMethod_sec"))
				{
					layout.ValueLists.Add("adjMethod_sec");
					foreach (var item in MyLoc.GetPmtMethodList(Constants.GetPmtSourceList(new[] { PmtSource.Pri, PmtSource.Sec }), PmtType.Adjustment))
						layout.ValueLists["adjMethod_sec"].ValueListItems.Add(item.ID, item.Code);
				}
				foreach (UltraGridRow row in VisitGrid.Rows)
				{
					foreach (UltraGridRow r in GetChildren(row))
					{
						if (IsGroupCheck)
						{
							// Each charge gets its own carrier list, keyed like "123_carr" for
							// ChargeID 123. It holds the primary and secondary carriers whose IDs
							// are above zero and is empty when both are zero. Because it is built
							// only when the key is missing, later carrier changes for the same
							// charge do not refresh it.
							var key = r.GChargeID() + "_carr";
							if (!layout.ValueLists.Exists(key))
							{
								layout.ValueLists.Add(key);
								if (r.GPriCarrID() > 0)
									layout.ValueLists[key].ValueListItems.Add(r.GPriCarrID(), MyLoc.GetCarrierCode(r.GPriCarrID()));
								if (r.GSecCarrID() > 0)
									layout.ValueLists[key].ValueListItems.Add(r.GSecCarrID(), MyLoc.GetCarrierCode(r.GSecCarrID()));
							}
							r.Cells["CarrierID"].ValueList = layout.ValueLists[key];
							r.Cells["CarrierID"].Style = ColumnStyle.DropDownList;
						}
						// Charges with a secondary get the lists that include secondary choices;
						// all others get the primary/patient lists. All three cells are then shown
						// as dropdown lists.
						if (GHasSec(r))
						{
							r.Cells["NewBillToID"].ValueList = layout.ValueLists["billto_sec"];
							r.Cells["PmtMethodID"].ValueList = layout.ValueLists["pmtMethod_sec"];
							r.Cells["AdjMethodID"].ValueList = layout.ValueLists["adjMethod_sec"];
						}
						else
						{
							r.Cells["NewBillToID"].ValueList = layout.ValueLists["billto_pat"];
							r.Cells["PmtMethodID"].ValueList = layout.ValueLists["pmtMethod_pri"];
							r.Cells["AdjMethodID"].ValueList = layout.ValueLists["adjMethod_pri"];
						}
						r.Cells["NewBillToID"].Style = r.Cells["PmtMethodID"].Style = r.Cells["AdjMethodID"].Style = ColumnStyle.DropDownList;

						// When a check is loaded, each payment created from it gets a pink CheckID
						// cell and a tooltip naming its payment number.
						if (CheckID > 0)
						{
							foreach (UltraGridRow rrr in GetChildren(r))
							{
								if (rrr.GCheckID() == CheckID)
								{
									rrr.Cells["CheckID"].Appearance.BackColorDisabled = Color.Pink;
									rrr.Cells["CheckID"].ToolTipText = $"Payment #{rrr.GPaymentID()} was created from this check";
								}
							}
						}
					}
				}
				if (IsGroupCheck)
					b1.Columns["CarrierID"].Width += 20;
			}
			catch (Exception ex)
			{
				// Only the exception message is logged, and the grid keeps whatever formatting was
				// applied before the failure.
				Methods.LogError("CheckRegisterView.VisitGridLayout", ex.Message);
			}
		}
	}
}
