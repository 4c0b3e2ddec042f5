/*
 * Gives synchronous callers blocking access to the report, statement-batch, highlight and
 * daily-schedule calls of a ReportService built from the caller's UserAuth. Almost every method
 * runs the service's async call inside Task.Run and blocks on .Result. The caller's thread
 * therefore waits until the request finishes, and a failure arrives as an AggregateException
 * wrapping the service's exception. Only a few methods add logic of their own: a zero batch ID
 * short-circuits to null, batch settings fall back to an empty string, and the daily schedule
 * report model is refused with an exception. The instance owns the service and disposes it in
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class ReportBp : IDisposable
    {
        /// <summary>
        /// Created once in the constructor from the given auth and shared by every call on this
        /// instance; it is released only through Dispose.
        /// </summary>
        readonly ReportService svc;
        public ReportBp(UserAuth auth)
        {
            svc = new ReportService(auth);
        }
        /// <summary>
        /// Task.Run moves the awaited call onto a thread-pool thread before blocking on .Result, so
        /// the continuation does not need the caller's synchronization context to resume; the other
        /// pass-through wrappers below follow this same shape.
        /// </summary>
        public VisitReceipt GetVisitReceipt(int PatientID, DateTime VisitDate)
        {
            return Task<VisitReceipt>.Run(async () =>
            {
                return await svc.GetVisitReceipt(PatientID, VisitDate);
            }).Result;
        }
        public PatientInvoice GetPatientInvoice(int PatientCaseID, DateTime DOS)
        {
            return Task<PatientInvoice>.Run(async () =>
            {
                return await svc.GetPatientInvoice(PatientCaseID, DOS);
            }).Result;
        }
        /// <summary>
        /// All five arguments pass through unchanged; how patientId, noAppt and sortBy narrow or
        /// order the list is decided by the service, not here.
        /// </summary>
        public AppointmentListReportModel GetAppointmentListReportModel(DateTime dateFrom, DateTime dateTo, int patientId, bool noAppt, string sortBy)
        {
            return Task<AppointmentListReportModel>.Run(async () =>
            {
                return await svc.GetAppointmentListReportModel(dateFrom, dateTo, patientId, noAppt, sortBy);
            }).Result;
        }
        public DailyScheduleReportModel GetDailyScheduleReportModel(DateTime appointmentDate)
        {
            // The service has no call for this model: callers build it from GetDailySchedule and
            // GetDailyScheduleNotes, as MainPresenter.DailyScheduleReport does.
            throw new NotSupportedException("GetDailyScheduleReportModel");
        }
        public HsCollData GetHsCollData(int FacilityID, int Month, int Year, string RdFbc, string Code, string Location, string Doctor, int OfficeSqFt, int NumEmployee)
        {
            return Task<HsCollData>.Run(async () =>
            {
                return await svc.GetHsCollData(FacilityID, Month, Year, RdFbc, Code, Location, Doctor, OfficeSqFt, NumEmployee);
            }).Result;
        }
        /// <summary>
        /// Unlike the other statement-batch writes, which return bool, this returns the service's
        /// int result unchanged.
        /// </summary>
        public int InsertStatementBatch(string User, DateTime StatementDate, DateTime DateFrom, DateTime DateTo, DateTime PmtDueDate, string Description, string Settings)
        {
            return Task<int>.Run(async () =>
            {
                return await svc.InsertStatementBatch(User, StatementDate, DateFrom, DateTo, PmtDueDate, Description, Settings);
            }).Result;
        }
        public bool UpdateStatementBatch(int ID, DateTime StatementDate, DateTime DateFrom, DateTime DateTo, DateTime PmtDueDate, string Description, string Settings)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.UpdateStatementBatch(ID, StatementDate, DateFrom, DateTo, PmtDueDate, Description, Settings);
            }).Result;
        }
        /// <summary>
        /// The report rows and the single batch-wide PmtDueDate go to the service in one call; an
        /// empty Values list is forwarded as is rather than skipped.
        /// </summary>
        public bool InsertStatementBatchReports(int StatementBatchID, string User, DateTime PmtDueDate, List<StatementBatchReport> Values)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.InsertStatementBatchReports(StatementBatchID, User, PmtDueDate, Values);
            }).Result;
        }
        public bool InsertStatementBatchReportData(List<StatementBatchReportData> Values)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.InsertStatementBatchReportData(Values);
            }).Result;
        }
        public List<StatementBatch> GetStatementBatchUnprocessed()
        {
            return Task<List<StatementBatch>>.Run(async () =>
            {
                return await svc.GetStatementBatchUnprocessed();
            }).Result;
        }
        public bool UpdateStatementBatchProcessed(int StatementBatchID, bool Processed)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.UpdateStatementBatchProcessed(StatementBatchID, Processed);
            }).Result;
        }
        public StatementBatch GetStatementBatch(int ID)
        {
            return Task<StatementBatch>.Run(async () =>
            {
                return await svc.GetStatementBatch(ID);
            }).Result;
        }
        public bool DeleteStatementBatch(int ID, string User)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.DeleteStatementBatch(ID, User);
            }).Result;
        }
        /// <summary>
        /// A StatementBatchID of 0 returns null without any service call, so callers must handle
        /// null as well as whatever list the service returns; every other ID, negatives included,
        /// is sent to the service.
        /// </summary>
        public List<StatementBatchPatient> GetStatementBatchPatients(int StatementBatchID)
        {
            if (StatementBatchID == 0)
            {
                return null;
            }

            return Task<List<StatementBatchPatient>>.Run(async () =>
            {
                return await svc.GetStatementBatchPatients(StatementBatchID);
            }).Result;
        }
        /// <summary>
        /// DateFrom and DateTo are nullable and forwarded as given, leaving it to the service to
        /// decide what a null bound means.
        /// </summary>
        public List<StatementBatchReport> GetStatementBatchReports(int StatementBatchID, int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            return Task<List<StatementBatchReport>>.Run(async () =>
            {
                return await svc.GetStatementBatchReports(StatementBatchID, PatientID, DateFrom, DateTo);
            }).Result;
        }
        public List<StatementCharge> GetStatementCharges(DateTime? DateTo, DateTime? LastStatementDate, string fincats)
        {
            return Task<List<StatementCharge>>.Run(async () =>
            {
                return await svc.GetStatementCharges(DateTo, LastStatementDate, fincats);
            }).Result;
        }
        /// <summary>
        /// Reuses GetStatementBatch, so it costs one blocking service call. For example, an ID with
        /// no batch returns an empty string rather than null, while a found batch returns its
        /// Settings unchanged, which may itself be null.
        /// </summary>
        public string GetStatementBatchSettings(int BatchID)
        {
            StatementBatch sb = GetStatementBatch(BatchID);
            if (sb != null)
            {
                return sb.Settings;
            }
            return "";
        }
        public StatementBatchReportData GetStatementBatchReportData(int BatchID, int PatientID)
        {
            return Task<StatementBatchReportData>.Run(async () =>
            {
                return await svc.GetStatementBatchReportData(BatchID, PatientID);
            }).Result;
        }
        /// <summary>
        /// Dates arrive here as strings, unlike the DateTime parameters elsewhere in this class,
        /// and all eighteen arguments are forwarded in the same order; the meaning of the boolean
        /// filters lives in the service.
        /// </summary>
        public StatementDataModel GetStatementData(string StmtDate, string DateFrom, string DateTo, int PatientID, string NameFrom, string NameTo, List<CaseTypeFinCat> CaseTypes, int Collections, bool AllChg, bool NoChg, bool ZeroChg, bool TotBal, bool ShowCred, bool CredBal, bool PendIns, bool ExPendIns, bool ExPpm, bool Guar)
        {
            return Task<StatementDataModel>.Run(async () =>
            {
                return await svc.GetStatementData(StmtDate, DateFrom, DateTo, PatientID, NameFrom, NameTo, CaseTypes, Collections, AllChg, NoChg, ZeroChg, TotBal, ShowCred, CredBal, PendIns, ExPendIns, ExPpm, Guar);
            }).Result;
        }
        public SchedReconReportModel GetSchedReconDataModel(DateTime apptDate)
        {
            return Task<SchedReconReportModel>.Run(async () =>
            {
                return await svc.GetSchedReconDataModel(apptDate);
            }).Result;
        }
        public DoctorDailyReport GetDoctorDailySummaryReport(DateTime day)
        {
            return Task<DoctorDailyReport>.Run(async () =>
            {
                return await svc.GetDoctorDailySummaryReport(day);
            }).Result;
        }
        public List<Highlight> GetHighlightList(string ObjectKey)
        {
            return Task<List<Highlight>>.Run(async () =>
            {
                return await svc.GetHighlightList(ObjectKey);
            }).Result;
        }
        /// <summary>
        /// Takes the same ObjectKey, ObjectID and Context triple that DeleteHighlight uses, plus
        /// the user, note and color to store.
        /// </summary>
        public bool UpdateHighlight(string User, string ObjectKey, string ObjectID, string Context, string Note, string HiColor)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.UpdateHighlight(User, ObjectKey, ObjectID, Context, Note, HiColor);
            }).Result;
        }
        public bool DeleteHighlight(string ObjectKey, string ObjectID, string Context)
        {
            return Task<bool>.Run(async () =>
            {
                return await svc.DeleteHighlight(ObjectKey, ObjectID, Context);
            }).Result;
        }
        /// <summary>
        /// GroupBy is forwarded as a string; the companion notes call below takes the same date
        /// range but no grouping.
        /// </summary>
        public List<DailySchedule> GetDailySchedule(DateTime DateFrom, DateTime DateTo, String GroupBy)
        {
            return Task<List<DailySchedule>>.Run(async () =>
            {
                return await svc.GetDailySchedule(DateFrom, DateTo, GroupBy);
            }).Result;
        }
        public List<DailyScheduleNote> GetDailyScheduleNotes(DateTime DateFrom, DateTime DateTo)
        {
            return Task<List<DailyScheduleNote>>.Run(async () =>
            {
                return await svc.GetDailyScheduleNotes(DateFrom, DateTo);
            }).Result;
        }
        #region IDisposable Support

        /// <summary>
        /// Dispose(true) releases the owned service, and SuppressFinalize tells the garbage
        /// collector no finalizer work is left for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Unlike ScoreboardBp, this ignores the disposing flag and disposes the service
            // whenever it is called.
            svc?.Dispose();
        }
        #endregion
    }
}
