/*
 * Loads ledger rows for patient statements in Run, then adds statement notes to each row and, when
 * a location setting asks for it, a list of future appointments. Callers then work on the shared
 * StmtData through the other methods. GetSummary folds rows into one total per patient, and
 * GetBatchReports turns those totals into batch records. FilterData copies one or more patients'
 * rows with their matching payments, while RemoveCharges, UpdateNotes and GetChargeIDs edit or
 * query rows by patient. Initialize must be called first, because it stores the query parameters
 * and creates the Result that Run marks false on failure.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Reports
{
    /// <summary>
    /// Holds one statement run's parameters and its loaded StatementDataModel, so every later call
    /// works on the same in-memory rows rather than querying again.
    /// </summary>
    public class StatementData : IDisposable
    {
        /// <summary>
        /// Set once by Dispose(bool) and exposed through IsDisposed.
        /// </summary>
        bool disposedValue;

        /// <summary>
        /// Raised with progress text before each loading stage of Run; nothing happens when there
        /// are no subscribers.
        /// </summary>
        public event EventHandler<TextEventArgs> OnStatus;

        /// <summary>
        /// Stays null until a Run succeeds at the ledger step, and every method after Run reads or
        /// changes this model.
        /// </summary>
        public StatementDataModel StmtData { get; private set; }
        /// <summary>
        /// Created as a success by Initialize and set false, with the exception message, by
        /// whichever stage of Run fails.
        /// </summary>
        public Success Result { get; set; }

        /// <summary>
        /// Read from Constants on each access, so settings and the connection string follow the
        /// current user and location.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private int PatientID { get; set; }
        private DateTime StatementDate { get; set; }
        private DateTime DateFrom { get; set; }
        private DateTime DateTo { get; set; }
        private List<CaseTypeFinCat> CaseTypes { get; set; }
        private int Collections { get; set; }
        private bool AllChgValue { get; set; }
        private bool NoChgValue { get; set; }
        private bool ZeroChgValue { get; set; }
        private bool PendInsValue { get; set; }
        private string NameFrom { get; set; }
        private string NameTo { get; set; }

        /// <summary>
        /// Only stores the values and resets Result; no data is loaded until Run is called.
        /// </summary>
        public void Initialize(int patientId, DateTime statementDate, DateTime dateFrom, DateTime dateTo, List<CaseTypeFinCat> caseTypes, int collections, string nameFrom, string nameTo, bool allChg, bool noChg, bool zeroChg, bool pendIns)
        {
            PatientID = patientId;
            StatementDate = statementDate;
            DateFrom = dateFrom;
            DateTo = dateTo;
            CaseTypes = caseTypes;
            Collections = collections;
            NameFrom = nameFrom;
            NameTo = nameTo;
            AllChgValue = allChg;
            NoChgValue = noChg;
            ZeroChgValue = zeroChg;
            PendInsValue = pendIns;

            Result = new Success(true);
        }

        /// <summary>
        /// Looks up a statement setting for the current user's location, passing DefaultValue
        /// through as the fallback.
        /// </summary>
        private string GetStmtSetting(string Code, string DefaultValue = "") => TheUser.Location.GetStatementSetting(Code, DefaultValue);
        /// <summary>
        /// True only when the setting text is exactly "1"; with defaultTrue the fallback passed
        /// along is "1", otherwise an empty string.
        /// </summary>
        private bool CheckStmtSetting(string Code, bool defaultTrue = false) => GetStmtSetting(Code, defaultTrue ? "1" : "") == "1";

        private void SetStatus(string msg) => OnStatus?.Invoke(this, new TextEventArgs(msg));

        /// <summary>
        /// Runs three stages in order: ledger rows, then notes, then future appointments. The later
        /// stages depend on StatementDataList and NameCounts filled by the first.
        /// </summary>
        public void Run()
        {
            // Location settings that change what the ledger query returns, read once per run.
            bool bShowCred = CheckStmtSetting("ShowCred");
            bool bTotBal = CheckStmtSetting("TotBal");
            bool bCredBal = CheckStmtSetting("CredBal");
            bool bPendIns = CheckStmtSetting("PendIns");
            bool bExPendIns = CheckStmtSetting("ExPendIns");
            bool bExPpm = CheckStmtSetting("ExPpm");
            bool bGuar = CheckStmtSetting("Guar");

            // get initial data
            SetStatus("Retrieving Ledger data...");
            try
            {
                // Dates go to the query as short date strings, so their format follows the current
                // culture.
                using (var dm = new ReportBp(TheUser.ConnectionString))
                    StmtData = dm.GetStatementData(StatementDate.ToShortDateString(), DateFrom.ToShortDateString(), DateTo.ToShortDateString(), PatientID, NameFrom, NameTo, CaseTypes, Collections, AllChgValue, NoChgValue, ZeroChgValue, bTotBal, bShowCred, bCredBal, PendInsValue, bExPendIns, bExPpm, bGuar);
            }
            catch (Exception ex)
            {
                Result.Value = false;
                Result.Reason = ex.Message;
                Methods.LogError("GetStatementData", ex);
                // Stops before the message stages, which would otherwise read a StmtData that
                // failed to load.
                return;
            }

            // get statement messages
            SetStatus("Retrieving Statement messages...");
            // In summary mode no messages are fetched; each row's StmtMsg simply becomes its note.
            if (TheUser.Location.StmtSummary)
            {
                // message for summary
                foreach (CydeVo.Model.StatementData data in StmtData.StatementDataList)
                {
                    // A null message becomes an empty note, and StmtMsg is cleared so the text
                    // appears only once.
                    data.StmtNotes = data.StmtMsg == null ? "" : data.StmtMsg;
                    data.StmtMsg = "";
                }
            }
            else
            {
                // message for detail
                List<int> ids = new List<int>();
                // Collects the IDs in NameCounts so all messages come back in one call rather than
                // one call per patient.
                foreach (IdAndDesc name in StmtData.NameCounts)
                {
                    ids.Add(name.ID);
                }
                List<IdAndDesc> msgs;
                try
                {
                    using (var nm = new NoteBp(TheUser.ConnectionString))
                        msgs = nm.GetStatementMessages(ids);
                }
                catch (Exception ex)
                {
                    Result.Value = false;
                    Result.Reason = ex.Message;
                    Methods.LogError("GetStatementMessages", ex);
                    // A failure here leaves StmtData loaded but without notes, and the appointment
                    // stage is skipped.
                    return;
                }
                foreach (CydeVo.Model.StatementData data in StmtData.StatementDataList)
                {
                    // A row's own StmtMsg takes priority, and stored messages are not added to
                    // that row.
                    if (!string.IsNullOrEmpty(data.StmtMsg))
                    {
                        // have a statement msg
                        data.StmtNotes = data.StmtMsg;
                        data.StmtMsg = "";
                    }
                    else
                    {
                        // Null is replaced so the Length check and the appends below have a string
                        // to work on.
                        if (data.StmtNotes == null)
                            data.StmtNotes = "";

                        foreach (IdAndDesc tn in msgs.Where(x => x.ID == data.PatientID))
                        {
                            // Messages are joined with Formatting.Lf. For example, messages "A"
                            // then "B" on an empty note give "A", Lf, "B", and an existing note
                            // gets Lf before "A".
                            data.StmtNotes += (data.StmtNotes.Length > 0 ? Formatting.Lf : "") + tn.Description;
                        }
                    }
                }
            }

            // future appts
            if (GetStmtSetting("ShowFutureAppts", "") == "1")
            {
                SetStatus("Retrieving Future Appts...");
                // One entry per patient, where Code holds how many appointments are listed so far,
                // as text, and Description holds the joined lines.
                List<IdAndDesc> apptData = new List<IdAndDesc>();
                try
                {
                    using (var bp = new ApptBp(TheUser.ConnectionString))
                    {
                        // Sorting by ApptDateTime means the earliest appointments are the ones
                        // kept when the limit is reached.
                        foreach (FutureApptLess data in bp.GetFutureAppts(StatementDate, PatientID).OrderBy(x => x.ApptDateTime))
                        {
                            string line = data.ApptDateTime.NiceApptDateTime();
                            var apptItem = apptData.Where(o => o.ID == data.PatientID);
                            if (apptItem.Count() > 0)
                            {
                                // Compares the count so far with the NumFutureAppts setting. With
                                // a limit of 2, a patient's third appointment finds 2, which is
                                // not below 2, so it is skipped.
                                int apptsListed = Convert.ToInt32(apptItem.First().Code);
                                if (apptsListed < Convert.ToInt32(GetStmtSetting("NumFutureAppts", "")))
                                {
                                    apptItem.First().Description += (apptItem.First().Description.Length > 0 ? Formatting.Lf : "") + line;
                                    apptItem.First().Code = (Convert.ToInt32(apptItem.First().Code) + 1).ToString();
                                }
                            }
                            else
                            {
                                // A patient's first appointment starts the count at "1".
                                apptData.Add(new IdAndDesc(data.PatientID, "1", line));
                            }
                        }
                    }
                    // Every row of a patient gets the same appointment text, and patients without
                    // appointments keep their current FutureAppts.
                    foreach (CydeVo.Model.StatementData data in StmtData.StatementDataList)
                    {
                        var apptItem = apptData.Where(o => o.ID == data.PatientID);
                        if (apptItem.Count() > 0)
                            data.FutureAppts = apptItem.First().Description;
                    }
                }
                catch (Exception ex)
                {
                    // An exception while reading appointments leaves FutureAppts unset on all
                    // rows, because the assignment loop comes after the reading loop. The ledger
                    // data and notes stay in place.
                    Result.Value = false;
                    Result.Reason = ex.Message;
                    Methods.LogError("GetFutureAppts", ex);
                }
            }
        }

        /// <summary>
        /// Rebuilt from StatementDataList on every call, so it reflects any earlier RemoveCharges
        /// or UpdateNotes.
        /// </summary>
        public List<StatementSummaryPatient> GetSummary()
        {
            // summarize by patient
            List<StatementSummaryPatient> ListSummary = new List<StatementSummaryPatient>();
            foreach (CydeVo.Model.StatementData data in StmtData.StatementDataList)
            {
                // Linear search of the list built so far; patients appear in the order of their
                // first row.
                var patient = ListSummary.Where(x => x.PatientID == data.PatientID);
                if (patient.Any())
                {
                    // Money fields are summed over all of a patient's rows. Identity, flags,
                    // OpenCredit, Refund and Notes are taken from the first row only.
                    patient.First().PrevBalance += data.PrevBalance;
                    patient.First().CurrCharges += data.CurrCharges;
                    // Insurance payments, insurance adjustments and patient adjustments are folded
                    // into one figure. For example, 40 + 10 + 5 gives 55.
                    patient.First().InsPaidAdj += data.InsPaid + data.InsAdj + data.PatAdj;
                    patient.First().PatPaid += data.PatPaid;
                    patient.First().TotalBalance += data.TotalBalance;
                    patient.First().InsBalance += data.InsBalance;
                    patient.First().TotalDue += data.PatBalance;
                }
                else
                {
                    // The first row for a patient seeds the totals that later rows add to.
                    StatementSummaryPatient p = new StatementSummaryPatient
                    {
                        PatientID = data.PatientID,
                        AcctNo = data.AcctNo,
                        Name = $"{data.LastName}, {data.FirstName}",
                        Email = data.Email,
                        FinCatID = data.DefFinCatID,
                        Collections = data.Collections,
                        PrevBalance = data.PrevBalance,
                        CurrCharges = data.CurrCharges,
                        InsPaidAdj = data.InsPaid + data.InsAdj + data.PatAdj,
                        PatPaid = data.PatPaid,
                        OpenCredit = data.AvailCredit,
                        TotalBalance = data.TotalBalance,
                        InsBalance = data.InsBalance,
                        Refund = data.PatRefunds,
                        TotalDue = data.PatBalance,
                        AutoPay = data.AutoPay,
                        PaperStmt = data.PaperStmt,
                        EStmt = data.EStmt,
                        PPM = data.PPM,
                        LastStmtDate = data.LastStmtDate,
                        Notes = data.StmtNotes
                    };
                    ListSummary.Add(p);
                }
            }
            return ListSummary;
        }

        // these are for batch running where we define the type of output prefereD
        public List<StatementBatchReport> GetBatchReports(DateTime pmtDueDate, bool paper, bool portal)
        {
            // Every patient gets the same Paper and Portal flags here.
            List<StatementBatchReport> list = new List<StatementBatchReport>();
            List<StatementSummaryPatient> summary = GetSummary();
            foreach (StatementSummaryPatient data in summary)
            {
                // One record per summarised patient, each carrying the same payment due date.
                list.Add(new StatementBatchReport()
                {
                    PatientID = data.PatientID,
                    Paper = paper,
                    Portal = portal,
                    AutoPay = data.AutoPay,
                    PrevBalance = data.PrevBalance,
                    CurrCharges = data.CurrCharges,
                    InsPaidAdj = data.InsPaidAdj,
                    PatPaid = data.PatPaid,
                    AvailCredit = data.OpenCredit,
                    TotalBalance = data.TotalBalance,
                    InsBalance = data.InsBalance,
                    Refund = data.Refund,
                    TotalDue = data.TotalDue,
                    PmtDueDate = pmtDueDate
                });
            }
            return list;
        }

        /// <summary>
        /// Here Paper and Portal are set per patient, true only when the patient's ID appears in
        /// the matching list.
        /// </summary>
        public List<StatementBatchReport> GetBatchReports(DateTime pmtDueDate, List<int> paper, List<int> portal)
        {
            List<StatementBatchReport> list = new List<StatementBatchReport>();
            List<StatementSummaryPatient> summary = GetSummary();
            foreach (StatementSummaryPatient data in summary)
            {
                list.Add(new StatementBatchReport()
                {
                    PatientID = data.PatientID,
                    Paper = paper.Contains(data.PatientID),
                    Portal = portal.Contains(data.PatientID),
                    AutoPay = data.AutoPay,
                    PrevBalance = data.PrevBalance,
                    CurrCharges = data.CurrCharges,
                    InsPaidAdj = data.InsPaidAdj,
                    PatPaid = data.PatPaid,
                    AvailCredit = data.OpenCredit,
                    TotalBalance = data.TotalBalance,
                    InsBalance = data.InsBalance,
                    Refund = data.Refund,
                    TotalDue = data.TotalDue,
                    PmtDueDate = pmtDueDate
                });
            }
            return list;
        }

        /// <summary>
        /// Sets the note on every row of the patient, so GetSummary, which reads the first row,
        /// picks up the new value.
        /// </summary>
        public void UpdateNotes(int patientId, string value)
        {
            foreach (CydeVo.Model.StatementData data in StmtData.StatementDataList)
            {
                if (data.PatientID == patientId)
                    data.StmtNotes = value;
            }
        }

        /// <summary>
        /// Builds a new model holding copies of the references, so StmtData itself is not changed.
        /// Patients come out in the order of Ids, and a duplicate ID adds its rows and payments
        /// twice. AutoPay is not set here.
        /// </summary>
        public StatementDataModel FilterData(List<int> Ids)
        {
            StatementDataModel model = new StatementDataModel();
            List<CydeVo.Model.StatementData> data = new List<CydeVo.Model.StatementData>();
            foreach (int id in Ids)
            {
                // Cleared for each ID so the payment match below only sees the current patient's
                // rows.
                data.Clear();
                // Rows are sorted by ChargeDate and then by ChargeID, which breaks ties on the
                // same date.
                data.AddRange(StmtData.StatementDataList.Where(x => x.PatientID == id)
                    .OrderBy(x => x.ChargeDate).ThenBy(x => x.ChargeID)
                    .ToList());
                model.StatementDataList.AddRange(data);
                // A payment is kept when its InvoiceID matches any selected row, and payments are
                // added in PaymentDate order.
                foreach (StatementPaymentData data1 in StmtData.PaymentList.OrderBy(x => x.PaymentDate))
                {
                    if (data.Where(x => x.InvoiceID == data1.InvoiceID).Any())
                        model.PaymentList.Add(data1);
                }
            }
            return model;
        }

        /// <summary>
        /// Does the same for a single patient, and also copies the AutoPay flag.
        /// </summary>
        public StatementDataModel FilterData(int patientId)
        {
            StatementDataModel model = new StatementDataModel();
            List<CydeVo.Model.StatementData> data = new List<CydeVo.Model.StatementData>();
            data.AddRange(StmtData.StatementDataList.Where(x => x.PatientID == patientId)
                .OrderBy(x => x.ChargeDate).ThenBy(x => x.ChargeID)
                .ToList());
            model.StatementDataList.AddRange(data);
            foreach (StatementPaymentData data1 in StmtData.PaymentList.OrderBy(x => x.PaymentDate))
            {
                if (data.Where(x => x.InvoiceID == data1.InvoiceID).Any())
                    model.PaymentList.Add(data1);
            }
            // AutoPay is taken from the earliest sorted row, and a patient with no rows leaves it
            // false.
            if (data.Count > 0 && data[0].AutoPay)
                model.AutoPay = true;

            return model;
        }

        /// <summary>
        /// Drops a patient's rows together with every payment on their invoices, so later summaries
        /// and filters leave that patient out.
        /// </summary>
        public void RemoveCharges(int patientId)
        {
            // Walks backwards so RemoveAt does not shift rows that have not yet been checked.
            for (int i = StmtData.StatementDataList.Count - 1; i >= 0; i--)
            {
                if (StmtData.StatementDataList[i].PatientID == patientId)
                {
                    // Payments go first, while the row's InvoiceID is still readable. Every
                    // payment with that InvoiceID is removed from the whole list.
                    RemovePayments(StmtData.StatementDataList[i].InvoiceID);
                    StmtData.StatementDataList.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Also iterates backwards so removal does not skip the next entry.
        /// </summary>
        private void RemovePayments(int invoiceId)
        {
            for (int i = StmtData.PaymentList.Count - 1; i >= 0; i--)
            {
                if (StmtData.PaymentList[i].InvoiceID == invoiceId)
                    StmtData.PaymentList.RemoveAt(i);
            }
        }

        /// <summary>
        /// Returns charge IDs in list order, with a repeat for each row that has the same ChargeID.
        /// </summary>
        public List<int> GetChargeIDs(int patientId)
        {
            List<int> ids = new List<int>();
            foreach (CydeVo.Model.StatementData data in StmtData.StatementDataList)
            {
                if (data.PatientID == patientId)
                    ids.Add(data.ChargeID);
            }
            return ids;
        }

        /// <summary>
        /// With prev set, only rows with a positive PrevBalance count; otherwise only rows with
        /// positive CurrCharges count. Zero and negative amounts are left out in both cases.
        /// </summary>
        public List<int> GetChargeIDs(int patientId, bool prev)
        {
            List<int> ids = new List<int>();
            foreach (CydeVo.Model.StatementData data in StmtData.StatementDataList)
            {
                if (data.PatientID == patientId)
                {
                    if (prev && data.PrevBalance > 0)
                        ids.Add(data.ChargeID);
                    else if (!prev && data.CurrCharges > 0)
                        ids.Add(data.ChargeID);
                }
            }
            return ids;
        }
        #region IDisposable Support

        /// <summary>
        /// Reports whether Dispose has run; nothing here blocks later calls.
        /// </summary>
        public bool IsDisposed => disposedValue;

        /// <summary>
        /// Only sets the flag the first time; later calls change nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Suppresses finalization after marking the instance disposed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
