/*
 * CheckBp gives callers a blocking, synchronous front over a CheckService built from the caller's
 * UserAuth. It covers checks, group checks, their detail lines, patients, adjustments, adjustment
 * reasons, voids, refunds and the Ern check records. Nearly every public method runs one service
 * call inside Task.Run and blocks on Result, so the caller's thread waits for the answer.
 * GetCheckWithDetail and GetUnappliedChecksAll are the exceptions: each chains several of these
 * blocking calls and merges the results in memory. All calls share the one service instance made
 * in the constructor, and Dispose passes its release on to that instance.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CydeVo
{
    public class CheckBp : IDisposable
    {
        /// <summary>
        /// One service instance per CheckBp, created in the constructor and used by every method.
        /// Because it is readonly it is never swapped, so disposing this object ends the use of
        /// every wrapped call.
        /// </summary>
        readonly CheckService svc;
        /// <summary>
        /// The auth object goes straight into the service, so every call made through this instance
        /// runs under the same credentials.
        /// </summary>
        public CheckBp(UserAuth auth) {
            svc = new CheckService(auth);
        }
        /// <summary>
        /// Task.Run starts the service call on a thread-pool thread, and Result blocks the caller
        /// until it finishes. An exception thrown by the service comes back wrapped in an
        /// AggregateException, because that is how Result rethrows. Every one-line method below
        /// follows this same shape.
        /// </summary>
        public Check GetCheck(int ID) => Task.Run(() => svc.GetCheck(ID)).Result;
        public CheckLess GetCheckLess(int ID) => Task.Run(() => svc.GetCheckLess(ID)).Result;
        /// <summary>
        /// The ID list is handed to the service unchanged; how an empty or null list is treated is
        /// left to the service.
        /// </summary>
        public List<CheckLess> GetCheckList(List<int> IDs) => 
            Task.Run(() => svc.GetCheckList(IDs)).Result;
        /// <summary>
        /// Both date bounds default to null and are passed through as given, so omitting them
        /// leaves any range filtering to the service.
        /// </summary>
        public List<Check> GetChecksForCarrier(int CarrierID, DateTime? DateFrom = null, DateTime? DateTo = null) => 
            Task.Run(() => svc.GetChecksForCarrier(CarrierID, DateFrom, DateTo)).Result;
        public List<Check> GetChecks(List<int> GroupCheckIDs) =>
            Task.Run(() => svc.GetChecks(GroupCheckIDs)).Result;
        public List<CheckVoid> GetCheckVoids(int CarrierID, DateTime? DateFrom, DateTime? DateTo) =>
            Task.Run(() => svc.GetCheckVoids(CarrierID, DateFrom, DateTo)).Result;
        /// <summary>
        /// Builds a full check from three blocking calls made in sequence: the check header, its
        /// detail lines, and its adjustment list. When the header lookup returns null, the method
        /// returns null at once and skips the other two calls.
        /// </summary>
        public CheckLess GetCheckWithDetail(int ID)
        {
            var chk = GetCheckLess(ID);
            if (chk == null) return null;
            // Detail lines are fetched by the same ID and attached to the returned object,
            // replacing whatever CheckDetail it held.
            chk.CheckDetail = GetCheckDetail(ID);
            // A single adjustment list is fetched and then split in memory below, rather than
            // queried once for credits and once for debits.
            var adjs = GetCheckAdjList(ID);
            // Items are compared with true and false explicitly, so an item whose IsCredit is
            // neither (possible only if the property is nullable) ends up in neither list. Each
            // side is sorted by ID; for example, credit IDs 7, 3 and 5 come out as 3, 5, 7.
            chk.AdjCredits = adjs.Where(x => x.IsCredit == true).OrderBy(o => o.ID).ToList();
            chk.AdjDebits = adjs.Where(x => x.IsCredit == false).OrderBy(o => o.ID).ToList();
            return chk;
        }
        public List<CheckDetail> GetCheckDetail(int CheckID) =>
            Task.Run(() => svc.GetCheckDetail(CheckID)).Result;
        public CheckDetail GetCheckDetailForCharge(int CheckID, int ChargeID) =>
            Task.Run(() => svc.GetCheckDetailForCharge(CheckID, ChargeID)).Result;
        public List<GroupCheckDetail> GetGroupCheckDetail(int GroupCheckID) =>
            Task.Run(() => svc.GetGroupCheckDetail(GroupCheckID)).Result;
        public CheckData GetCheckCharges(int CheckID) =>
            Task.Run(() => svc.GetCheckCharges(CheckID)).Result;
        public CheckData GetGroupCheckCharges(int GroupCheckID) =>
            Task.Run(() => svc.GetGroupCheckCharges(GroupCheckID)).Result;
        public List<CheckPatient> GetCheckPatients(int CheckID) =>
            Task.Run(() => svc.GetCheckPatients(CheckID)).Result;
        public List<CheckPatient> GetGroupCheckPatients(int GroupCheckID) =>
            Task.Run(() => svc.GetGroupCheckPatients(GroupCheckID)).Result;
        /// <summary>
        /// The check-level and group-check-level methods come in matching pairs with the same
        /// parameters. The only difference is whether the first ID names a check or a group check.
        /// </summary>
        public bool UpdateCheckPatient(int CheckID, int PatientID, DateTime ChargeDate,
            decimal Allowed, decimal Amount, decimal Adjust, int Rank) =>
            Task.Run(() => svc.UpdateCheckPatient(CheckID, PatientID, ChargeDate, Allowed,
                Amount, Adjust, Rank)).Result;
        public bool UpdateGroupCheckPatient(int GroupCheckID, int PatientID, DateTime ChargeDate,
            decimal Allowed, decimal Amount, decimal Adjust, int Rank) =>
            Task.Run(() => svc.UpdateGroupCheckPatient(GroupCheckID, PatientID, ChargeDate, Allowed,
                Amount, Adjust, Rank)).Result;
        public List<CheckDetailAdjReason> GetCheckDetailAdjReasons(int CheckID) =>
            Task.Run(() => svc.GetCheckDetailAdjReasons(CheckID)).Result;
        public List<CheckDetailAdjReason> GetGroupCheckDetailAdjReasons(int GroupCheckID) =>
            Task.Run(() => svc.GetGroupCheckDetailAdjReasons(GroupCheckID)).Result;
        /// <summary>
        /// Returns the int produced by the service's insert call, unchanged.
        /// </summary>
        public int InsertCheckDetailAdjReason(int CheckID, int ChargeID, int Rank, int Units,
            string GroupCode, string ReasonCode, decimal Adjust) =>
            Task.Run(() => svc.InsertCheckDetailAdjReason(CheckID, ChargeID, Rank, Units,
                GroupCode, ReasonCode, Adjust)).Result;
        public bool UpdateCheckDetailAdjReason(int ID, int Rank, int Units,
            string GroupCode, string ReasonCode, decimal Adjust) =>
            Task.Run(() => svc.UpdateCheckDetailAdjReason(ID, Rank, Units,
                GroupCode, ReasonCode, Adjust)).Result;
        public bool DeleteCheckDetailAdjReason(int ID) =>
            Task.Run(() => svc.DeleteCheckDetailAdjReason(ID)).Result;
        public int InsertGroupCheckDetailAdjReason(int GroupCheckID, int ChargeID, int Rank, int Units,
            string GroupCode, string ReasonCode, decimal Adjust) =>
            Task.Run(() => svc.InsertGroupCheckDetailAdjReason(GroupCheckID, ChargeID, Rank, Units,
                GroupCode, ReasonCode, Adjust)).Result;
        public bool UpdateGroupCheckDetailAdjReason(int ID, int Rank, int Units,
            string GroupCode, string ReasonCode, decimal Adjust) =>
            Task.Run(() => svc.UpdateGroupCheckDetailAdjReason(ID, Rank, Units,
                GroupCode, ReasonCode, Adjust)).Result;
        public bool DeleteGroupCheckDetailAdjReason(int ID) =>
            Task.Run(() => svc.DeleteGroupCheckDetailAdjReason(ID)).Result;
        /// <summary>
        /// Passes the Ern transaction, group check and charge IDs with the unit count to the
        /// service, which builds the adjustment reason from them. Only a bool comes back, not a new
        /// ID.
        /// </summary>
        public bool InsertGroupCheckDetailAdjReasonForErnTran(int ErnTranID, int GroupCheckID,
            int ChargeID, int Units) =>
            Task.Run(() => svc.InsertGroupCheckDetailAdjReasonForErnTran(ErnTranID, GroupCheckID,
                ChargeID, Units)).Result;
        public bool DeleteCheckDetail(int CheckID, int ChargeID, string User, string Reason) =>
            Task.Run(() => svc.DeleteCheckDetail(CheckID, ChargeID, User, Reason)).Result;
        public bool DeleteCheckPatient(int CheckID, int PatientID, DateTime ChargeDate) =>
            Task.Run(() => svc.DeleteCheckPatient(CheckID, PatientID, ChargeDate)).Result;
        public bool DeleteGroupCheckDetail(int GroupCheckID, int ChargeID, string User, string Reason) =>
            Task.Run(() => svc.DeleteGroupCheckDetail(GroupCheckID, ChargeID, User, Reason)).Result;
        public bool DeleteGroupCheckPatient(int GroupCheckID, int PatientID, DateTime ChargeDate) =>
            Task.Run(() => svc.DeleteGroupCheckPatient(GroupCheckID, PatientID, ChargeDate)).Result;
        /// <summary>
        /// Unlike the other deletes, this one returns an IdAndDesc object from the service instead
        /// of a bool.
        /// </summary>
        public IdAndDesc DeleteGroupCheck(int GroupCheckID) =>
            Task.Run(() => svc.DeleteGroupCheck(GroupCheckID)).Result;
        /// <summary>
        /// Reason is optional and is sent as an empty string when the caller omits it.
        /// </summary>
        public bool DeleteCheck(int CheckID, string User, string Reason = "") =>
            Task.Run(() => svc.DeleteCheck(CheckID, User, Reason)).Result;
        public int InsertCheck(string User, DateTime CheckDate, string CheckNo, int CarrierID,
            string Notes, int PmtMethodID, int AdjMethodID, decimal Amount, int GroupCheckID) =>
            Task.Run(() => svc.InsertCheck(User, CheckDate, CheckNo, CarrierID,
                Notes, PmtMethodID, AdjMethodID, Amount, GroupCheckID)).Result;
        /// <summary>
        /// Unpacks the Check's fields into the explicit overload below. The acting user is read
        /// from check.User here, whereas the group-check version takes the user as a separate
        /// argument.
        /// </summary>
        public bool UpdateCheck(Check check) =>
            UpdateCheck(
                check.CheckID, check.User, check.CheckDate, check.CheckNo, check.CarrierID,
                check.Notes, check.PmtMethodID, check.AdjMethodID, check.Amount, check.GroupCheckID
                );
        public bool UpdateCheck(int CheckID, string User, DateTime CheckDate, string CheckNo, int CarrierID,
            string Notes, int PmtMethodID, int AdjMethodID, decimal Amount, int GroupCheckID) =>
            Task.Run(() => svc.UpdateCheck(CheckID, User, CheckDate, CheckNo, CarrierID,
                Notes, PmtMethodID, AdjMethodID, Amount, GroupCheckID)).Result;
        public bool InsertCheckHistory(int CheckID, string User, string Desc) =>
            Task.Run(() => svc.InsertCheckHistory(CheckID, User, Desc)).Result;
        /// <summary>
        /// Returns the service's LedgerAffectedResult for the given check and charge, along with
        /// the user and reason, rather than a plain success flag.
        /// </summary>
        public LedgerAffectedResult UnapplyCheck(
            int CheckID, int ChargeID, string User, string Reason) =>
            Task.Run(() => svc.UnapplyCheck(CheckID, ChargeID, User, Reason)).Result;
        public bool UpdateCheckComplete(int CheckID, bool Complete) =>
            Task.Run(() => svc.UpdateCheckComplete(CheckID, Complete)).Result;
        /// <summary>
        /// OrigDate and OrigRef are passed as strings exactly as received, with no parsing or
        /// validation here.
        /// </summary>
        public bool RefreshCheckCharges(int CheckID, string OrigDate, string OrigRef, string User) =>
            Task.Run(() => svc.RefreshCheckCharges(CheckID, OrigDate, OrigRef, User)).Result;
        public bool UpdateCheckDetail(CheckPatient patient, CheckDetail detail) =>
            Task.Run(() => svc.UpdateCheckDetail(patient, detail)).Result;
        public int InsertGroupCheck(string User, DateTime CheckDate, string CheckNo, int CarrierGroupID,
            string Notes, int PmtMethodID, int AdjMethodID, decimal Amount) =>
            Task.Run(() => svc.InsertGroupCheck(User, CheckDate, CheckNo, CarrierGroupID,
                Notes, PmtMethodID, AdjMethodID, Amount)).Result;
        /// <summary>
        /// The user comes from the first argument, not from the GroupCheck object, and GroupCheckID
        /// is taken from check.GroupCheckID. Passing a different user changes who is recorded, not
        /// which group check is updated.
        /// </summary>
        public bool UpdateGroupCheck(string user, GroupCheck check) =>
            UpdateGroupCheck(
                check.GroupCheckID, user, check.CheckDate, check.CheckNo,
                check.CarrierGroupID, check.Notes, check.PmtMethodID,
                check.AdjMethodID, check.Amount);
        public bool UpdateGroupCheck(int GroupCheckID, string User, DateTime CheckDate, string CheckNo,
            int CarrierGroupID, string Notes, int PmtMethodID, int AdjMethodID, decimal Amount) =>
            Task.Run(() => svc.UpdateGroupCheck(GroupCheckID, User, CheckDate, CheckNo,
                CarrierGroupID, Notes, PmtMethodID, AdjMethodID, Amount)).Result;
        public bool UpdateGroupCheckDetail(CheckPatient checkPatient, GroupCheckDetail detail) =>
            Task.Run(() => svc.UpdateGroupCheckDetail(checkPatient, detail)).Result;
        /// <summary>
        /// isCredit picks the side the group-check adjustment goes on. The check-level
        /// InsertCheckAdj below takes the same fields keyed by CheckID.
        /// </summary>
        public int InsertGroupCheckAdj(int GroupCheckID, bool isCredit, string AdjReasonCode,
            string AdjRefNo, decimal Amount, string Notes) =>
            Task.Run(() => svc.InsertGroupCheckAdj(
                GroupCheckID, isCredit, AdjReasonCode, AdjRefNo, Amount, Notes)).Result;
        public bool UpdateGroupCheckAdj(int ID, bool isCredit, string AdjReasonCode,
            string AdjRefNo, decimal Amount, string Notes) =>
            Task.Run(() => svc.UpdateGroupCheckAdj(ID, isCredit, AdjReasonCode,
                AdjRefNo, Amount, Notes)).Result;
        public int InsertCheckAdj(int CheckID, bool isCredit, string AdjReasonCode,
            string AdjRefNo, decimal Amount, string Notes) =>
            Task.Run(() => svc.InsertCheckAdj(
                CheckID, isCredit, AdjReasonCode, AdjRefNo, Amount, Notes)).Result;
        public bool UpdateCheckAdj(int ID, bool isCredit, string AdjReasonCode,
            string AdjRefNo, decimal Amount, string Notes) =>
            Task.Run(() => svc.UpdateCheckAdj(ID, isCredit, AdjReasonCode,
                AdjRefNo, Amount, Notes)).Result;
        public bool DeleteCheckAdj(int ID) =>
            Task.Run(() => svc.DeleteCheckAdj(ID)).Result;
        public bool DeleteGroupCheckAdj(int ID) =>
            Task.Run(() => svc.DeleteGroupCheckAdj(ID)).Result;
        public List<CheckDetailForPatient> GetCheckDetailForPatient(int CheckID, int PatientID) =>
            Task.Run(() => svc.GetCheckDetailForPatient(CheckID, PatientID)).Result;
        /// <summary>
        /// GetCheckWithDetail also uses this list and splits it by IsCredit.
        /// </summary>
        public List<CheckAdj> GetCheckAdjList(int CheckID) =>
            Task.Run(() => svc.GetCheckAdjList(CheckID)).Result;
        public List<GroupCheckAdj> GetGroupCheckAdjList(int GroupCheckID) =>
            Task.Run(() => svc.GetGroupCheckAdjList(GroupCheckID)).Result;
        public GroupCheck GetGroupCheck(int GroupCheckID) =>
            Task.Run(() => svc.GetGroupCheck(GroupCheckID)).Result;
        public GroupCheckLess GetGroupCheckLess(int GroupCheckID) =>
            Task.Run(() => svc.GetGroupCheckLess(GroupCheckID)).Result;
        public List<GroupCheck> GetGroupChecks(int CarrierGroupID, DateTime? DateFrom, DateTime? DateTo) =>
            Task.Run(() => svc.GetGroupChecks(CarrierGroupID, DateFrom, DateTo)).Result;
        public List<CheckRefund> GetCheckRefunds(int CarrierID, DateTime? DateFrom, DateTime? DateTo) =>
            Task.Run(() => svc.GetCheckRefunds(CarrierID, DateFrom, DateTo)).Result;
        public List<ValueAndCount> GetCheckAdjNotesList(int CarrierGroupID) =>
            Task.Run(() => svc.GetCheckAdjNotesList(CarrierGroupID)).Result;
        /// <summary>
        /// Field names the column and Value is passed as an untyped object. Matching the value's
        /// type to the field is left entirely to the service.
        /// </summary>
        public bool UpdateCheckDetailField(int CheckID, int ChargeID, string Field, object Value) =>
            Task.Run(() => svc.UpdateCheckDetailField(CheckID, ChargeID, Field, Value)).Result;
        public List<UnappliedGroupCheck> GetUnappliedGroupChecks() =>
            Task.Run(() => svc.GetUnappliedGroupChecks()).Result;
        public List<UnappliedCheck> GetUnappliedChecks() =>
            Task.Run(() => svc.GetUnappliedChecks()).Result;
        /// <summary>
        /// Merges two blocking queries into one list. Unapplied group checks are wrapped first
        /// through the UnappliedCheck(gc) constructor, and unapplied individual checks are appended
        /// after them. For example, 2 group checks and 3 checks give 5 entries, with the first two
        /// coming from group checks. No de-duplication or re-sorting is done.
        /// </summary>
        public List<UnappliedCheck> GetUnappliedChecksAll()
        {
            var results = new List<UnappliedCheck>();
            // The group-check query runs to completion before the check query starts, because both
            // calls block.
            var gcs = GetUnappliedGroupChecks();
            foreach (var gc in gcs)
                results.Add(new UnappliedCheck(gc));
            // AddRange keeps the service's order for individual checks after the converted group
            // entries.
            results.AddRange(GetUnappliedChecks());
            return results;
        }
        public bool GroupCheckVoided(int GroupCheckID) =>
            Task.Run(() => svc.GroupCheckVoided(GroupCheckID)).Result;
        public List<CheckCarrierRefundResult> CheckCarrierRefund(int PmtID) =>
            Task.Run(() => svc.CheckCarrierRefund(PmtID)).Result;
        public List<CarrierRefundPmt> GetCarrierRefundPmts(List<int> CheckIDs) =>
            Task.Run(() => svc.GetCarrierRefundPmts(CheckIDs)).Result;
        /// <summary>
        /// VoidCheck and VoidCarrierRefund both return a LedgerAffectedResult, while VoidGroupCheck
        /// below returns only a bool.
        /// </summary>
        public LedgerAffectedResult VoidCheck(string User, string Reason, int CheckID) =>
            Task.Run(() => svc.VoidCheck(User, Reason, CheckID)).Result;
        public LedgerAffectedResult VoidCarrierRefund(string User, string Reason, int CheckID) =>
            Task.Run(() => svc.VoidCarrierRefund(User, Reason, CheckID)).Result;
        public bool VoidGroupCheck(string User, string Reason, int GroupCheckID) =>
            Task.Run(() => svc.VoidGroupCheck(User, Reason, GroupCheckID)).Result;
        public bool RollbackGroupCheck(int GroupCheckID) =>
            Task.Run(() => svc.RollbackGroupCheck(GroupCheckID)).Result;
        /// <summary>
        /// This overload gives the service no charge list, so it decides which charges to apply.
        /// The next overload limits the apply to the given ChargeIds.
        /// </summary>
        public List<ApplyCheckResult> ApplyCheck(int CheckID, string User) =>
            Task.Run(() => svc.ApplyCheck(CheckID, User)).Result;
        public List<ApplyCheckResult> ApplyCheck(int CheckID, string User, List<int> ChargeIds) =>
            Task.Run(() => svc.ApplyCheck(CheckID, User, ChargeIds)).Result;
        /// <summary>
        /// Returns the service's CreateCheckResult for the new check built from the group check for
        /// one carrier.
        /// </summary>
        public CreateCheckResult CreateCheckFromGroupCheck(string User, int GroupCheckID, int CarrierID) =>
            Task.Run(() => svc.CreateCheckFromGroupCheck(User, GroupCheckID, CarrierID)).Result;
        public ErnCheckDetail GetErnCheckDetails(int ID) =>
            Task.Run(() => svc.GetErnCheckDetails(ID)).Result;
        /// <summary>
        /// Four method IDs are forwarded in the same order: primary payment, primary adjustment,
        /// secondary payment, secondary adjustment. ProcessErnCheck below takes the same four in
        /// that order after the user, Ern check and group check IDs.
        /// </summary>
        public List<ErnCheckTranDetail> GetErnCheckTranDetail(int ErnCheckID, int PriPmtMethodID,
            int PriAdjMethodID, int SecPmtMethodID, int SecAdjMethodID) =>
            Task.Run(() => svc.GetErnCheckTranDetail(
                ErnCheckID, PriPmtMethodID, PriAdjMethodID, SecPmtMethodID, SecAdjMethodID)).Result;
        public bool UpdateErnCheckGroupCheckID(int ID, int GroupCheckID) =>
            Task.Run(() => svc.UpdateErnCheckGroupCheckID(ID, GroupCheckID)).Result;
        public List<ErnCheckAdj> GetErnCheckAdj(int ErnCheckID) =>
            Task.Run(() => svc.GetErnCheckAdj(ErnCheckID)).Result;
        public bool CheckGroupCheckDetail(int GroupCheckID, int ChargeID) =>
            Task.Run(() => svc.CheckGroupCheckDetail(GroupCheckID, ChargeID)).Result;
        public bool ProcessErnCheck(string User, int ErnCheckID, int GroupCheckID,
            int PriPmtMethodID, int PriAdjMethodID, int SecPmtMethodID, int SecAdjMethodID) =>
            Task.Run(() => svc.ProcessErnCheck(User, ErnCheckID, GroupCheckID, PriPmtMethodID,
                PriAdjMethodID, SecPmtMethodID, SecAdjMethodID)).Result;
        public bool UpdateErnCheckAdj(int ErnCheckAdjID, int CheckAdjID) =>
            Task.Run(() => svc.UpdateErnCheckAdj(ErnCheckAdjID, CheckAdjID)).Result;
        public bool UpdateErnCheckProcessed(int ID) =>
            Task.Run(() => svc.UpdateErnCheckProcessed(ID)).Result;
        /// <summary>
        /// The Ern variant takes only a billed amount keyed by the Ern transaction. The plain
        /// variant below takes both paid and billed amounts.
        /// </summary>
        public bool UpdateErnGroupCheckDetailAmounts(int ErnTranID, int GroupCheckID,
            int ChargeID, decimal Billed) =>
            Task.Run(() => svc.UpdateErnGroupCheckDetailAmounts(ErnTranID, GroupCheckID,
                ChargeID, Billed)).Result;
        public bool UpdateGroupCheckDetailAmounts(int GroupCheckID, int ChargeID,
            decimal Paid, decimal Billed) =>
            Task.Run(() => svc.UpdateGroupCheckDetailAmounts(GroupCheckID, ChargeID, Paid, Billed)).Result;
        public int GetCarrierIdForCheck(int CheckID) =>
            Task.Run(() => svc.GetCarrierIdForCheck(CheckID)).Result;
        /// <summary>
        /// Nullable return, so a check the service cannot date comes back as null rather than a
        /// default DateTime.
        /// </summary>
        public DateTime? GetCheckDate(int CheckID) =>
            Task.Run(() => svc.GetCheckDate(CheckID)).Result;
        /// <summary>
        /// Runs the shared release logic with disposing set to true, then calls GC.SuppressFinalize
        /// so that no finalizer runs for this object afterwards.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The disposing flag is not consulted, so the service is released on either path. A
        /// subclass overriding this method must call the base version for the service to be
        /// disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (svc != null)
                svc.Dispose();
        }
    }
}
