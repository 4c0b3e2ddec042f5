/*
 * Opens several windows for the main presenter: a future-appointments report, note and highlight
 * peek popups, a speed-test dialog, browser-hosted pages (training, task manager, message center,
 * patient forms) and a charge-history grid; most of the ledger popup-menu members just pass their
 * arguments to MenuFunc. The browser pages share one pattern: CheckWebView2 (not called by
 * LoadTaskManager), then a CommonBp call that returns an IdAndValue link, then a quiet return when
 * the link is empty, then a ControlForm hosting a WebView. For a new WebView, WebFormUrl is
 * assigned before the view is created and its OnInitialized is wired to WebView_OnInitialized. The
 * fields NoteEditor, MyHighlightColor, TaskManagerWebView and MessageCenterWebView each hold at
 * most one live instance, which the methods replace or reuse.
 */
using Exceptionless;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;
using CalroRio;
using CalroRio.Modules.Web;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra;
using NorroTra.Modules.Inventory;
using NorroTra.Modules.Reports;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.Utilities;
using ZalmeTec;
using RestSharp;
using Squirrel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Windows.Forms;

namespace CalroRio
{
    public partial class MainPresenter : IMainPresenter, IDisposable
    {
        #region Public Methods

        #region Future Appointments Report for Patient

        /// <summary>
        /// Loads the patient's appointments through ApptBp, sorts them by ApptDateTime ascending
        /// and binds them to a FutureApptReport. The report gets address parameters and the patient
        /// name, is rendered, and is shown in the user's report view inside a new ControlForm.
        /// Exceptions are shown through DisplayEx rather than thrown to the caller.
        /// </summary>
        public void FutureApptsReport(int PatientID)
        {
            try
            {
                SetStatus("Gathering future appointment data...");
                var list = new List<FutureAppt>();

                using (var bp = new ApptBp(TheUser.ConnectionString))
                {
                    // DateTime.Now.Date is today at midnight, so the time of day is not passed to
                    // GetFutureApptsForReport.
                    var data = bp.GetFutureApptsForReport(PatientID, DateTime.Now.Date);
                    list = data.OrderBy(o => o.ApptDateTime).ToList();
                }

                // The early return skips the final SetStatus, so the status bar is cleared here as
                // well.
                if (list.Count == 0)
                {
                    // nothing to display
                    Methods.DisplayMsg("There are no future appointments for the patient.", "", false);
                    SetStatus("");
                    return;
                }

                SetStatus("Displaying future appointments...");

                //Create Report
                var report = new FutureApptReport
                {
                    DataSource = list
                };

                Methods.SetRptAddressParams(report);
                var PatientName = GetPatientName(PatientID);
                Methods.ApplyRptParam(report, "PatientName", PatientName);
                // The document is generated here, before the report object reaches the view at the
                // Initialize call below.
                report.CreateDocument();

                //Display
                var view = TheUser.GetReportView();
                var frm = new ControlForm();
                Methods.InitializeForm(frm, (Control)view, PatientFormTitle("Future Appointments", PatientID));
                view.Initialize(report, PatientID, "Future Appointments", "Your report is attached", "", true, DateTime.Now.Date);
                SlickLoadForm(frm);
            }
            catch (Exception ex)
            {
                DisplayEx("FutureApptsReport", ex.Message);
            }
            // Reached after success and after a caught exception, but not after the empty-list
            // return above.
            SetStatus("");
        }

        #endregion Future Appointments Report for Patient

        #region Show Note Text

        // show notes in a grid frame
        public void ShowNoteText()
        {
            // Only one note editor exists at a time; the previous one is disposed before its
            // replacement is built.
            if (NoteEditor != null)
            {
                NoteEditor.Dispose();
                NoteEditor = null;
            }
            // The popup's font size is copied from the main window; the size is fixed at 500 by
            // 300 and the text comes from NoteText.
            NoteEditor = new UltraFormattedTextEditor
            {
                Appearance =
                {
                    FontData =
                    {
                        SizeInPoints = MyMain.Font.SizeInPoints
                    }
                },
                Size = new Size(500, 300),
                StyleSetName = "Note",
                Value = NoteText
            };
            ShowPeekPopup(NoteEditor);
        }

        #endregion Show Note Text

        #region Show Peek Popup

        /// <summary>
        /// The control is shown only by subscribers of OnShowPeekPopup; with no subscriber, this
        /// does nothing.
        /// </summary>
        public void ShowPeekPopup(Control ctrl)
        {
            if (OnShowPeekPopup != null)
            {
                OnShowPeekPopup(this, new ZendeTor.ControlEventArgs(ctrl));
            }
        }

        #endregion Show Peek Popup

        #region Show Highlights

        /// <summary>
        /// Replaces any earlier HighlightView with a new one bound to the given grid rows, row and
        /// layout, and subscribes its OK and Cancel handlers. Methods.IsHighlight looks up the
        /// row's current highlight, and the palette comes from the HighlightColors system
        /// parameter. The view is then shown through MyMain.ShowPeekPopup, not through this
        /// presenter's OnShowPeekPopup event. Failures are reported under
        /// "MainPresenter.ShowHighlightFuncs".
        /// </summary>
        public void ShowHighlightFuncs(RowsCollection gridRows, UltraGridRow aRow, UltraGridLayout gridLayout, string ObjKey, string context)
        {
            try
            {
                if (MyHighlightColor != null)
                {
                    // The IsDisposed check keeps Dispose from being called on a view that is
                    // already disposed; the field is cleared in both cases.
                    if (!((Control)MyHighlightColor).IsDisposed)
                    {
                        ((Control)MyHighlightColor).Dispose();
                    }
                    MyHighlightColor = null;
                }
                MyHighlightColor = new HighlightView
                {
                    GridRows = gridRows,
                    GridRow = aRow,
                    GridLayout = gridLayout
                };
                MyHighlightColor.OnCancel += MyHighlightColor_OnCancel;
                MyHighlightColor.OnOk += MyHighlightColor_OnOK;

                // The result supplies ObjId, HiColor, UserName, Note and Exists, which seed the
                // view so it opens showing the row's current state.
                var result = Methods.IsHighlight(aRow, context, ObjKey);
                MyHighlightColor.Initialize(ObjKey, result.ObjId, context, MyLoc.GetSysParm("HighlightColors"), result.HiColor, result.UserName, result.Note, result.Exists);
                MyMain.ShowPeekPopup((Control)MyHighlightColor);
            }
            catch (Exception ex)
            {
                DisplayEx("MainPresenter.ShowHighlightFuncs", ex.Message);
            }
        }

        private void MyHighlightColor_OnCancel(object sender, EventArgs e)
        {
            MyMain.ClosePeekPopup();
        }

        /// <summary>
        /// Applies the user's choice from the highlight view. A changed palette is saved, "none"
        /// removes an existing highlight, and any other choice stores and paints the new color. All
        /// RepGridView controls then recheck their rows, and the popup closes.
        /// </summary>
        private void MyHighlightColor_OnOK(object sender, HlEventArgs e)
        {
            // See if they set new colors
            if (e.CurrentColors != e.DefaultColors)
            {
                // Saved comma-joined under HighlightColors, the same system parameter
                // ShowHighlightFuncs reads, so the next popup opens with this palette.
                TheUser.Location.UpdateSysParm("HighlightColors", e.CurrentColors.AddCommas(false));
            }

            // When "none" is chosen for a row with no stored highlight, nothing is removed, but
            // the grid recheck and popup close below still run.
            if (e.None)
            {
                // clear highlighting
                if (e.Exists)
                {
                    // The stored highlight is removed first, then GetHighlights(true) and
                    // CheckHighlights run over the grid rows, and last the row's HasHighlight and
                    // HighlightColor cells are reset.
                    Methods.RemoveHighlight(e.ObjKey, e.ObjId, e.Context);
                    Methods.GetHighlights(true);
                    Methods.CheckHighlights(e.GridRows, e.Context, e.ObjKey);
                    e.GridRow.Cells["HasHighlight"].Value = false;
                    e.GridRow.Cells["HighlightColor"].Value = "";
                }
            }
            else
            {
                // set new color
                Methods.SetHighlight(e.ObjKey, e.ObjId, e.Context, e.Note, e.HiColor);
                // HiColor is used as a color name for Color.FromName, and the same string is kept
                // in the HighlightColor cell.
                e.GridRow.Appearance.BackColor = Color.FromName(e.HiColor);
                e.GridRow.Cells["HasHighlight"].Value = true;
                e.GridRow.Cells["HighlightColor"].Value = e.HiColor;

                // Set this color for selected rows too (when light colors are used)
                var aLayout = e.GridLayout;
                // The "Selected" appearance is created once per layout and reused. It is made the
                // ActiveRowAppearance, so the active row shows the highlight color in black bold
                // text instead of the default selection color. Because it is shared by the whole
                // layout, the most recently chosen color applies to whichever row is active.
                if (!aLayout.Appearances.Exists("Selected"))
                {
                    aLayout.Appearances.Add("Selected");
                }
                aLayout.Appearances["Selected"].BackColor = Color.FromName(e.HiColor);
                aLayout.Appearances["Selected"].ForeColor = Color.Black;
                aLayout.Appearances["Selected"].BorderColor = Color.Black;
                aLayout.Appearances["Selected"].BorderColor3DBase = Color.Black;
                aLayout.Appearances["Selected"].BorderAlpha = Alpha.Opaque;
                aLayout.Appearances["Selected"].FontData.Bold = DefaultableBoolean.True;
                aLayout.Override.ActiveRowAppearance = aLayout.Appearances["Selected"];

                // we want the unselected appearance as well
                aLayout.Override.RowSelectorAppearance.BackColor = Color.White;
            }

            // capture ALL controls of IRepGridView
            // and let their CheckHighlights re-check highlights for all rows
            // in their respective grids now that they have changed in the db.
            foreach (var repGridView in GetControls<RepGridView>().ToList())
            {
                repGridView.RepCheckHighlights();
            }

            // The popup closes only after every grid has rechecked its highlights.
            MyMain.ClosePeekPopup();
        }

        #endregion Show Highlights

        #region Run Speed Tests

        /// <summary>
        /// Run is called before ShowDialog, so the status text covers the run and the results are
        /// in place when the modal dialog opens. Both the form and the view are disposed by the
        /// using blocks after the dialog closes.
        /// </summary>
        private void RunSpeedTests()
        {
            using (var frm = new ControlForm())
            {
                using (var vw = new SpeedTestView())
                {
                    InitializeForm(frm, vw, "Speed Test Results");
                    SetStatus("Running speed tests ...");
                    vw.Run();
                    SetStatus("");
                    frm.ShowDialog();
                }
            }
        }

        #endregion Run Speed Tests

        #region Training

        /// <summary>
        /// Needs the WebView2 check to pass. The training link comes from CommonBp.GetTrainingLink
        /// for the current user and facility. A lookup error is shown and ends the method; an empty
        /// link ends it with no message.
        /// </summary>
        private void LoadTraining()
        {
            if (!CheckWebView2())
            {
                return;
            }

            IdAndValue result;
            try
            {
                using (var bp = new CommonBp(TheUser.ConnectionString))
                {
                    result = bp.GetTrainingLink(UserID, FacilityID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("GetTrainingLink", ex.Message);
                return;
            }

            if (result.Value.Length == 0)
                return;

            LoadWebForm("Training", result.Value);
        }

        #endregion

        #region Product Requests

        /// <summary>
        /// Keeps a single Product Requests window. The first ProductRequestView found has its
        /// parent form brought up, and the method returns. Only when none exists is a new view
        /// created, initialized and shown. Errors are logged through LogError, not displayed.
        /// </summary>
        private void LoadProductRequests()
        {
            try
            {
                foreach (var v in GetControls<ProductRequestView>())
                {
                    SlickLoadForm(v.ParentForm);
                    return;
                }

                var view = new ProductRequestView();
                var frm = Methods.InitializeForm(view, "Product Requests", true, true);
                view.Initialize();
                SlickLoadForm(frm);
            }
            catch (Exception ex)
            {
                Methods.LogError("MainPresenter.LoadProductRequests", ex);
            }
        }

        #endregion

        #region Tasks

        /// <summary>
        /// A positive TaskID skips the reuse path in LoadTaskManager and adds "&amp;D=T" plus the
        /// id to the link; a negative TaskID also skips reuse but adds nothing.
        /// </summary>
        public void LoadTask(int TaskID)
        {
            LoadTaskManager(false, 0, TaskID);
        }

        /// <summary>
        /// An open task manager is reused as is only when no new task, patient or task is
        /// requested; any other call fetches a fresh link first. Parameters are appended with
        /// '&amp;' in a fixed order. For example, newTask true with PatientID 42 adds
        /// "&amp;new=true&amp;PID=42", and TaskID 7 adds "&amp;D=T7". A lookup error is shown; an
        /// empty link ends the method with no message.
        /// </summary>
        private void LoadTaskManager(bool newTask = false, int PatientID = 0, int TaskID = 0)
        {
            // re-use the open task manager when nothing specific is requested
            if (!newTask && PatientID == 0 && TaskID == 0 && TaskManagerWebView != null && !TaskManagerWebView.IsDisposed)
            {
                SlickLoadForm(TaskManagerWebView.ParentForm);
                return;
            }

            IdAndValue result;
            try
            {
                using (var bp = new CommonBp(TheUser.ConnectionString))
                {
                    result = bp.GetTaskManagerLink(UserID, FacilityID, TheUser.AppIdentity.ToString());
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("GetTaskManagerLink", ex.Message);
                return;
            }

            if (result.Value.Length == 0)
            {
                return;
            }

            if (newTask)
            {
                result.Value += "&new=true";
            }

            if (PatientID > 0)
            {
                result.Value += $"&PID={PatientID}";
            }

            if (TaskID > 0)
            {
                result.Value += $"&D=T{TaskID}";
            }

            // A live view is re-pointed at the new URL through Initialize and brought forward, so
            // there is never a second task manager window.
            if (TaskManagerWebView != null && !TaskManagerWebView.IsDisposed)
            {
                TaskManagerWebView.Initialize(result.Value);
                SlickLoadForm(TaskManagerWebView.ParentForm);
                return;
            }

            // A new window sets WebFormUrl and wires OnInitialized before the form is shown; the
            // title comes from the TaskManagerTitle facility setting.
            WebFormUrl = result.Value;
            var frm = new ControlForm();
            TaskManagerWebView = new WebView();
            TaskManagerWebView.OnInitialized += WebView_OnInitialized;
            Methods.InitializeForm(frm, TaskManagerWebView, MyLoc.GetFacilitySetting("TaskManagerTitle"));
            SlickLoadForm(frm);
        }

        #endregion

        #region Message Center

        /// <summary>
        /// The data argument is passed to GetMessageCenterLink, so every call fetches a new link,
        /// even when a message center window is already open. An existing view is brought forward
        /// and then re-initialized with that link; otherwise a new window is built the same way as
        /// the task manager's, titled by MessageCenterTitle.
        /// </summary>
        private void LoadMessageCenter(string data = "")
        {
            if (!CheckWebView2())
            {
                return;
            }

            IdAndValue result;
            try
            {
                using (var bp = new CommonBp(TheUser.ConnectionString))
                {
                    result = bp.GetMessageCenterLink(UserID, FacilityID, TheUser.AppIdentity.ToString(), data);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("GetMessageCenterLink", ex.Message);
                return;
            }

            if (result.Value.Length == 0)
            {
                return;
            }

            try
            {
                if (MessageCenterWebView != null && !MessageCenterWebView.IsDisposed)
                {
                    SlickLoadForm(MessageCenterWebView.ParentForm);
                    MessageCenterWebView.Initialize(result.Value);
                    return;
                }

                WebFormUrl = result.Value;
                var frm = new ControlForm();
                MessageCenterWebView = new WebView();
                MessageCenterWebView.OnInitialized += WebView_OnInitialized;
                Methods.InitializeForm(frm, MessageCenterWebView, MyLoc.GetFacilitySetting("MessageCenterTitle"));
                SlickLoadForm(frm);
            }
            catch (Exception ex)
            {
                // This overload of DisplayEx takes the exception itself rather than its message,
                // unlike the link-lookup failure above.
                Methods.DisplayEx(ex, "LoadMessageCenterWebView");
            }
        }

        #endregion


        /// <summary>
        /// Unlike the task manager and message center, the view is not kept in a field, so each
        /// call opens another window. The window is titled from the description and the patient.
        /// </summary>
        public void LoadForm(int patientId, int facilityFormId, string description)
        {
            // Check for the webview 2 runtime
            if (!CheckWebView2())
            {
                return;
            }
            IdAndValue result;
            try
            {
                using (var bp = new CommonBp(TheUser.ConnectionString))
                {
                    result = bp.GetFormsLink(UserID, FacilityID, TheUser.AppIdentity.ToString(), patientId, facilityFormId);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("GetFormsLink", ex.Message);
                return;
            }

            if (result.Value.Length == 0)
            {
                return;
            }
            try
            {
                WebFormUrl = result.Value;
                var frm = new ControlForm();
                var webViewMain = new WebView();
                webViewMain.OnInitialized += WebView_OnInitialized;
                Methods.InitializeForm(frm, webViewMain, PatientFormTitle(description, patientId));
                SlickLoadForm(frm);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "LoadForm");
            }
        }

        /// <summary>
        /// Follows the same steps as LoadForm, but the link comes from GetRegenFormLink for the
        /// patient form and file. Errors are reported under the same labels as LoadForm
        /// ("GetFormsLink" and "LoadForm").
        /// </summary>
        public void RegenerateForm(int patientId, int patientFormId, int fileId, string description)
        {
            // Check for the webview 2 runtime
            if (!CheckWebView2())
            {
                return;
            }
            IdAndValue result;
            try
            {
                using (var bp = new CommonBp(TheUser.ConnectionString))
                {
                    result = bp.GetRegenFormLink(UserID, FacilityID, TheUser.AppIdentity.ToString(), patientFormId, fileId);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("GetFormsLink", ex.Message);
                return;
            }

            if (result.Value.Length == 0)
            {
                return;
            }
            try
            {
                WebFormUrl = result.Value;
                var frm = new ControlForm();
                var webViewMain = new WebView();
                webViewMain.OnInitialized += WebView_OnInitialized;
                Methods.InitializeForm(frm, webViewMain, PatientFormTitle(description, patientId));
                SlickLoadForm(frm);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "LoadForm");
            }
        }

        /// <summary>
        /// This and the members below it up to ViewChargeHistory pass their arguments unchanged to
        /// MenuFunc and return its result, if any. The Load members fill a popup menu for a
        /// payment, invoice, charge, check, claim, refund, void or transfer. The handler members
        /// act on the chosen key, given either as a string or as a typed Fledger key.
        /// </summary>
        public void LoadPmtFunc(IPopupMenu menu, Control ParentCtrl, Font font, string SourceKey, int PaymentID)
        {
            MenuFunc.LoadPmtFunc(menu, ParentCtrl, font, SourceKey, PaymentID);
        }

        public bool PmtFuncHandler(string key, IPopupMenu menu, UserControl ctrl, string Title)
        {
            return MenuFunc.PmtFuncHandler(key, menu, ctrl, Title);
        }

        public bool PmtFuncHandler(FledgerPmt key, IPopupMenu menu, UserControl ctrl, string Title)
        {
            return MenuFunc.PmtFuncHandler(key, menu, ctrl, Title);
        }

        public void LoadInvFunc(IPopupMenu menu, Control ParentCtrl, Font font, UltraGrid InvoiceGrid, int InvoiceID, int PatientID, int PatientCaseID, DateTime ChargeDate)
        {
            MenuFunc.LoadInvFunc(menu, ParentCtrl, font, InvoiceGrid, InvoiceID, PatientID, PatientCaseID, ChargeDate);
        }

        public void LoadChargeFunc(IPopupMenu menu, Control ParentCtrl, string source, int ChargeID, Font font, string SourceKey = "charge", bool Hl = false)
        {
            MenuFunc.LoadChargeFunc(menu, ParentCtrl, source, ChargeID, font, SourceKey, Hl);
        }

        public void LoadCheckFunc(IPopupMenu menu, Control ParentCtrl, Font font, int CheckID, int CarrierID, bool isRefund)
        {
            MenuFunc.LoadCheckFunc(menu, ParentCtrl, font, CheckID, CarrierID, isRefund);
        }

        /// <summary>
        /// The ChargeFuncHandler overloads differ only in the host passed along: a parent form
        /// alone, or with a ledger view, charge review view or billing view.
        /// </summary>
        public bool ChargeFuncHandler(IPopupMenu myFunc, string key, string Title, Form parent_frm)
        {
            return MenuFunc.ChargeFuncHandler(myFunc, key, Title ,parent_frm);
        }

        public bool ChargeFuncHandler(IPopupMenu myFunc, string key, string Title, Form parent_frm, ILedgerView ledger_ctrl)
        {
            return MenuFunc.ChargeFuncHandler(myFunc, key, Title, parent_frm, ledger_ctrl);
        }

        public bool ChargeFuncHandler(IPopupMenu myFunc, FledgerChg key, string Title, Form parent_frm, IChargeReviewView chg_review_frm)
        {
            return MenuFunc.ChargeFuncHandler(myFunc, key, Title, parent_frm, chg_review_frm);
        }

        public bool ChargeFuncHandler(IPopupMenu myFunc, string key, string Title, Form parent_frm, IBillingView bulk_billing_frm)
        {
            return MenuFunc.ChargeFuncHandler(myFunc, key, Title, parent_frm, bulk_billing_frm);
        }

        public bool ChargeFuncHandler(IPopupMenu myFunc, FledgerChg key, string Title, Form parent_frm, ILedgerView ledger_ctrl)
        {
            return MenuFunc.ChargeFuncHandler(myFunc, key, Title, parent_frm, ledger_ctrl);
        }

        public void LoadBilledClaimFunc(IPopupMenu menu, Control ParentCtrl, Font font, string SourceKey, int ClaimID, BillingType BillType, int CarrierID, int PatientID, string DOS)
        {
            MenuFunc.LoadBilledClaimFunc(menu, ParentCtrl, font, SourceKey, ClaimID, BillType, CarrierID, PatientID, DOS);
        }

        public bool BilledClaimFuncHandler(IPopupMenu menu, string key)
        {
            return MenuFunc.BilledClaimFuncHandler(menu, key);
        }

        public bool BilledClaimFuncHandler(IPopupMenu menu, FledgerClaim key)
        {
            return MenuFunc.BilledClaimFuncHandler(menu, key);
        }

        public void LoadAppFunc(IPopupMenu menu, Control ParentCtrl, Font font, int PmtID, int ChargeID, bool FromPmt)
        {
            MenuFunc.LoadAppFunc(menu, ParentCtrl, font, PmtID, ChargeID, FromPmt);
        }

        public bool AppliedPaymentFuncHandler(FledgerPmtChg key, IPopupMenu menu, UserControl ctrl, string Title)
        {
            return MenuFunc.AppliedPaymentFuncHandler(key, menu, ctrl, Title);
        }

        public void LoadRefundFunc(IPopupMenu menu, Control ParentCtrl, int CarrierID, UltraGridRow dRow)
        {
            MenuFunc.LoadRefundFunc(menu, ParentCtrl, CarrierID, dRow);
        }

        public void LoadRefundPmtFunc(IPopupMenu menu, UltraGridRow dRow, Font font, Control ParentCtrl)
        {
            MenuFunc.LoadRefundPmtFunc(menu, dRow, font, ParentCtrl);
        }

        public void LoadRefundChgFunc(IPopupMenu menu, UltraGridRow dRow, Font font, Control ParentCtrl)
        {
            MenuFunc.LoadRefundChgFunc(menu, dRow, font, ParentCtrl);
        }

        public bool RefundFuncHandler(IPopupMenu menu, string key, ILedgerView ctrl)
        {
            return MenuFunc.RefundFuncHandler(menu, key, ctrl);
        }

        public bool RefundFuncHandler(IPopupMenu menu, FledgerRefund key, ILedgerView ctrl)
        {
            return MenuFunc.RefundFuncHandler(menu, key, ctrl);
        }

        /// <summary>
        /// Unlike most handlers here, InvoiceFuncHandler returns nothing.
        /// </summary>
        public void InvoiceFuncHandler(IPopupMenu menu, FledgerChg key, ILedgerView ctrl)
        {
            MenuFunc.InvoiceFuncHandler(menu, key, ctrl);
        }

        public bool CheckFuncHandler(IPopupMenu menu, FledgerCheck key, ILedgerView ctrl)
        {
            return MenuFunc.CheckFuncHandler(menu, key, ctrl);
        }

        public void LoadChargeVoidFunc(IPopupMenu menu, Control ParentCtrl, UltraGridRow dRow)
        {
            MenuFunc.LoadChargeVoidFunc(menu, ParentCtrl, dRow);
        }

        public void ChargeVoidFuncHandler(IPopupMenu menu, string key)
        {
            MenuFunc.ChargeVoidFuncHandler(menu, key);
        }

        public void LoadPaymentVoidFunc(IPopupMenu menu, Control ParentCtrl, UltraGridRow dRow)
        {
            MenuFunc.LoadPaymentVoidFunc(menu, ParentCtrl, dRow);
        }

        public void PaymentVoidFuncHandler(IPopupMenu menu, string key)
        {
            MenuFunc.PaymentVoidFuncHandler(menu, key);
        }

        public void LoadCheckVoidFunc(IPopupMenu menu, Control ParentCtrl, UltraGridRow dRow)
        {
            MenuFunc.LoadCheckVoidFunc(menu, ParentCtrl, dRow);
        }

        public void CheckVoidFuncHandler(IPopupMenu menu, string key)
        {
            MenuFunc.CheckVoidFuncHandler(menu, key);
        }

        public void LoadPmtXferFunc(IPopupMenu menu, Control ParentCtrl, UltraGridRow dRow)
        {
            MenuFunc.LoadPmtXferFunc(menu, ParentCtrl, dRow);
        }

        public void PmtXferFuncHandler(IPopupMenu menu, string key)
        {
            MenuFunc.PmtXferFuncHandler(menu, key);
        }

        /// <summary>
        /// ChargeID, when positive, is added to ChargeIDs if not already there; this changes the
        /// caller's list, or creates one when the list is null. If no list exists after that, the
        /// method returns without showing anything. Each charge's history is added newest-first
        /// into a four-column table, and the "DOS:" header comes from the first charge in the list.
        /// For example, ChargeID 5 with ChargeIDs [3] gives the list [3, 5], a DOS from charge 3,
        /// and the grid title "History for Charge #3, 5".
        /// </summary>
        public void ViewChargeHistory(int PatientID, int ChargeID, List<int> ChargeIDs)
        {
            string dos = "";

            // create our data for the charge memos grid
            var chargeMemos = new DataTable();
            chargeMemos.Columns.Add("ChargeID", typeof(int));
            chargeMemos.Columns.Add("Entered", typeof(DateTime));
            chargeMemos.Columns.Add("User");
            chargeMemos.Columns.Add("Description");

            // populate the charge memos
            try
            {
                if (ChargeID > 0)
                {
                    if (ChargeIDs == null)
                    {
                        ChargeIDs = new List<int>();
                    }
                    if (!ChargeIDs.Contains(ChargeID))
                    {
                        ChargeIDs.Add(ChargeID);
                    }
                }
                if (ChargeIDs == null)
                {
                    return;
                }

                using (var bp = new ChargeBp(TheUser.ConnectionString))
                {
                    // ToList iterates over a copy of the ids.
                    foreach (var chargeId in ChargeIDs.ToList())
                    {
                        foreach (var item in bp.GetChargeHistory(chargeId).OrderByDescending(x => x.Entered))
                        {
                            chargeMemos.Rows.Add(chargeId, item.Entered, item.User, item.Description);
                        }

                        // the first charge gives the date of service for the header string
                        if (dos.Length == 0)
                        {
                            var charge = bp.GetChargeRaw(chargeId);
                            dos = "DOS: " + charge.ChargeDate.NiceDate();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // A data-loading failure is shown to the user, while failures in the display part
                // below are only logged.
                DisplayEx("ViewChargeHistory", ex.Message);
                return;
            }

            // if no history records
            try
            {
                // The message says "this charge" only when exactly one id is present. An empty
                // list, for example ChargeID 0 with an empty ChargeIDs, shows "these charges".
                if (chargeMemos.Rows.Count == 0)
                {
                    Methods.DisplayMsg($"There is no history to view for {(ChargeIDs.Count == 1 ? "this charge" : "these charges")}.", "Charge History", false);
                    return;
                }

                var sIds = "";

                // Builds a comma-separated list, for example "3, 5", for the grid title.
                foreach (var chrgId in ChargeIDs)
                {
                    sIds += sIds.Length > 0 ? ", " : "";
                    sIds += chrgId.ToString();
                }


                // We have history, so continue on
                var repGrid = new RepGridView(); // to use for report & displaying on form
                // The form title names only ChargeID, so it reads "#0" when the method is called
                // with a list and no single charge.
                var frm = Methods.InitializeForm(repGrid, PatientFormTitle("History for Charge #" + ChargeID, PatientID), true, true);
                repGrid.Initialize(title: "History for Charge #" + sIds,
                    lookup: null);
                repGrid.SetValue("memo_context", "charge");
#pragma warning disable CS0618 // Type or member is obsolete
                repGrid.SetValue("ChargeIDs", ChargeIDs);
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
                repGrid.SetValue("PatientID", PatientID);
#pragma warning restore CS0618 // Type or member is obsolete
                repGrid.DateText = dos;
                repGrid.AddToolbarButton("exit", "&Close", Methods.GetAppImage(Img.ExitForm));
                repGrid.AddToolbarButton("print", "&Print", Methods.GetAppImage(Img.Print));
                repGrid.AddToolbarButton("memo", "Enter &Memo", Methods.GetAppImage(Img.TextDoc));
                repGrid.AddToolbarStateButton("hide_diag", "Hide Diagnosis Memos", Methods.GetAppImage(Fa.glasses), null);
                repGrid.OnToolClick += ChargeHistory_OnToolClick;
                // The table must be bound before FormatChargeMemoGrid, which looks up the
                // ChargeID, Entered and Description columns of band 0 by name.
                repGrid.SetGridDt(chargeMemos);
                var layout = repGrid.Grid.DisplayLayout;
                layout.Override.RowSizing = RowSizing.AutoFree;
                layout.GroupByBox.Hidden = true;
                FormatChargeMemoGrid(repGrid.Grid, ChargeIDs.Count > 1);
                SlickLoadForm(frm);
            }
            catch (Exception ex)
            {
                Methods.LogError("ViewChargeHistory", ex);
            }
        }

        /// <summary>
        /// Reloads history into an existing RepGridView using the same query loop as the public
        /// overload. It does not merge a single charge id, check for a null list or show a message
        /// when there is no history. On a load error it returns before the grid's data is replaced.
        /// </summary>
        private void ViewChargeHistory(RepGridView myRepGrid, List<int> ChargeIDs)
        {
            string dos = "";

            // create our data for the charge memos grid
            var chargeMemos = new DataTable();
            chargeMemos.Columns.Add("ChargeID", typeof(int));
            chargeMemos.Columns.Add("Entered", typeof(DateTime));
            chargeMemos.Columns.Add("User");
            chargeMemos.Columns.Add("Description");

            // populate the charge memos
            try
            {
                using (var bp = new ChargeBp(TheUser.ConnectionString))
                {
                    foreach (var chargeId in ChargeIDs.ToList())
                    {
                        foreach (var item in bp.GetChargeHistory(chargeId).OrderByDescending(x => x.Entered))
                        {
                            chargeMemos.Rows.Add(chargeId, item.Entered, item.User, item.Description);
                        }

                        if (dos.Length == 0)
                        {
                            var charge = bp.GetChargeRaw(chargeId);
                            dos = "DOS: " + charge.ChargeDate.NiceDate();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                DisplayEx("ViewChargeHistory", ex.Message);
                return;
            }
            myRepGrid.SetGridDt(chargeMemos);
            FormatChargeMemoGrid(myRepGrid.Grid, ChargeIDs.Count > 1);
        }

        /// <summary>
        /// Turns off active and selected appearances so rows keep their own colors, and hides the
        /// column headers. The ChargeID column becomes a flagged "Charge #" button column only when
        /// several charges are shown; otherwise it is hidden. The Description column gets a
        /// multiline, scrollable editor.
        /// </summary>
        private void FormatChargeMemoGrid(UltraGrid grid, bool showChargeId)
        {
            var layout = grid.DisplayLayout;
            var band = layout.Bands[0];
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            band.ColHeadersVisible = false;
            if (showChargeId)
            {
                Ultra.FormatFuncColumn(band.Columns["ChargeID"], Methods.GetAppImage(Img.BlueFlag), "Charge #", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always,
                    Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton);
            }
            else
            {
                band.Columns["ChargeID"].Hidden = true;
            }
            Ultra.FormatTimeStampColumn(band.Columns["Entered"], "Date");
            var memoEdit = new UltraTextEditor
            {
                AcceptsReturn = true,
                AcceptsTab = true,
                Multiline = true,
                Scrollbars = ScrollBars.Both,
            };
            band.Columns["Description"].EditorComponent = memoEdit;
            band.Columns["Description"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            // Entered is the primary sort, descending. With several charges, ChargeID is a
            // secondary ascending sort and is not grouped, so memos from different charges are
            // interleaved by date.
            band.SortedColumns.Add("Entered", true);
            if (showChargeId)
            {
                band.SortedColumns.Add("ChargeID", false, false);
            }

            // SizeUltraGrid runs before the auto-size and row-sizing settings below.
            // RowSizingAutoMaxLines of 100 lets a long memo row grow to at most 100 lines.
            grid.SizeUltraGrid(ShowColHeaders: true);
            layout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            layout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            layout.Override.RowSizing = RowSizing.AutoFree;
            layout.Override.RowSizingAutoMaxLines = 100;
            layout.Override.RowSpacingAfter = 2;
            layout.Override.RowSizingArea = RowSizingArea.EntireRow;
            layout.Override.CellMultiLine = DefaultableBoolean.True;
        }

        #endregion Public Methods
    }
}
