/*
 * Drives a charge-entry screen for one patient visit: it loads pending charges into a bound list
 * of charge rows, prices and taxes them, attaches diagnosis sets, and spreads payments,
 * adjustments and open credits across them. Charge rows, tax rows and per-charge diagnosis sets
 * are linked by a shared ordinal, which Delete renumbers from 0 so the ordinals match row
 * positions. Child presenters for diagnoses, treatment plan, notes, payment and calendar are
 * created on first use, and their events are routed back into this class. LoadData must run first
 * because it creates the row, tax and credit lists. LoadPmt must also run before anything that
 * calls LoadCopay, LoadCredits or the payment properties, because those read pmt_presenter.
 * Payments go first to charges without insurance and then to insurance charges, and balances are
 * recomputed through TotalTran after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Diagnosis;
using NorroTra.Modules.Pos;
using ControlEventArgs = ZendeTor.ControlEventArgs;

namespace NorroTra.Modules.ChargeEntry {
    public class PatientChargeEntryPresenter {
        #region private fields
        /// <summary>
        /// Exists only when the view supplies a diagnosis view; Diag_Disposed sets it back to null,
        /// so handlers that use it check for null first.
        /// </summary>
        private ChargeDiagPresenter diag_presenter;
        /// <summary>
        /// Created by LoadTp the first time the view supplies a treatment-plan view, and set to
        /// null again when that presenter raises Disposed.
        /// </summary>
        private ChargeEntryTpPresenter tp_presenter;
        /// <summary>
        /// Created on the first LoadNotes call and reused by later calls.
        /// </summary>
        private ChargeEntryNotePresenter note_presenter;
        /// <summary>
        /// Created on the first LoadPmt call; the payment properties, LoadCopay, LoadCredits and
        /// the disbursing methods all dereference it.
        /// </summary>
        private ChargeEntryPaymentPresenter pmt_presenter;
        /// <summary>
        /// Created on the first LoadCalendar call; CalData_Complete returns early while it is null.
        /// </summary>
        private ChargeEntryCalendarPresenter cal_presenter;
        /// <summary>
        /// Peek popup for the local-use text; it is disposed before a new one replaces it, so only
        /// one exists at a time.
        /// </summary>
        private LocalUseView local_use_view;
        /// <summary>
        /// Peek popup for the four modifiers; like local_use_view, it is disposed before it is
        /// replaced.
        /// </summary>
        private ModView mod_view;
        /// <summary>
        /// Background calendar loader. Its Reload flag is set only when LoadCalendar (false) or
        /// ReloadCalendar (true) first creates it, and later calls reuse that same instance and
        /// flag.
        /// </summary>
        private GetCalendarData CalData;
        /// <summary>
        /// Set by Dispose(bool) so the child presenters are disposed only once.
        /// </summary>
        private bool disposedValue;
        #endregion


        #region constructors
        /// <summary>
        /// Wires the view's events to handlers. The local-use, onset, modifier, case and fin cat
        /// events exist only on the concrete PatientChargeEntryView, so they are hooked only when
        /// the view is that type. TranList, TaxList and OcAppliedList stay null until LoadData.
        /// </summary>
        public PatientChargeEntryPresenter(IPatientChargeEntryView view) {
            Data = new UserData(TheUser.ConnectionString);
            View = view;

            View.OnChargeActivated += ChargeActivated;
            View.OnDelete += Delete;
            View.OnItemSearch += ItemSearch;
            View.OnAdd += AddItem;
            View.OnDosChanged += View_DosChanged;
            View.OnCellUpdate += View_CellUpdate;
            View.OnShowPrevVisits += View_ShowPrevVisits;
            View.OnOrdinalChanged += View_OnOrdinalChanged;

            PatientChargeEntryView v = View as PatientChargeEntryView;
            if (v != null) {
                v.OnLocalUse += View_OnLocalUse;
                v.OnLocalUseChanged += View_OnLocalUseChanged;
                v.OnOnsetDateChanged += View_OnsetDateChanged;
                v.OnMods += View_OnMods;

                v.OnPatientCaseChanged += View_PatientCaseChanged;
                v.OnPatientFinCatChanged += View_PatientFinCatChanged;
            }

            // Calendar reloads are triggered by messages for this location and patient; see
            // MessagingCenter_ReloadCalendar.
            Data.MessagingCenter.OnHasMessage += MessagingCenter_ReloadCalendar;

            // The diagnosis panel is optional; without it, no diagnosis events arrive and
            // LoadDiags is skipped.
            if (View.GetChargeDiagView() != null) {
                diag_presenter = new ChargeDiagPresenter(View.GetChargeDiagView());
                diag_presenter.Disposed += Diag_Disposed;
                diag_presenter.OnPoint += Diag_OnPoint;
                diag_presenter.OnMoved += Diag_OnMoved;
                diag_presenter.OnDelete += Diag_Deleted;
                diag_presenter.OnAdd += Diag_Added;
                diag_presenter.OnDiagLoaded += Diag_Loaded;
            }

            // Created here rather than in LoadData, because LoadData clears and refills this list
            // instead of replacing it.
            ChargeDiags = new List<ChargeDiag>();
        }
        #endregion


        #region private properties
        private UserData Data { get; }
        private IUserInfo TheUser => Constants.TheUser;
        
        /// <summary>
        /// Ordinal (not list index) of the row being edited; CurrentTran and PreviousTran search
        /// TranList by this value.
        /// </summary>
        private int CurrentOrdinal { get; set; }
        /// <summary>
        /// Read from the user setting in LoadPmt; when true, LoadCopay fills the tendered and
        /// applied amounts with the computed copay and distributes it.
        /// </summary>
        private bool AutoPopTenderAmount { get; set; }
        /// <summary>
        /// Read from the "ChgClaimHold" setting in LoadData; rows created in LoadData and SetItem
        /// start with Hold set to this value.
        /// </summary>
        private bool AlwaysOnHold { get; set; }

        /// <summary>
        /// Case whose diagnoses currently fill ChargeDiags; View_PatientCaseChanged rebuilds the
        /// sets only when a row's case differs from it.
        /// </summary>
        private int DiagListPatientCaseID { get; set; }
        /// <summary>
        /// One diagnosis set per charge row, matched to the row by Ordinal.
        /// </summary>
        private List<ChargeDiag> ChargeDiags { get; set; }
        #endregion


        #region view properties
        private WellnessContract WellnessContract { get; set; }
        public IPatientChargeEntryView View { get; }
        #endregion


        #region private properties
        /// <summary>
        /// The grid is bound to this list in LoadData; LoadCopay clears and refills it in place so
        /// that binding keeps working.
        /// </summary>
        private BindingList<TranViewModel> TranList { get; set; }
        /// <summary>
        /// Tax rows keyed by charge ordinal and tax ID; TotalTran updates a matching row or adds a
        /// new one, and Delete removes and renumbers them.
        /// </summary>
        public List<PendingItemTax> TaxList { get; private set; }
        #endregion


        #region Payment properties
        public string PmtMethod => pmt_presenter.PmtMethod;
        public bool StoreCard => pmt_presenter.StoreCard;

        /// <summary>
        /// For cash with any overpayment going to a new credit, the whole tendered amount counts;
        /// with "Change Due", only the applied part counts. Example: 50.00 tendered against 30.00
        /// applied with "Change Due" gives 30.00.
        /// </summary>
        public decimal PmtAmount {
            get {
                if (PosHelpers.PmtMethodIsCash(PmtMethod)) {
                    if (SendCashToNewCredit) {
                        return pmt_presenter.PmtAmount;
                    }
                    else {
                        return pmt_presenter.Apply;
                    }
                }
                else {
                    return pmt_presenter.PmtAmount;
                }
            }
        }
        public decimal AdjAmount => pmt_presenter.AdjAmount;
        public DateTime PaymentDate => pmt_presenter.PaymentDate;
        public string RefNo => pmt_presenter.RefNo;
        public string Notes => pmt_presenter.Notes;
        public int AdjReasonID => pmt_presenter.AdjReasonID;
        public string AdjNote => pmt_presenter.AdjNote;
        public List<IdAndAmount> ApplyFromCredit => pmt_presenter.ApplyFromCredit;
        public List<IdAndAmount> ApplyToCharges => pmt_presenter.ApplyToCharges;
        #endregion


        #region selected patient properties
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        /// <summary>
        /// These four are looked up again on every access from the IDs above, so they follow
        /// PatientID and PatientCaseID as soon as those change.
        /// </summary>
        private IPatientData MyPatient => TheUser.Location.GetMyPatient(PatientID);
        private IPatientCaseViewModel PatientCase => MyPatient.GetCase(PatientCaseID);
        private IPatientFinCatViewModel PatientFinCat => MyPatient.GetFinCat(PatientCase.PatientFinCatID);
        /// <summary>
        /// Null when the case has no primary insurance; LoadData checks for that before reading
        /// LocalUse.
        /// </summary>
        private IPatientInsViewModel PatientIns => PatientCase.PriPatientInsID == 0 ? null : MyPatient.GetIns(PatientCase.PriPatientInsID);

        /// <summary>
        /// Held only by the view's date-of-service field; this property reads and writes it there.
        /// </summary>
        public DateTime VisitDate {
            get {
                return View.DateOfService;
            }
            set {
                View.DateOfService = value;
            }
        }
        #endregion


        #region Charge Entry Visit properties
        /// <summary>
        /// Provider IDs of the first row, or 0 when there are no rows; Process and CalData_Complete
        /// send these on.
        /// </summary>
        private int RendProvID => TranList?.Count > 0 ? TranList[0].RendProvID : 0;
        private int TreatProvID => TranList?.Count > 0 ? TranList[0].TreatProvID : 0;

        /// <summary>
        /// Open credits applied to charges, by ordinal; replaced wholesale by ApplyOpenCredits and
        /// added to by LoadCredits.
        /// </summary>
        public List<OcApplied> OcAppliedList { get; private set; }
        #endregion


        #region wellness properties
        /// <summary>
        /// The contract's discount text is read as a percentage; an empty string or no contract
        /// gives 0. Convert.ToDecimal throws on text that is not a number.
        /// </summary>
        private decimal WellnessDiscount => (WellnessContract != null && WellnessContract.Discount.Length > 0) ? Convert.ToDecimal(WellnessContract.Discount) : 0.0m;
        /// <summary>
        /// Fixed price that GetUnitPrice uses for S8990 items when it is above 0.
        /// </summary>
        private decimal WellnessAmount => (WellnessContract != null) ? WellnessContract.Amount : 0.0m;

        private bool ActiveWellness => WellnessContract != null && WellnessContract.Active;
        #endregion


        #region fee sched item properties
        /// <summary>
        /// Cache key for FeeSchedItems: the list is fetched again only when the fin cat changes. A
        /// different fee schedule with the same fin cat reuses the cached list, which the search
        /// then filters by FeeSchedID.
        /// </summary>
        private int FeeSchedItemsPatientFinCatID { get; set; }
        List<FeeSchedItem> FeeSchedItems { get; set; }
        #endregion


        #region events
        public event EventHandler Disposed;
        public event EventHandler<LoadingEventArgs> OnLoading;
        public event EventHandler<PatientVisitEventArgs> OnProcess;
        public event EventHandler<ControlEventArgs> OnShowMdiForm;
        public event EventHandler<TranEventArgs> OnItemSearch;
        public event EventHandler<OpenCreditEventArgs> OnFromCredit;
        public event EventHandler<ControlEventArgs> OnShowPeekPopup;
        public event EventHandler OnHidePeekPopup;
        public event EventHandler<TextEventArgs> OnCreateCredit;
        public event EventHandler<DateEventArgs> OnVisitDateChanged;
        public event EventHandler OnAllChargeGroupDeleted;
        #endregion


        #region private methods
        /// <summary>
        /// Any cell edit re-totals every row, because SetBalance calls TotalTran for each one,
        /// before the grid redraws.
        /// </summary>
        private void View_CellUpdate(object sender, CellEventArgs e) {
            SetBalance();
            View.RefreshData(CurrentOrdinal);
        }


        /// <summary>
        /// A value of -1 means no row is active: the current ordinal falls back to 0 and the
        /// diagnosis panel is left as it is. Any other value loads that row's diagnosis set.
        /// OnLoading and the view's loading flag bracket the work.
        /// </summary>
        private void ChargeActivated(object sender, IntEventArgs e) {
            OnLoading?.Invoke(this, new LoadingEventArgs(true));
            View.IsLoading(true);

            if (e.Value == -1) {
                CurrentOrdinal = 0;
            } else {
                CurrentOrdinal = e.Value;
                if (diag_presenter != null) {
                    LoadDiags();
                }
            }

            View.IsLoading(false);
            OnLoading?.Invoke(this, new LoadingEventArgs(false));
        }


        /// <summary>
        /// e.Value is used as an index into TranList. Changing one row's case rebuilds the
        /// diagnosis sets of all rows from that case's diagnoses, then copies the case's fin cat,
        /// primary insurance and providers onto the changed row.
        /// </summary>
        private void View_PatientCaseChanged(object sender, IntEventArgs e) {
            //  Check if diags are different
            if (TranList[e.Value].PatientCaseID != DiagListPatientCaseID) {
                ApplyCaseDiags(TranList[e.Value].PatientCaseID);
            }
            
            if (diag_presenter != null) {
                LoadDiags();
            }

            //  Get patient case
            var pc = Data.GetPatientCase(TranList[e.Value].PatientCaseID, true);

            //  Fix bindings
            TranList[e.Value].PatientFinCatID = pc.PatientFinCatID;
            // The row counts as an insurance charge only when the case has a primary insurance.
            TranList[e.Value].PatientInsID = pc.PriPatientInsID;
            TranList[e.Value].Ins = pc.PriPatientInsID > 0;
            TranList[e.Value].RendProvID = pc.RendProvID;
            TranList[e.Value].TreatProvID = pc.TreatProvID;
            TranList[e.Value].ReferProvID = pc.ReferProvID;

            RefreshData();
        }


        /// <summary>
        /// Works on CurrentTran rather than the event value. When the fin cat cannot be found,
        /// nothing changes. Otherwise the row takes the fin cat's fee schedule and insurance flag,
        /// and its price is looked up again in that schedule.
        /// </summary>
        private void View_PatientFinCatChanged(object sender, IntEventArgs e) {
            //  Get patient fin cat
            var pfc = Data.GetPatientFinCat(CurrentTran.PatientFinCatID);

            if (pfc == null)
                return;

            //  If fee sched is different, look to update
            CurrentTran.FeeSchedID = pfc.FeeSchedID;

            //  Ins stuff
            CurrentTran.Ins = pfc.Ins;


            // First lookup: same item ID in the new fee schedule. A hit replaces the price and all
            // four modifiers.
            FeeSchedItem fsi = null;
            if (CurrentTran.ItemID > 0) {
                //  try this first
                fsi = GetFeeSchedItem(CurrentTran.FeeSchedID, CurrentTran.ItemID);               
            }

            if (fsi != null) {
                CurrentTran.UnitPrice = fsi.UnitPrice;
                CurrentTran.Mod1 = fsi.Mod1;
                CurrentTran.Mod2 = fsi.Mod2;
                CurrentTran.Mod3 = fsi.Mod3;
                CurrentTran.Mod4 = fsi.Mod4;
                CurrentTran.UpdateMods();
            }
            else {                
                // Second lookup: search the fin cat's items by CPT code. No match returns without
                // re-totaling. Several matches open the item search and re-total with the old
                // price. A single match takes that item's price only.
                if (CurrentTran.CptCode.Length > 0) {
                    //  try the cpt code
                    
                    var items = GetFeeSchedItem(CurrentTran.PatientFinCatID, CurrentTran.FeeSchedID, CurrentTran.CptCode);

                    if (items.Count > 1) {
                        OnItemSearch?.Invoke(this, new TranEventArgs(CurrentTran, items));
                    }
                    else
                        if (items.Count == 1)
                        CurrentTran.UnitPrice = items[0].UnitPrice;
                    else
                        return;
                }
            }

            TotalTran(CurrentTran);

            RefreshData();
        }


        /// <summary>
        /// Removes the charge, its taxes and its diagnoses. It then renumbers the remaining charges,
        /// their taxes and their diagnoses from 0 in list order, so ordinals always match row
        /// positions.
        /// </summary>
        private void Delete(object sender, IntEventArgs e) {
            // The row index is turned into the ordinal before the row is removed, because taxes
            // and diagnosis sets are keyed by ordinal, not index.
            var ordinal = TranList[e.Value].Ordinal;

            TranList.RemoveAt(e.Value);

            // Walks backwards so RemoveAt does not shift rows that have not been checked yet.
            for (int i = TaxList.Count - 1; i >= 0; i--) {
                if (TaxList[i].Ordinal == ordinal)
                    TaxList.RemoveAt(i);
            }
            ChargeDiags.RemoveAll(x => x.Ordinal == ordinal);

            // The current ordinal moves back by one whenever it is above 0, so it stays inside the
            // shortened list. Example: three rows, current 2, any row deleted, current becomes 1.
            if (CurrentOrdinal > 0) {
                CurrentOrdinal -= 1;
            }

            // Example: ordinals 0, 1, 2 with 1 deleted. Row 0 keeps 0, and row 2 becomes 1 along
            // with its taxes and diagnosis set.
            var ordinal2 = 0;
            foreach (var tr in TranList) {
                foreach (var tax in TaxList.Where(x => x.Ordinal == tr.Ordinal)) tax.Ordinal = ordinal2;
                foreach (var cd in ChargeDiags.Where(x => x.Ordinal == tr.Ordinal)) cd.Ordinal = ordinal2;
                tr.Ordinal = ordinal2;
                ordinal2++;
            }

            // Raised when no remaining row belongs to a saved charge group, which includes an
            // empty list.
            if (!TranList.Where(x => x.ChargeGroupID > 0).Any())
                OnAllChargeGroupDeleted?.Invoke(this, EventArgs.Empty);

            // With no rows left, the diagnosis panel is emptied.
            if (TranList.Count == 0 && (diag_presenter != null)) {
                diag_presenter.LoadDiags(new List<Diag>());
            }

            // The copay depends on the remaining rows. RefreshData follows whatever LoadCopay
            // returns.
            LoadCopay();

            RefreshData();
        }


        /// <summary>
        /// The text of the event is matched first against the row's fin cat and fee schedule, then
        /// against the whole inventory. The first search giving exactly one item sets it on
        /// CurrentTran. Otherwise the search dialog opens with all active items. Text shorter than
        /// 3 characters matches nothing in either search.
        /// </summary>
        private void ItemSearch(object sender, SearchEventArgs e) {
            if (e.SearchText.Length > 0) {
                var item = GetFeeSchedItem(TranList[e.Ordinal].PatientFinCatID, TranList[e.Ordinal].FeeSchedID, e.SearchText);

                if (item.Count == 1) {
                    SetItem(item[0], 0, false, 0, 0, 0);
                    return;
                }

                item = GetFeeSchedItem(e.SearchText);

                if (item.Count == 1) {
                    SetItem(item[0], 0, false, 0, 0, 0);
                    return;
                }
            }

            // Reached when the text is empty or neither search gives exactly one match.
            OnItemSearch?.Invoke(this, new TranEventArgs(TranList[e.Ordinal], TheUser.Location.InventoryData.GetFeeSchedItemList().Where(x => x.ItemActive).ToList()));
        }

        /// <summary>
        /// Opens the item search for a new charge, using the current case's fee schedule and all
        /// active inventory items.
        /// </summary>
        private void AddItem(object sender, EventArgs e) {
            OnItemSearch?.Invoke(this, new TranEventArgs(PatientCase.FeeSchedID, TheUser.Location.InventoryData.GetFeeSchedItemList().Where(x => x.ItemActive).ToList()));
        }

        /// <summary>
        /// e.ID is carried into the popup and comes back in Mod_ValueChanged as the row index to
        /// update.
        /// </summary>
        private void View_OnMods(object sender, ModEventArgs e) {
            mod_view?.Dispose();

            mod_view = new ModView { ID = e.ID, Mod1 = e.Mod1, Mod2 = e.Mod2, Mod3 = e.Mod3, Mod4 = e.Mod4 };
            mod_view.Initialize();
            mod_view.OnValueChanged += Mod_ValueChanged;

            OnShowPeekPopup?.Invoke(this, new ControlEventArgs(mod_view));
        }

        /// <summary>
        /// After the four modifiers are written, UpdateMods refreshes the row's combined modifier
        /// value.
        /// </summary>
        private void Mod_ValueChanged(object sender, ModEventArgs e) {
            TranList[e.ID].Mod1 = e.Mod1;
            TranList[e.ID].Mod2 = e.Mod2;
            TranList[e.ID].Mod3 = e.Mod3;
            TranList[e.ID].Mod4 = e.Mod4;
            TranList[e.ID].UpdateMods();

            RefreshData();
        }

        /// <summary>
        /// The popup's buttons only edit its own text; LocalUse_OnValueChanged is what pushes the
        /// text to the view and the rows.
        /// </summary>
        private void View_OnLocalUse(object sender, TextEventArgs e) {
            local_use_view?.Dispose();
            local_use_view = null;

            local_use_view = new LocalUseView { Value = e.Value };
            local_use_view.OnChronic += LocalUse_OnChronic;
            local_use_view.OnXray += LocalUse_OnXray;
            local_use_view.OnPayDeny += LocalUse_OnPayDeny;
            local_use_view.OnClear += LocalUse_OnClear;
            local_use_view.OnValueChanged += LocalUse_OnValueChanged;

            OnShowPeekPopup?.Invoke(this, new ControlEventArgs(local_use_view));
        }


        /// <summary>
        /// Only insurance rows carry local-use text; rows without insurance are left unchanged.
        /// </summary>
        private void View_OnLocalUseChanged(object sender, TextEventArgs e) {
            foreach (var x in TranList) {
                if (x.Ins) {
                    x.LocalUse = e.Value;
                }
            }
        }


        /// <summary>
        /// The new onset date is written to the cached case and to the data store, then announced
        /// to other listeners through the messaging center.
        /// </summary>
        private void View_OnsetDateChanged(object sender, DateEventArgs e) {
            //  Get patient case
            TheUser.Location.GetMyPatient(PatientID).GetCase(PatientCaseID).Onset = e.Value;

            Data.UpdatePatientCaseOnsetDate(PatientCaseID, e.Value);

            var message = new MessageEventArgs(Data.AppIdentity, Data.LocationID, MessageType.Update, MessageSource.Patient) { PatientCaseID = PatientCaseID, Payload = e.Value };
            Data.MessagingCenter.HasMessage(message, true);
        }


        /// <summary>
        /// All rows take the new date of service as their charge date. e.Value is read with .Value,
        /// so the event must carry a date.
        /// </summary>
        private void View_DosChanged(object sender, DateEventArgs e) {
            foreach (var x in TranList) {
                x.ChargeDate = e.Value.Value;
            }

            OnVisitDateChanged?.Invoke(this, e);
        }


        /// <summary>
        /// Like View_OnLocalUseChanged, this sets only insurance rows, and it also closes the
        /// popup.
        /// </summary>
        private void LocalUse_OnValueChanged(object sender, ValueEventArgs e) {
            View.LocalUse = e.Value;
            foreach (var x in TranList) {
                if (x.Ins) {
                    x.LocalUse = e.Value;
                }
            }

            OnHidePeekPopup?.Invoke(this, EventArgs.Empty);
        }


        /// <summary>
        /// Clearing blanks the popup, the view and all rows, including rows without insurance.
        /// </summary>
        private void LocalUse_OnClear(object sender, EventArgs e) {
            local_use_view.Value = "";
            View.LocalUse = "";

            foreach (var x in TranList) {
                x.LocalUse = "";
            }
        }


        private void LocalUse_OnPayDeny(object sender, EventArgs e) {
            local_use_view.Value = "PAY OR DENY IN 30 DAYS";
        }


        /// <summary>
        /// Adds "XR" and the case's last X-ray date, separated from existing text by one space.
        /// Nothing happens when the case has no X-ray date.
        /// </summary>
        private void LocalUse_OnXray(object sender, EventArgs e) {
            if (PatientCase.LastXrayDate.HasValue) {
                var tmp = local_use_view.Value;
                local_use_view.Value = tmp.Trim() + ((tmp.Trim().Length > 0) ? " " : "") + "XR " + PatientCase.LastXrayDate.Value.NiceDate();
            }
        }


        /// <summary>
        /// Example: "PAY OR DENY IN 30 DAYS" becomes "PAY OR DENY IN 30 DAYS CHRONIC"; empty text
        /// becomes "CHRONIC".
        /// </summary>
        private void LocalUse_OnChronic(object sender, EventArgs e) {
            var tmp = local_use_view.Value;
            
            local_use_view.Value = tmp.Trim() + ((tmp.Trim().Length > 0) ? " " : "") + "CHRONIC";
        }


        /// <summary>
        /// Searches the cached fin cat list for items in FeeSchedID whose code, CPT code or
        /// description contains the search text. Fields are upper-cased and trimmed before
        /// comparison, while the search text is used as given. Text of 2 characters or fewer
        /// returns an empty list.
        /// </summary>
        private List<FeeSchedItem> GetFeeSchedItem(int PatientFinCatID, int FeeSchedID, string search_text) {
            if ((FeeSchedItems == null) || (PatientFinCatID != FeeSchedItemsPatientFinCatID)) {
                FeeSchedItems = Data.GetFeeSchedItemList(PatientFinCatID, FeeSchedID);
                FeeSchedItemsPatientFinCatID = PatientFinCatID;
            }

            var items = new List<FeeSchedItem>();

            foreach (var item in FeeSchedItems) {
                if (item.FeeSchedID == FeeSchedID && search_text.Length > 2) {
                    if (item.Code.ToUpper().Trim().Contains(search_text) || item.CptCode.ToUpper().Trim().Contains(search_text) || item.Description.ToUpper().Trim().Contains(search_text)) {
                        items.Add(item);
                    }
                    else {
                        if (item.Code.ToUpper().Trim().StartsWith(search_text) || item.CptCode.ToUpper().Trim().StartsWith(search_text) || item.Description.ToUpper().Trim().StartsWith(search_text)) {
                            items.Add(item);
                        }
                    }
                }
            }

            return items;
        }


        /// <summary>
        /// Same matching as the overload above, but over the whole inventory list with no fee
        /// schedule or active filter.
        /// </summary>
        private List<FeeSchedItem> GetFeeSchedItem(string search_text) {
            var items = new List<FeeSchedItem>();

            foreach (var item in  TheUser.Location.InventoryData.GetFeeSchedItemList()) {
                if (search_text.Length > 2) {
                    if (item.Code.ToUpper().Trim().Contains(search_text) || item.CptCode.ToUpper().Trim().Contains(search_text) || item.Description.ToUpper().Trim().Contains(search_text)) {
                        items.Add(item);
                    }
                    else {
                        if (item.Code.ToUpper().Trim().StartsWith(search_text) || item.CptCode.ToUpper().Trim().StartsWith(search_text) || item.Description.ToUpper().Trim().StartsWith(search_text)) {
                            items.Add(item);
                        }
                    }
                }
            }

            return items;
        }


        /// <summary>
        /// Exact match on fee schedule and item ID in the inventory list; null when none matches.
        /// </summary>
        private FeeSchedItem GetFeeSchedItem(int FeeSchedID, int ItemID) {
            foreach (var item in TheUser.Location.InventoryData.GetFeeSchedItemList()) {
                if (item.FeeSchedID == FeeSchedID && item.ItemID == ItemID) {
                    return item;
                }
            }
            return null;
        }
        #endregion


        #region public methods
        /// <summary>
        /// Ordinal -1 appends a new row whose ordinal is the current row count, so it matches its
        /// position, dated to the date of service and held per AlwaysOnHold. FeeSchedID here is
        /// used only to fetch the item: 0 is passed on, so the row's fee schedule comes from the
        /// fin cat.
        /// </summary>
        public void SetItem(int Ordinal, int FeeSchedID, int ItemID, int Units, int PatientCaseID = 0, int PatientFinCatID = 0, List<IdAndDesc> diagList = null, string diagPointer = "") {
            if (Ordinal == -1) {
                CurrentOrdinal = TranList.Count;
                var ti = new TranViewModel { Ordinal = CurrentOrdinal, ChargeDate = View.DateOfService, Hold = AlwaysOnHold };
                TranList.Add(ti);
            }
            else {
                CurrentOrdinal = Ordinal;
            }

            SetItem(Data.GetFeeSchedItem(FeeSchedID, ItemID), 0, false, Units, PatientCaseID, PatientFinCatID, diagList, diagPointer);

            // The overload has already refreshed; another refresh happens only when LoadCopay
            // auto-filled the payment.
            if (LoadCopay()) {
                RefreshData();
            }
        }


        /// <summary>
        /// Type 1 items lose the wellness discount percentage, rounded to cents: 80.00 at 15% gives
        /// 80.00 − 12.00 = 68.00. Type 2 items coded S8990 (item or CPT) cost the fixed wellness
        /// amount. Everything else keeps the price given.
        /// </summary>
        private decimal GetUnitPrice(int ItemTypeID, string Item, string CptCode, decimal UnitPrice) {
            if (ItemTypeID == 1) {
                if (WellnessDiscount > 0.0m) {
                    return UnitPrice - (decimal)Math.Round((double)(UnitPrice * (WellnessDiscount / 100)), 2);
                }
            }
            else if (ItemTypeID == 2) {
                if (WellnessAmount > 0.0m) {
                    if (Item == "S8990" || CptCode == "S8990") {
                        return WellnessAmount;
                    }
                }
            }

            return UnitPrice;
        }

        /// <summary>
        /// Looks in the user's cached descriptions first, then asks the data layer and caches what
        /// it finds. Returns an empty string when neither has the code.
        /// </summary>
        private string GetDiagDescription(string Code) {
            var l = TheUser.GetDiagDescriptions().Where(x => x.Code == Code);

            if (l.Any()) {
                return l.First().Description;
            }
            else {
                var c = new List<string>();
                c.Add(Code);

                using (var bp = new CommonBp(TheUser.ConnectionString)) {
                    var dl = bp.GetDiagDescriptions(c);

                    if (dl != null && dl.Count > 0) {
                        TheUser.AddDiagDescription(Code, dl[0].Description);
                        return dl[0].Description;
                    }
                }
            }

            return "";
        }


        /// <summary>
        /// Fills CurrentTran from the fee schedule item and does nothing when there is no current
        /// row. The fee schedule comes from the fin cat unless an ID is given or override is set.
        /// Case and fin cat arguments of 0 fall back to the current case's values.
        /// </summary>
        public void SetItem(FeeSchedItem fsi, int FeeSchedID = 0, bool OverrideFeeSched = false, int Units = 0, int PatientCaseID = 0, int PatientFinCatID = 0, List<IdAndDesc> diagList = null, string diagPointer = "") {
            if (CurrentTran == null) {
                return;
            }

            if (!OverrideFeeSched && FeeSchedID == 0) {
                FeeSchedID = PatientFinCat.FeeSchedID;
            }

            CurrentTran.FeeSchedID = FeeSchedID;
            
            //  For Copy Charges
            CurrentTran.PatientCaseID = PatientCaseID > 0 ? PatientCaseID : PatientCase.ID;
            CurrentTran.PatientFinCatID = PatientFinCatID > 0 ? PatientFinCatID : PatientCase.PatientFinCatID;

            CurrentTran.ItemID = fsi.ItemID;
            CurrentTran.ItemTypeID = fsi.ItemTypeID;
            CurrentTran.Item = fsi.Code;
            CurrentTran.CptCode = fsi.CptCode;
            CurrentTran.Description = fsi.Description;
            CurrentTran.Mod1 = fsi.Mod1;
            CurrentTran.Mod2 = fsi.Mod2;
            CurrentTran.Mod3 = fsi.Mod3;
            CurrentTran.Mod4 = fsi.Mod4;

            CurrentTran.UpdateMods();

            // A row that already has units keeps them; otherwise it takes the given units, or the
            // item's default when 0 is given.
            if (CurrentTran.Units == null || CurrentTran.Units == 0) {
                CurrentTran.Units = Units == 0 ? fsi.DefUnits : Units;
            }
            CurrentTran.CanEditDesc = fsi.CanEditDesc;
            CurrentTran.CanEditPrice = fsi.CanEditPrice;
            
            // A row with an existing diagnosis set has it replaced only when a list is passed,
            // sorted by ID and with no pointers marked, while the row's pointer string is set
            // directly. Without a list, the set is kept.
            var l = from x in ChargeDiags where x.Ordinal == CurrentTran.Ordinal select x;
            if (l.Any()) {
                if (diagList != null) {
                    l.First().DiagList.Clear();

                    foreach (var d in diagList.OrderBy(x => x.ID)) {
                        l.First().DiagList.Add(new DiagPtr(d.ID, d.Code, d.Description, false));
                    }

                    CurrentTran.DiagPointer = diagPointer;
                }
            }
            else {
                if (diagList != null) {
                    ChargeDiags.Add(new ChargeDiag(CurrentTran.Ordinal));

                    foreach (var d in diagList) {
                        // A diagnosis is marked pointed when the pointer text contains the letter
                        // that Constants.NumToAlpha gives for its ID.
                        GetChargeDiag(CurrentTran.Ordinal).DiagList.Add(new DiagPtr(d.ID, d.Code, d.Description, diagPointer.Contains(Constants.NumToAlpha(d.ID))));
                    }

                    CurrentTran.DiagPointer = diagPointer;
                }
                else {
                    // With no list and no set yet, the row gets the case's diagnoses numbered from
                    // 1 in case order, none pointed.
                    ChargeDiags.Add(new ChargeDiag(CurrentTran.Ordinal));

                    var cd = from x in ChargeDiags where x.Ordinal == CurrentTran.Ordinal select x;

                    var ordinal = 0;
                    foreach (var d in PatientCase.GetDiags(true, false).OrderBy(x => x.Ordinal)) {
                        ordinal++;
                        cd.First().DiagList.Add(new DiagPtr(ordinal, d.Code, d.Description, false));
                    }
                }
            }

            // PreviousTran is found only for ordinals above 1. Rows 0 and 1 take providers and
            // facility from the case and fin cat, and keep their own POS.
            if (PreviousTran != null) {
                CurrentTran.RendProvID = PreviousTran.RendProvID;
                CurrentTran.TreatProvID = PreviousTran.TreatProvID;
                CurrentTran.ReferProvID = PreviousTran.ReferProvID;
                CurrentTran.FacilityID = PreviousTran.FacilityID;
                CurrentTran.POS = PreviousTran.POS;
            }
            else {
                CurrentTran.RendProvID = PatientCase.RendProvID;
                CurrentTran.TreatProvID = PatientCase.TreatProvID;
                CurrentTran.ReferProvID = PatientCase.ReferProvID;
                CurrentTran.FacilityID = PatientFinCat.FacilityID;
            }

            // When the POS is still empty, it is filled from the facility's setting.
            if ((CurrentTran.FacilityID > 0) && (CurrentTran.POS.Length == 0)) {
                CurrentTran.POS = Data.GetFacility(CurrentTran.FacilityID).POS;
            }

            // The wellness rules in GetUnitPrice apply to the fee schedule's price, not to a price
            // already on the row.
            CurrentTran.UnitPrice = GetUnitPrice(CurrentTran.ItemTypeID, CurrentTran.Item, CurrentTran.CptCode, fsi.UnitPrice);

            CurrentTran.ExpPrice = fsi.ExpPrice;
            // Insurance details are copied only when the fin cat has insurance. A missing expected
            // price is then filled with the carrier's allowed amount for the CPT code.
            if (PatientFinCat.PatientInsID > 0) {
                CurrentTran.Ins = fsi.Ins;
                CurrentTran.PatientInsID = PatientFinCat.PatientInsID;
                CurrentTran.CarrierID = PatientFinCat.CarrierID;
                CurrentTran.EmployRelated = PatientFinCat.EmployRelated;

                if (CurrentTran.ExpPrice == 0 && CurrentTran.CptCode.Length > 0 && CurrentTran.CarrierID > 0) {
                    CurrentTran.ExpPrice = Data.GetCarrierCptCodeAllowed(CurrentTran.CarrierID, CurrentTran.CptCode);
                }
            }
            else {
                CurrentTran.Ins = false;
            }

            // The final guard ensures units are at least 1, covering an item whose default units
            // are 0.
            if (CurrentTran.Units == 0) {
                CurrentTran.Units = 1;
            }

            // Totals must be current before the grid row is initialized and refreshed.
            TotalTran(CurrentTran);
            View.InitializeRow(CurrentTran.Ordinal);
            RefreshData();
        }


        /// <summary>
        /// Called by the payment panel's process action. The visit is raised only when the
        /// distributed payment and adjustment match the entered amounts.
        /// </summary>
        private void Process(object sender, EventArgs e) {            
            if (!Validate()) {
                return;
            }

            OnProcess?.Invoke(this, new PatientVisitEventArgs(PatientID, PatientCaseID, VisitDate) {
                RendProvID = RendProvID
            });
        }


        public void Reset() {
            View.Reset();
        }


        /// <summary>
        /// The view must be a Control for Hide and Show to work.
        /// </summary>
        public void Hide() {
            ((Control)this.View).Visible = false;
        }


        public void Show() {
            ((Control)this.View).Visible = true;
        }


        /// <summary>
        /// The returned list holds the same row objects as TranList, so writing local-use text here
        /// also changes the grid rows. The text is copied only when the local-use field is visible.
        /// </summary>
        public List<TranViewModel> GetTranList() {
            var l = new List<TranViewModel>();
            foreach (var x in TranList) {
                l.Add(x);
            }

            if (View.LocalUseVisible) {
                foreach (var x in l) {
                    if (x.Ins) {
                        x.LocalUse = View.LocalUse;
                    }
                }
            }

            return l;
        }


        /// <summary>
        /// Sets the patient, case and date first, because most later steps read PatientCase and
        /// PatientFinCat. Then it creates fresh row, tax and credit lists, loads the header, builds
        /// rows from pending charges, binds the grid, and loads the side panels.
        /// </summary>
        public void LoadData(int ChargeGroupID, int PatientID, int PatientCaseID, DateTime VisitDate, decimal PatientBalance) {
            this.PatientID = PatientID;
            this.PatientCaseID = PatientCaseID;
            this.VisitDate = VisitDate;

            TranList = new BindingList<TranViewModel>();
            TaxList = new List<PendingItemTax>();
            OcAppliedList = new List<OcApplied>();

            var ord = -1;
            var ProvOptions = new List<ProvDiff>();

            // The hold setting must be read before rows are created, since every row built below
            // copies it.
            AlwaysOnHold = Data.CheckSetting("ChgClaimHold");
            
            WellnessContract = TheUser.Location.GetMyPatient(PatientID).GetActiveWellnessContract();
            View.NameLabelImage = ActiveWellness ? Methods.GetAppImage("wellness_green") : null;

            View.LoadHeader(PatientCase.AcctNo, PatientCase.NameWithNN, PatientFinCat.Dmpo ? TheUser.Location.DmpoLabel : "", VisitDate, PatientCase.Onset);
            View.InsVisible = PatientFinCat.PatientInsID > 0;
            View.LocalUse = "";
            
            if (PatientIns != null) {
                View.LocalUse = PatientIns.LocalUse;
            }

            List<PendingChargeViewModel> Charges;
            // Pending charges are fetched by case and date only when a charge group is given;
            // otherwise the screen starts with no rows.
            if (ChargeGroupID > 0) {

                using (ChargeBp bp = new ChargeBp(Data.ConnectionString)) {
                    var l = bp.GetPendingChargeList(PatientCaseID, VisitDate, true);
                    Charges = l.Select(r => new PendingChargeViewModel(r)).ToList();
                }
            }
            else {
                Charges = new List<PendingChargeViewModel>();
            }

            ChargeDiags.Clear();

            // Rows get ordinals from 0 in fetched order, matching their positions in TranList.
            foreach (var x in Charges) {
                ord++;

                var c = new TranViewModel(x) { Ins = x.PatientInsID > 0, Ordinal = ord, Hold = AlwaysOnHold };

                // With the "EhrProvAsk" facility setting, the first row whose treating or
                // rendering provider differs from the case adds one choice per provider type, at
                // most one of each.
                if (TheUser.Location.CheckFacilitySetting("EhrProvAsk")) {
                    if (c.TreatProvID != PatientCase.TreatProvID) {
                        if (ProvOptions.Where(p => p.ProvType == ProvType.Treat).Count() == 0) {
                            ProvOptions.Add(new ProvDiff(ProvType.Treat, PatientCase.TreatProvID, c.TreatProvID));
                        }
                    }
                    if (c.RendProvID != PatientCase.RendProvID) {
                        if (ProvOptions.Where(p => p.ProvType == ProvType.Rend).Count() == 0) {
                            ProvOptions.Add(new ProvDiff(ProvType.Rend, PatientCase.RendProvID, c.RendProvID));
                        }
                    }
                }

                ChargeDiags.Add(new ChargeDiag(ord));

                var ordinal = 0;
                // Reads the properties Diag1 to Diag12 by name and numbers only the non-empty
                // ones. Example: Diag1 "A", Diag2 empty, Diag3 "B" gives A as 1 and B as 2, and
                // each is pointed if the charge's pointer contains the letter for its new number.
                for (int i = 1; i <= 12; i++) {
                    foreach (var prop in x.GetType().GetProperties()) {
                        if (prop.Name == "Diag" + i.ToString() && prop.GetValue(x).ToString().Length > 0) {
                            ordinal++;
                            GetChargeDiag(ord).DiagList.Add(new DiagPtr(ordinal, prop.GetValue(x).ToString(), GetDiagDescription(prop.GetValue(x).ToString()), x.DiagPointer.Contains(Constants.NumToAlpha(ordinal))));
                        }
                    }
                }

                // Records that the sets now come from this case, so View_PatientCaseChanged can
                // tell whether a rebuild is needed.
                DiagListPatientCaseID = PatientCaseID;

                LoadTran(c);
            }
            View.LoadDoctorList(Data.DoctorList);
            LoadCaseList();
            View.LoadFinCatList(Data.GetPatientFinCatList(PatientID));
            View.BindData(TranList);

            // LoadPmt must follow BindData, because its copay and credit steps read TranList.
            CheckIns();
            LoadNotes(PatientID);
            LoadTp();
            LoadPmt(PatientID, VisitDate, PatientBalance);
            LoadCalendar(PatientID, PatientCaseID, VisitDate);

            // With rows, the loading flag is cleared elsewhere; with none, it is cleared here.
            if (TranList.Count == 0) {
                OnLoading?.Invoke(this, new LoadingEventArgs(false));
            }

            // Provider differences are resolved in a popup, whose Continue action writes the
            // chosen providers onto all rows.
            if (ProvOptions.Count > 0) {
                var cpv = new ChooseProviderView();
                cpv.Initialize(Data, ProvOptions);
                cpv.OnContinue += Choose_OnContinue;

                View.ClosePopup();
                View.ShowPopup(cpv);
            }
        }


        /// <summary>
        /// Returns the diagnosis set of the lowest-ordinal charge that has any diagnoses, and
        /// ignores every other charge's set.
        /// </summary>
        public List<IdAndDesc> GetDiagList() {
            var l = new List<IdAndDesc>();

            foreach (var x in ChargeDiags.OrderBy(x => x.Ordinal)) {
                if (x.DiagList.Count > 0) {
                    foreach (var d in x.DiagList) {
                        l.Add(new IdAndDesc(d.Ordinal, d.Code, d.Description));
                    }

                    break;
                }
            }

            return l;
        }

        /// <summary>
        /// A diagnosis loaded into the panel is appended to every charge's set as its next ordinal.
        /// It is pointed only when that charge's pointer text is shorter than 4 characters.
        /// Afterwards each row's pointer string is rebuilt from its own set.
        /// </summary>
        private void Diag_Loaded(object sender, DiagEventArgs e) {
            foreach (var cd in ChargeDiags) {
                //  See if they are added to all
                var ptr = "";
                foreach (var d in cd.DiagList.OrderBy(o => o.Ordinal)) {
                    if (d.Point) { ptr += Constants.NumToAlpha(d.Ordinal); }
                }

                //  May have to loop on point here
                cd.DiagList.Add(new DiagPtr(cd.DiagList.Count + 1, e.Diag.Code, e.Diag.Description, ptr.Length < 4));
            }

            foreach (var x in TranList) {
                var ptr = "";
                foreach (var cd in ChargeDiags) {
                    // Each charge takes its pointer from the diagnosis set with its own ordinal.
                    if (cd.Ordinal != x.Ordinal) continue;

                    foreach (var d in cd.DiagList.OrderBy(o => o.Ordinal)) {
                        if (d.Point) { ptr += Constants.NumToAlpha(d.Ordinal); }
                    }

                    x.DiagPointer = ptr;
                    break;
                }
            }

            View.RefreshData(CurrentOrdinal);
        }


        /// <summary>
        /// Provider IDs of 0 from the popup leave the rows' existing providers unchanged.
        /// </summary>
        private void Choose_OnContinue(object sender, EventArgs e) {
            var ctl = sender as ChooseProviderView;

            foreach (var x in TranList) {
                if (ctl.RendProvID > 0) {
                    x.RendProvID = ctl.RendProvID;
                }

                if (ctl.TreatProvID > 0) {
                    x.TreatProvID = ctl.TreatProvID;
                }
            }

            View.ClosePopup();
        }


        /// <summary>
        /// Rows with a CPT code but no item ID are matched to an item by CPT code, first in fee
        /// schedule 0, then in the row's own schedule. Only a single match is used, and modifiers
        /// already on the row are kept.
        /// </summary>
        private void LoadTran (TranViewModel t) {
            decimal t_tax;

            if (t.ItemID == 0 && t.CptCode.Length > 0) {
                var items = TheUser.Location.InventoryData.GetFeeSchedItemList().Where(x => x.FeeSchedID == 0 && x.CptCode == t.CptCode);
                FeeSchedItem fsi = null;

                if (items.Count() == 1) {
                    fsi = items.First();
                }
                else if (t.FeeSchedID > 0) {
                    items = TheUser.Location.InventoryData.GetFeeSchedItemList().Where(x => x.FeeSchedID == t.FeeSchedID && x.CptCode == t.CptCode);
                    if (items.Count() == 1) {
                        fsi = items.First();
                    }
                }

                if (fsi != null) {
                    t.ItemID = fsi.ItemID;
                    t.Item = fsi.Code;
                    t.UnitPrice = fsi.UnitPrice;
                    t.ExpPrice = fsi.ExpPrice;

                    if (t.Mod1.Length == 0) {
                        t.Mod1 = fsi.Mod1;
                    }
                    if (t.Mod2.Length == 0) {
                        t.Mod2 = fsi.Mod2;
                    }
                    if (t.Mod3.Length == 0) {
                        t.Mod3 = fsi.Mod3;
                    }
                    if (t.Mod4.Length == 0) {
                        t.Mod4 = fsi.Mod4;
                    }
                }

                // Tax rows are created here only for rows whose item was just resolved above;
                // TotalTran below adds tax rows for any other taxable item.
                if (t.ItemID > 0) {
                    var l = from x in Data.GetItemTaxList() where x.ItemID == t.ItemID select x;

                    foreach (var it in l) {
                        // These rows are keyed by Ordinal, as TotalTran and Delete key TaxList, so
                        // TotalTran below updates them in place.
                        t_tax = Math.Round(it.Rate / 100 * t.SubTotal, 2, MidpointRounding.AwayFromZero);
                        TaxList.Add(new PendingItemTax(t.Ordinal, it.TaxID, it.Rate, t_tax));
                    }
                }
            }

            // UnitPrice is read with .Value, so a loaded row must already have a price.
            t.UnitPrice = GetUnitPrice(t.ItemTypeID, t.Item, t.CptCode, t.UnitPrice.Value);

            TotalTran(t);

            TranList.Add(t);
        }


        /// <summary>
        /// Subtotal is units × price, or 0 when either is missing. Each tax is rounded to cents
        /// away from zero: 2 × 35.00 = 70.00 at 6.25% gives 4.375, rounded to 4.38, for a total of
        /// 74.38. Balance is the total minus payment, open credit and adjustment.
        /// </summary>
        private void TotalTran(TranViewModel t) {
            decimal tax = 0.0m;
            decimal tax_tmp;

            if (t.Units != null && t.UnitPrice != null) {
                t.SubTotal = t.Units.Value * t.UnitPrice.Value;
            } else
                t.SubTotal = 0;


            var l = from x in Data.GetItemTaxList() where x.ItemID == t.ItemID select x;

            foreach (var it in l) {
                tax_tmp = Math.Round(it.Rate / 100 * t.SubTotal, 2, MidpointRounding.AwayFromZero);
                // An existing tax row for this ordinal and tax ID is updated in place; otherwise a
                // new one is added.
                var tt = from x in TaxList where x.Ordinal == t.Ordinal && x.TaxID == it.TaxID select x;
                if (tt.Any()) {
                    tt.First().Amount = tax_tmp;
                }
                else {
                    TaxList.Add(new PendingItemTax(t.Ordinal, it.TaxID, it.Rate, tax_tmp));
                }
                tax += tax_tmp;
            }

            t.Tax = tax;
            t.Total = t.SubTotal + t.Tax;
            t.Balance = t.Total - (t.Payment + t.OpenCredit + t.Adj);
        }


        private void Diag_Disposed(object sender, EventArgs e) {
            this.diag_presenter = null;
        }


        /// <summary>
        /// Sends the current row's diagnosis set to the panel. Only ordinals up to 12 are flagged
        /// by the last argument.
        /// </summary>
        private void LoadDiags() {
            //  Wire all 'em up!

            var l = GetChargeDiag(CurrentOrdinal);

            // A row without a diagnosis set leaves the panel unchanged.
            if (l == null)
                return;
            
            var dl = new List<Diag>();

            foreach (var d in l.DiagList) {
                dl.Add(new Diag(d.Ordinal, d.Code, d.Description, d.Point, d.Ordinal <= 12));
            }
            
            diag_presenter.LoadDiags(dl);
        }

        
        /// <summary>
        /// Removes the code from each charge, looking only at the first 12 entries. It then shifts
        /// higher ordinals down by one and rebuilds each charge's pointer letters. When a charge
        /// lacks the code, its ordinals stay as they are.
        /// </summary>
        private void Diag_Deleted(object sender, TextEventArgs e) {
            //  Get the ordinal of the code deleted
            foreach (var cd in ChargeDiags) {
                // Stays 0 when the code is not found, which blocks the shift below.
                int ordinal = 0;

                for (int i = 0; i <= 11 && i < cd.DiagList.Count; i++) {
                    if (cd.DiagList[i].Code == e.Value) {
                        ordinal = cd.DiagList[i].Ordinal;

                        cd.DiagList.RemoveAt(i);

                        break;
                    }
                }
                foreach (var d in cd.DiagList) {
                    // Example: deleting ordinal 2 of 1, 2, 3, 4 leaves 1, 2, 3.
                    if (ordinal > 0 && d.Ordinal > ordinal) { d.Ordinal -= 1; }
                }

                //  For Each Charge...               
                var ptr = "";
                foreach (var d in cd.DiagList.OrderBy(o => o.Ordinal)) {
                    if (d.Point) { ptr += Constants.NumToAlpha(d.Ordinal); }
                }

                // Only the first row with this ordinal gets the rebuilt pointer.
                foreach (var x in TranList) {
                    if (x.Ordinal == cd.Ordinal) {
                        x.DiagPointer = ptr;
                        break;
                    }
                }
            }
            
            RefreshData();
        }


        /// <summary>
        /// Reads slots 1 to 12 from the diagnosis panel, so the panel must return a diagnosis for
        /// each. The row's pointer is built from slot numbers, and the current row's diagnoses copy
        /// each slot's pointed flag by matching code. Example: slots 1 and 3 pointed give the
        /// letters for 1 and 3.
        /// </summary>
        private void Diag_OnPoint(object sender, EventArgs e) {
            //update the Diag Pointer

            var fptr = "";

            for (int i = 1; i <= 12; i++) {
                var d = diag_presenter.GetDiag(i);

                if (d.Point) { fptr += Constants.NumToAlpha(i); }

                foreach (var cd in ChargeDiags) {
                    if (cd.Ordinal == CurrentOrdinal) {
                        foreach (var dp in cd.DiagList) {
                            if (dp.Code == d.Code) {
                                dp.Point = d.Point;
                            }
                        }
                    }
                }
            }

            CurrentTran.DiagPointer = fptr;
            RefreshData();
        }


        /// <summary>
        /// Moves ordinal e.ID to e.Value in every charge's set and shifts the ones in between.
        /// Moving 2 to 4 turns 3 and 4 into 2 and 3; moving 4 to 2 turns 2 and 3 into 3 and 4.
        /// Pointers are then rebuilt for all rows with that charge's ordinal.
        /// </summary>
        private void Diag_OnMoved(object sender, IdAndIntEventArgs e) {
            //  Do ball and chain...

            foreach (var cd in ChargeDiags) {
                foreach (var dp in cd.DiagList) {
                    if (dp.Ordinal == e.ID) {
                        dp.Ordinal = e.Value;
                    }
                    else {
                        if (e.Value > e.ID) {
                            if (dp.Ordinal >= e.ID && dp.Ordinal <= e.Value) { dp.Ordinal--; }
                        }
                        else {
                            if (dp.Ordinal <= e.ID && dp.Ordinal >= e.Value) { dp.Ordinal++; }
                        }
                    }
                }
                //  For Each Charge...

                var ptr = "";
                foreach (var dp in cd.DiagList.OrderBy(x => x.Ordinal)) {
                    if (dp.Point) { ptr += Constants.NumToAlpha(dp.Ordinal); }
                }

                foreach (var x in TranList) {
                    if (x.Ordinal == cd.Ordinal) {
                        x.DiagPointer = ptr;
                    }
                }
            }
            RefreshData();
        }


        /// <summary>
        /// Shows the add-diagnosis dialog modally. The view, presenter and form are disposed when
        /// it closes, and a code added in the dialog is passed to the diagnosis panel.
        /// </summary>
        private void Diag_Added(object sender, EventArgs e) {
            using (var view = new AddDiagView()) {
                using (var presenter = new CaseDiagPresenter(view)) {
                    presenter.OnAdd += DiagPresenter_OnAdd;

                    using (var form = new ControlForm()) {
                        Methods.InitializeForm(form, view, "Add Diagnosis Code");
                        form.ShowDialog();
                    }
                }
            }
        }


        private void DiagPresenter_OnAdd(object sender, DiagEventArgs e) {
            diag_presenter.LoadDiag(e.Diag);
        }


        /// <summary>
        /// Replaces every charge's set with the case's diagnoses, numbered from 1 in case order
        /// with none pointed, then records the case as the source.
        /// </summary>
        private void ApplyCaseDiags(int PatientCaseID) {
            ChargeDiags.Clear();

            foreach (var tr in TranList) {
                ChargeDiags.Add(new ChargeDiag(tr.Ordinal));

                foreach (var cd in ChargeDiags) {
                    if (cd.Ordinal == tr.Ordinal) {
                        var ordinal = 0;
                        foreach (var d in MyPatient.GetCase(PatientCaseID).GetDiags(true, false).OrderBy(x => x.Ordinal)) {
                            ordinal++;
                            cd.DiagList.Add(new DiagPtr(ordinal, d.Code, d.Description, false));
                        }

                        break;
                    }
                }
            }

            DiagListPatientCaseID = PatientCaseID;
        }


        /// <summary>
        /// Returns null when no set has this ordinal; LoadDiags and SetItem depend on that.
        /// </summary>
        private ChargeDiag GetChargeDiag(int ordinal) {
            var r = from x in ChargeDiags where x.Ordinal == ordinal select x;

            if (r.Any()) {
                return r.First();
            }
            else {
                return null;
            }
        }


        /// <summary>
        /// The treatment-plan load runs on a new thread. LoadTpWork captures the presenter, case
        /// and date at call time, so the thread works with those values even if the presenter's
        /// patient changes afterwards.
        /// </summary>
        public void LoadTp() {
            if (tp_presenter == null && View.GetChargeEntryTpView() != null) {
                tp_presenter = new ChargeEntryTpPresenter(View.GetChargeEntryTpView());
                tp_presenter.Disposed += Tp_Disposed;
            }

            if (tp_presenter != null) {
                Thread thread = new Thread(new LoadTpWork(tp_presenter, PatientCase, VisitDate).DoWork);
                thread.Start();
            }
        }

        private class LoadTpWork {

            public LoadTpWork(ChargeEntryTpPresenter p, IPatientCaseViewModel patientCase, DateTime visitDate) {
                Presenter = p;
                PatientCase = patientCase;
                VisitDate = visitDate;
            }

            private ChargeEntryTpPresenter Presenter { get; set; }
            private IPatientCaseViewModel PatientCase { get; set; }
            private DateTime VisitDate { get; set; }

            public void DoWork() {
                Presenter.LoadData(PatientCase, VisitDate);
            }
        }


        private void Tp_Disposed(object sender, EventArgs e) {
            this.tp_presenter = null;
        }

        /// <summary>
        /// The note presenter is reused; only its data is reloaded.
        /// </summary>
        public void LoadNotes(int PatientID) {
            if (note_presenter == null) {
                note_presenter = new ChargeEntryNotePresenter(Data, View.GetChargeEntryNoteView());
                note_presenter.Disposed += Note_Disposed;
            }

            note_presenter.LoadData(PatientID);
        }


        private void Note_Disposed(object sender, EventArgs e) {
            this.note_presenter = null;
        }


        /// <summary>
        /// Every call clears the payment panel and sets its date and balance. The last-payment
        /// tooltip is set only for a positive balance with a payment on record. The method list,
        /// due label, copay and credits follow, in that order.
        /// </summary>
        public void LoadPmt(int PatientID, DateTime PaymentDate, decimal PatientBalance) {
            if (pmt_presenter == null) {
                pmt_presenter = new ChargeEntryPaymentPresenter(Data, View.GetChargeEntryPaymentView());
                pmt_presenter.Disposed += Pmt_Disposed;
                pmt_presenter.OnProcess += Process;
                pmt_presenter.OnAmountChanged += Pmt_OnAmountChanged;
                pmt_presenter.OnFromCredit += Pmt_OnFromCredit;
                pmt_presenter.OnAdjChanged += Pmt_OnAdjChanged;
                pmt_presenter.OnAppliedChanged += Pmt_OnAppliedChanged;
                pmt_presenter.OnPmtMethodChanged += Pmt_OnPmtMethodChanged;
                pmt_presenter.OnCreateCredit += Pmt_OnCreateCredit;
            }

            AutoPopTenderAmount = Data.CheckUserSetting("AutoPopTenderAmt");

            pmt_presenter.ClearValues();
            pmt_presenter.PaymentDate = PaymentDate;
            pmt_presenter.PatientBalance = PatientBalance;

            if (PatientBalance > 0m) {
                var pl = Data.GetLastPatientPayment(PatientID);

                if (pl != null) {
                    pmt_presenter.SetPatientBalanceTooltip($"{pl.Amount.ToString("C")} on {pl.PaymentDate.Value.NiceDate()}", "Last Patient Payment");
                }
            }

            pmt_presenter.LoadMethodList(PatientID);

            // Sets the due label for the preselected method, which SendCashToNewCredit later
            // reads.
            SetPmtMethod(pmt_presenter.PmtMethod);
            LoadCopay();
            LoadCredits();
        }


        /// <summary>
        /// Checks the CPT code first, then the item code, ignoring case.
        /// </summary>
        private bool IsS8990 (TranViewModel t) {
            if (t.CptCode.ToUpper() == "S8990") {
                return true;
            }

            if (t.Item.ToUpper() == "S8990") {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Enables applying from credit when the patient has any open credit; the tooltip shows the
        /// sum of their Credit values. With an active wellness contract, each contract-locked
        /// credit is applied to the first S8990 row for the lesser of its Amount and that row's
        /// balance. Example: amount 100.00, balance 60.00 gives 60.00.
        /// </summary>
        public void LoadCredits() {
            var l = Data.GetOpenCredits(PatientID);
            pmt_presenter.FromCreditEnabled = l.Count > 0;
            
            if (pmt_presenter.FromCreditEnabled) {
                decimal tmp = 0m;

                foreach (var x in l) {
                    tmp += x.Credit;

                    if (x.ContractLock && ActiveWellness) {
                        foreach (var t in TranList) {
                            if (IsS8990(t)) {
                                OcAppliedList.Add(new OcApplied(t.Ordinal, x.PmtID, x.Amount >= t.Balance ? t.Balance : x.Amount, true));
                                ApplyOpenCredits(OcAppliedList);
                                break;
                            }
                        }
                    }
                }

                pmt_presenter.FromCreditTooltip = tmp.ToString("C");
            }
            else {
                pmt_presenter.FromCreditTooltip = 0.ToString("C");
            }
        }


        private void Pmt_OnCreateCredit(object sender, TextEventArgs e) {
            OnCreateCredit?.Invoke(sender, e);
        }


        private void Pmt_OnShowMdiForm(object sender, ControlEventArgs e) {
            OnShowMdiForm?.Invoke(sender, e);
        }


        private void Pmt_OnPmtMethodChanged(object sender, ValueEventArgs e) {
            SetPmtMethod(e.Value);
        }


        /// <summary>
        /// Cash can switch between returning change and creating a credit; the default comes from
        /// the "PatPmtOverpay" facility setting, where "1" means credit. Other methods cannot
        /// switch and always go to credit.
        /// </summary>
        private void SetPmtMethod(string method) {
            if (PosHelpers.PmtMethodIsCash(method)) {
                pmt_presenter.View.DueOrCreditSelectable(true);
                
                if (TheUser.Location.GetFacilitySetting("PatPmtOverpay") == "1") {
                    pmt_presenter.DueLabelText = "To Credit";
                }
                else {
                    pmt_presenter.DueLabelText = "Change Due";
                }
            }
            else {
                pmt_presenter.View.DueOrCreditSelectable(false);
                pmt_presenter.DueLabelText = "To Credit";
            }
        }

        /// <summary>
        /// The label text itself holds this choice, so changing those label strings changes
        /// PmtAmount.
        /// </summary>
        public bool SendCashToNewCredit {
            get {
                return pmt_presenter.DueLabelText == "To Credit";
            }
        }


        private void Pmt_OnAppliedChanged(object sender, DecimalEventArgs e) {
            DisbursePmt();
            CalcDue();
        }


        /// <summary>
        /// Payments are cleared first so the adjustment is spread over balances without payments.
        /// The payment is then spread again over what the adjustment leaves.
        /// </summary>
        private void Pmt_OnAdjChanged(object sender, DecimalEventArgs e) {
            ResetPmt();
            DisburseAdj(e.Value);
            DisbursePmt();
            CalcDue();
        }


        private void Pmt_OnFromCredit(object sender, EventArgs e) {
            OnFromCredit?.Invoke(this, new OpenCreditEventArgs(PatientID, TranList.ToList(), OcAppliedList));
        }


        /// <summary>
        /// The applied part is capped at the charges' total. Example: total 120.00 with 150.00
        /// tendered applies 120.00.
        /// </summary>
        private void Pmt_OnAmountChanged(object sender, DecimalEventArgs e) {
            if (e.Value == 0m) {
                pmt_presenter.Apply = 0m;
            }
            else if (e.Value <= Total) {
                pmt_presenter.Apply = e.Value;
            }
            else {
                pmt_presenter.Apply = Total;
            }

            CalcDue();
        }


        private void Pmt_Disposed(object sender, EventArgs e) {
            this.pmt_presenter = null;
        }


        /// <summary>
        /// The copay is the sum of the insurance calculation's copay amounts plus the totals of
        /// rows without insurance. Example: 40.00 of self-pay rows and copays of 20.00 and 15.00
        /// give 75.00. Returns true only when the amount was auto-filled and distributed.
        /// </summary>
        private bool LoadCopay() {
            decimal OtherIns;

            var CalcReasons = new List<string>();

            // When there is no insurance total, the subtraction would give the same value; either
            // way OtherIns is the self-pay total.
            if (InsTotal() == 0.0m) {
                OtherIns = ChgTotal();
            }
            else {
                OtherIns = ChgTotal() - InsTotal();                
            }

            var CopayInfo = new CopayInfo();

            // Without primary insurance, the copay amount is left unchanged and the description
            // comes from an empty CopayInfo.
            if (PatientCase.PriPatientInsID == 0) {
                CalcReasons.Add(PatientCase.CaseType + " Patient");
            }
            else {
                using (var bp = new InsuranceBp(Data.ConnectionString))
                {
                    var ins = PatientIns;

                    var coverage = PatientIns.GetCoverage();

                    var l = bp.CalcCopay(ConvertTranList(TranList.ToList()),
                                        ins.CopayDC,
                                        ins.CoInsDC,
                                        ins.CopayPT,
                                        ins.CoInsPT,
                                        ins.CopayExam,
                                        ins.CoInsExam,
                                        ins.CopayPerAfterAmt,
                                        Data.CopayPerOnAllowed(coverage),
                                        Data.AutoDistCopayPct,
                                        ins.CombineDcPt,
                                        ins.CombineDcExam);

                    decimal tmp = 0.0m;
                    foreach (var x in l) {
                        tmp += x.CopayToApply;
                    }

                    pmt_presenter.Copay = tmp + OtherIns;

                    //need to copy to charge entry list

                    TranList.Clear();

                    // The rows are rebuilt from the calculation's results, so the row objects in
                    // TranList are new after this call.
                    foreach (var x in ConvertTranList(l.ToList())) {
                        TranList.Add(x);
                    }

                    CopayInfo = ins.GetCopayInfo();
                }
            }
             
            pmt_presenter.CopayText = CopayInfo.Description;

            if (AutoPopTenderAmount) {
                pmt_presenter.Amount = pmt_presenter.Apply = pmt_presenter.Copay;
                DisbursePmt();
                return true;
            }

            return false;
        }

        private List<Tran> ConvertTranList(List<TranViewModel> list) {
            var l = new List<Tran>();
            foreach (var t in list) {
                l.Add(t.ConvertTran());
            }
            return l;
        }

        private List<TranViewModel> ConvertTranList(List<Tran> list) {
            var l = new List<TranViewModel>();
            foreach (var t in list) {
                l.Add(new TranViewModel(t));
            }
            return l;
        }

        private decimal InsTotal() {
            return TranList.Where(x => x.Ins).Sum(x => x.Total);
        }


        private decimal ChgTotal() {
            return TranList.Sum(x => x.Total);
        }


        /// <summary>
        /// Replaces the applied-credit list, zeroes every row's credit, then adds each entry to the
        /// row with its ordinal. Several entries for one row add up. The total is passed to the
        /// payment panel, and balances and the due amount are recomputed.
        /// </summary>
        public void ApplyOpenCredits(List<OcApplied> list) {
            OcAppliedList = list;

            foreach (var x in TranList) {
                x.OpenCredit = 0.0m;
            }

            SetBalance();

            decimal TotalApplied = 0.0m;

            foreach (var oc in list) {
                foreach (var x in TranList) {
                    if (x.Ordinal == oc.Ordinal) {
                        x.OpenCredit += oc.Amount;
                        TotalApplied += oc.Amount;
                    }
                }
            }

            pmt_presenter.FromCredit = TotalApplied;

            SetBalance();
            CalcDue();
        }


        private void LoadCaseList() {
            View.LoadCaseList(MyPatient.GetCases().Where(x => x.Active).ToList());
        }


        /// <summary>
        /// Lists are reloaded from the data layer each time, so doctor, case and fin cat changes
        /// show up on every refresh.
        /// </summary>
        public void RefreshData() {
            View.LoadDoctorList(Data.DoctorList);
            LoadCaseList();
            View.LoadFinCatList(Data.GetPatientFinCatList(PatientID));
            View.RefreshData(CurrentOrdinal);
            CheckIns();
        }


        /// <summary>
        /// The local-use field and the allowed column show only while at least one row is an
        /// insurance charge.
        /// </summary>
        private void CheckIns() {
            var l = from x in TranList where x.Ins select x;
            View.LocalUseVisible = l.Any();
            View.ShowAllowed(l.Any());
        }


        /// <summary>
        /// Null when no row has the current ordinal, which SetItem treats as nothing to do.
        /// </summary>
        private TranViewModel CurrentTran {
            get {
                foreach (var x in TranList) {
                    if (x.Ordinal == CurrentOrdinal) {
                        return x;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Searches by ordinal CurrentOrdinal − 1, but only when the current ordinal is above 1.
        /// </summary>
        private TranViewModel PreviousTran {
            get {
                if (CurrentOrdinal > 1) {
                    foreach (var x in TranList) {
                        if (x.Ordinal == CurrentOrdinal - 1) {
                            return x;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Includes tax, since each row's Total does.
        /// </summary>
        private decimal Total {
            get {
                var tmp = 0.0m;

                foreach (var x in TranList) {
                    tmp += x.Total;
                }

                return tmp;
            }
        }

        private decimal Applied {
            get {
                var tmp = 0.0m;

                foreach (var x in TranList) {
                    tmp += x.Payment;
                }

                return tmp;
            }
        }
        private decimal Pmt {
            get {
                return pmt_presenter.Apply;
            }
        }

        /// <summary>
        /// Compared with the payment panel's adjustment amount in Validate.
        /// </summary>
        public decimal Adj {
            get {
                var tmp = 0.0m;

                foreach (var x in TranList) {
                    tmp += x.Adj;
                }

                return tmp;
            }
        }

        /// <summary>
        /// Re-totals every row and shows the sum of their adjustments.
        /// </summary>
        private void SetBalance() {
            decimal adj = 0.0m;

            foreach (var x in TranList) {
                adj += x.Adj;
                TotalTran(x);
            }

            View.Adj = adj;
        }

        /// <summary>
        /// Clears all adjustments, then fills balances in list order. Example: 50.00 over balances
        /// 30.00 and 40.00 gives 30.00 and 20.00.
        /// </summary>
        private void DisburseAdj(decimal adj) {            
            //   clear out all
            foreach (var x in TranList) {
                x.Adj = 0.0m;
            }

            SetBalance();
            
            foreach (var x in TranList) {
                if (adj <= 0.0m) { break; }

                if (x.Balance > 0.0m) {
                    if (adj >= x.Balance) {
                        x.Adj = x.Balance;
                        adj -= x.Adj;
                    }
                    else {
                        x.Adj = adj;
                        adj = 0.0m;
                    }
                }
            }

            SetBalance();
        }


        private void ResetPmt() {
            foreach (var x in TranList) {
                x.Payment = 0.0m;
            }

            SetBalance();
        }

        /// <summary>
        /// Spreads the applied amount over rows without insurance first, then over insurance rows,
        /// in list order each time. Example: 100.00 over insurance 50.00, self-pay 70.00 and
        /// self-pay 20.00 pays 70.00, 20.00, then 10.00 to the insurance row. Whatever exceeds all
        /// balances stays undistributed.
        /// </summary>
        private void DisbursePmt() {
            ResetPmt();

            decimal pmt = pmt_presenter.Apply;

            foreach (var x in TranList) {
                if (pmt <= 0.0m) { break; }

                if (!x.Ins) {
                    if (x.Balance > 0.0m) {
                        if (pmt >= x.Balance) {
                            x.Payment = x.Balance;
                            pmt -= x.Payment;
                        }
                        else {
                            x.Payment = pmt;
                            pmt = 0.0m;
                        }
                    }
                }
            }

            foreach (var x in TranList) {
                if (pmt <= 0.0m) { break; }

                if (x.Ins) {
                    if (x.Balance > 0.0m) {
                        if (pmt >= x.Balance) {
                            x.Payment = x.Balance;
                            pmt -= x.Payment;
                        }
                        else {
                            x.Payment = pmt;
                            pmt = 0.0m;
                        }
                    }
                }
            }

            SetBalance();
        }

        /// <summary>
        /// Due is tendered minus distributed and goes negative when less has been tendered than
        /// distributed.
        /// </summary>
        private void CalcDue() {
            pmt_presenter.Due = pmt_presenter.PmtAmount - Applied;
            
            RefreshData();
        }


        /// <summary>
        /// Blocks processing with a message when the distributed payment differs from the applied
        /// amount, or the distributed adjustment from the entered one.
        /// </summary>
        private bool Validate() {
            //  Hopefully this will take care of it all...
            if (Pmt != Applied) {
                DisplayMsg(string.Format("Distributed amount of {0} does not match the applied payment amount.", Applied.ToString("C")));
                return false;
            }

            if (Adj != AdjAmount) {
                DisplayMsg(string.Format("Distributed adjustment of {0} does not match the adjustment amount.", Adj.ToString("C")));
                return false;
            }

            return true;
        }


        private void DisplayMsg(string msg) {
            Methods.DisplayMsg(msg, "Charge Entry", false);
        }


        /// <summary>
        /// When the loader is still running, this waits up to 20 × 100 ms, about 2 seconds,
        /// blocking the calling thread, then starts anyway. The plan ID comes from the visit on
        /// that date if one exists, otherwise from SelectTp.
        /// </summary>
        public void LoadCalendar(int PatientID, int PatientCaseID, DateTime VisitDate) {
            if (cal_presenter == null) {
                cal_presenter = new ChargeEntryCalendarPresenter(View.GetChargeEntryCalendarView());
                cal_presenter.Disposed += Cal_Disposed;
                cal_presenter.OnShowMdiForm += Cal_OnShowMdiForm;
            }

            cal_presenter.Loading();

            if (CalData == null) {
                CalData = new GetCalendarData(false);
                CalData.OnComplete += CalData_Complete;
            }

            if (CalData.Running) {
                var cnt = 0;
                while (CalData.Running) {
                    Thread.Sleep(100);
                    cnt++;

                    if (cnt >= 20) break;
                }
            }

            int tp_id = 0;

            var v = Data.GetVisit(PatientCaseID, VisitDate);

            if (v != null) {
                tp_id = v.TpID;
            }
            else {
                tp_id = Data.SelectTp(PatientCaseID, VisitDate);
            }
            
            CalData.Start(PatientID, tp_id);
        }


        /// <summary>
        /// Same steps as LoadCalendar but finds the plan first; a loader created here is in reload
        /// mode.
        /// </summary>
        private void ReloadCalendar() {
            //  Need to get the TP again (in reload mode)
            int tp_id = 0;

            var v = Data.GetVisit(PatientCaseID, VisitDate);

            if (v != null) {
                tp_id = v.TpID;
            }
            else {
                tp_id = Data.SelectTp(PatientCaseID, VisitDate);
            }

            if (CalData == null) {
                CalData = new GetCalendarData(true);
                CalData.OnComplete += CalData_Complete;
            }

            if (CalData.Running) {
                var cnt = 0;
                while (CalData.Running) {
                    Thread.Sleep(100);
                    cnt++;

                    if (cnt >= 20) break;
                }
            }

            CalData.Start(PatientID, tp_id);
        }


        private void Cal_OnShowMdiForm(object sender, ControlEventArgs e) {
            OnShowMdiForm?.Invoke(sender, e);
        }


        /// <summary>
        /// Results go to ReloadData or LoadData depending on the loader's Reload flag. Exceptions
        /// are logged rather than thrown.
        /// </summary>
        private void CalData_Complete(object sender, EventArgs e) {
            try {
                if (cal_presenter == null)
                    return;

                if (CalData == null)
                    return;

                if (CalData.Reload) {
                    cal_presenter.ReloadData(CalData.ApptList, CalData.Weeks);
                }
                else {
                    cal_presenter.LoadData(PatientID, PatientCaseID, TreatProvID, CalData.ApptList, CalData.Weeks);
                }
            }
            catch (Exception ex) {
                Methods.WriteEx(ex, "PatientChargeEntryPresenter.CalData_Complete");
            }
        }


        private void Cal_Disposed(object sender, EventArgs e) {
            this.cal_presenter = null;
        }


        /// <summary>
        /// Each row's ordinal becomes the grid's current index for its old ordinal, then TranList
        /// is refilled in that order.
        /// </summary>
        private void View_OnOrdinalChanged(object sender, EventArgs e) {
            //  Wire it back up in the ordinal order...

            foreach (var x in TranList) {
                x.Ordinal = View.GetRowIndex(x.Ordinal);
            }

            var tmp = new List<TranViewModel>();
            tmp.AddRange(TranList);

            TranList.Clear();
            
            foreach (var x in tmp.OrderBy(o => o.Ordinal).ToList()) {
                TranList.Add(x);
            }
        }

        /// <summary>
        /// A non-empty "CEWNumVisits" setting sets how many previous visits the popup lists.
        /// </summary>
        private void View_ShowPrevVisits(object sender, EventArgs e) {
            var view = new PreviousChargesView();
            view.Initialize(Data, PatientID, PatientCaseID);

            var num_visits = Data.GetSetting("CEWNumVisits");
            if (num_visits.Length > 0) {
                view.NumVisits = Convert.ToInt32(num_visits);
            }


            View.ShowPopup(view);

            view.OnCopy += PreviousCharges_OnCopy;
        }


        /// <summary>
        /// Copies the charges of the chosen date and case as new rows with their diagnoses and
        /// pointers. Charges whose CPT code is already on a row are skipped; charges with no CPT
        /// code are always copied.
        /// </summary>
        private void PreviousCharges_OnCopy(object sender, DateEventArgs e) {
            //  Get the selected DOS
            
            foreach (var r in Data.GetChargeListByDate(PatientID, e.Value.Value).Where(x => x.PatientCaseID == e.PatientCaseID)) {

                if (r.CPTCode.Length == 0 || (r.CPTCode.Length > 0 && TranList.Where(x => x.CptCode == r.CPTCode).Count() == 0)) {
                    //  Get the diags

                    var cd = Data.GetChargeDiagnosis(r.ChargeID);

                    SetItem(-1, r.FeeSchedID, r.ItemID, r.Units, e.PatientCaseID, e.PatientFinCatID, Data.GetDiagnosisList(cd), cd.DiagPointer);
                }
            }

            View.SizeGrid();

            View.ClosePopup();
        }


        /// <summary>
        /// Only messages for this location and the loaded patient reload the calendar.
        /// </summary>
        private void MessagingCenter_ReloadCalendar(object sender, MessageEventArgs e) {
            if (e.LocationID == Data.LocationID && e.PatientID == PatientID) {
                ReloadCalendar();
            }
        }


        #endregion


        #region IDisposable Support

        /// <summary>
        /// Diagnosis set of one charge row; Ordinal matches that row's Ordinal.
        /// </summary>
        private class ChargeDiag {
            public ChargeDiag(int ordinal) {
                Ordinal = ordinal;

                DiagList = new List<DiagPtr>();
            }

            public int Ordinal { get; set; }
            public List<DiagPtr> DiagList { get; set; }
        }

        /// <summary>
        /// Ordinal is the diagnosis's 1-based position within its charge's set, and its pointer
        /// letter comes from Constants.NumToAlpha of that number; Point marks inclusion in the
        /// charge's pointer.
        /// </summary>
        private class DiagPtr {
            public DiagPtr(int ordinal, string code, string description, bool point) {
                Ordinal = ordinal;
                Code = code;
                Description = description;
                Point = point;
            }
            public int Ordinal { get; set; }
            public string Code { get; set; }
            public string Description { get; set; }
            public bool Point { get; set; }
        }


        /// <summary>
        /// Child presenters are disposed only on the first call; the Disposed event is raised on
        /// every call.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                if (disposing) {
                    diag_presenter?.Dispose();
                    note_presenter?.Dispose();
                    pmt_presenter?.Dispose();
                    tp_presenter?.Dispose();
                }

                disposedValue = true;
            }
            this.Disposed(this, EventArgs.Empty);
        }

        public void Dispose() {
            Dispose(true);
        }
        #endregion
    }
}
