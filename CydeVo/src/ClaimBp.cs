/*
 * Turns the asynchronous operations of one ClaimService into blocking calls. The operations cover
 * claim adjustment codes, bill masters, claims and their transactions, Ern records, NYWC and NYPI
 * form data, and HCFA records. Every public method starts the matching service call on the thread
 * pool with Task.Run, then blocks the calling thread on task.Result. It returns exactly what the
 * service produced and adds no checks or changes of its own. The single ClaimService is built from
 * the UserAuth given to the constructor and is shared by every call until Dispose releases it. Any
 * call made after disposal reaches an already disposed service.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo
{
    /// <summary>
    /// Implements IDisposable so that whoever owns an instance can release the wrapped service;
    /// within this class, Dispose is the only place svc is disposed.
    /// </summary>
    public class ClaimBp : System.IDisposable
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so every wrapper method below forwards
        /// to this same instance and shares whatever state it holds.
        /// </summary>
        readonly ClaimService svc;

        /// <summary>
        /// The auth object goes straight to the ClaimService constructor. This class keeps no
        /// reference to it and checks nothing, so a null auth is passed on unchanged.
        /// </summary>
        public ClaimBp(UserAuth auth)
        {
            svc = new ClaimService(auth);
        }
        public List<IdAndDesc> GetClaimAdjGroupCodes()
        {
            // Task.Run runs the awaited service call on a thread-pool thread, where there is no
            // SynchronizationContext. The continuations after its awaits therefore do not need to
            // resume on the caller's thread, which is blocked on Result. This matters when the
            // caller is a UI or request thread. Every method in this class repeats this same
            // pattern.
            var task = Task.Run(async () => { return await svc.GetClaimAdjGroupCodes(); });
            // Result blocks until the service call finishes. If the call faults or is canceled,
            // the exception arrives wrapped in an AggregateException instead of its original type.
            // Callers that catch specific exception types have to look at InnerException(s).
            return task.Result;
        }
        public List<ClaimAdjReasonCode> GetClaimAdjReasonCodes()
        {
            var task = Task.Run(async () => { return await svc.GetClaimAdjReasonCodes(); });
            return task.Result;
        }
        public List<IdAndDesc> GetPlbAdjReasons()
        {
            var task = Task.Run(async () => { return await svc.GetPlbAdjReasons(); });
            return task.Result;
        }
        /// <summary>
        /// All six values go to the service in the order given. Four of them are bools in a row, so
        /// swapping two at a call site still compiles and shows up only in the stored data. The int
        /// returned is whatever the service's insert yields, passed back unchanged.
        /// </summary>
        public int InsertClaimAdjReasonCode(string Code, string Description, bool ToAdj, bool ToDeductible, bool DeductFromPaid, bool DeductForAllowed)
        {
            var task = Task.Run(async () => { return await svc.InsertClaimAdjReasonCode(Code, Description, ToAdj, ToDeductible, DeductFromPaid, DeductForAllowed); });
            return task.Result;
        }
        /// <summary>
        /// Field and Value are forwarded untouched. The field name is not checked and Value is not
        /// converted, so a value type is boxed at the call site and its runtime type is exactly
        /// what the service receives.
        /// </summary>
        public bool UpdateClaimAdjReasonCodeField(int ID,  string Field, object Value)
        {
            var task = Task.Run(async () => { return await svc.UpdateClaimAdjReasonCodeField( ID, Field, Value); });
            return task.Result;
        }
        public bool DeleteClaimAdjReasonCode(int ID)
        {
            var task = Task.Run(async () => { return await svc.DeleteClaimAdjReasonCode(ID); });
            return task.Result;
        }
        /// <summary>
        /// The int from the service is returned without inspection, so any value the service uses
        /// to signal failure reaches the caller as an ordinary number.
        /// </summary>
        public int CreateBillMaster(string User, int EntityID, int BillTypeID, int EDISetupID)
        {
            var task = Task.Run(async () => { return await svc.CreateBillMaster(User, EntityID, BillTypeID, EDISetupID); });
            return task.Result;
        }
        public int CopyBillMaster(int ID, string User, string FileName, string FileNumber)
        {
            var task = Task.Run(async () => { return await svc.CopyBillMaster(ID, User, FileName, FileNumber); });
            return task.Result;
        }
        public bool UpdateBillMasterBilled(int ID)
        {
            var task = Task.Run(async () => { return await svc.UpdateBillMasterBilled(ID); });
            return task.Result;
        }
        public int CreateClaim(int InvoiceID, int ClmID, int BillToID, int BillTypeID, int BillMasterID, string User)
        {
            var task = Task.Run(async () => { return await svc.CreateClaim(InvoiceID, ClmID, BillToID, BillTypeID, BillMasterID, User); });
            return task.Result;
        }
        /// <summary>
        /// The lambda captures ChgIds and hands the service the same List object, not a copy. The
        /// calling thread is blocked until the call returns, so that thread cannot change the list
        /// meanwhile, but another thread holding the list could.
        /// </summary>
        public int CreateClaimForCharges(int InvoiceID, int ClmID, int BillToID, int BillTypeID, int BillMasterID, string User, List<int> ChgIds)
        {
            var task = Task.Run(async () => { return await svc.CreateClaimForCharges(InvoiceID, ClmID, BillToID, BillTypeID, BillMasterID, User, ChgIds); });
            return task.Result;
        }
        /// <summary>
        /// The whole list goes to the service in one call rather than being looped over here. How
        /// an empty list or a partly failed rollback is handled is therefore decided entirely by
        /// the service, and this wrapper only passes back its bool.
        /// </summary>
        public bool RollbackClaims(string User, List<int> ClaimIds)
        {
            var task = Task.Run(async () => { return await svc.RollbackClaims(User, ClaimIds); });
            return task.Result;
        }
        public bool DeleteClaims(List<int> ClaimIds)
        {
            var task = Task.Run(async () => { return await svc.DeleteClaims(ClaimIds); });
            return task.Result;
        }
        public bool DeleteClaim(int ID)
        {
            var task = Task.Run(async () => { return await svc.DeleteClaim(ID); });
            return task.Result;
        }
        public List<LogEntry> GetClaimHistory(int ClaimID)
        {
            var task = Task.Run(async () => { return await svc.GetClaimHistory(ClaimID); });
            return task.Result;
        }
        public Claim GetClaim(int ID)
        {
            var task = Task.Run(async () => { return await svc.GetClaim(ID); });
            return task.Result;
        }
        /// <summary>
        /// No lookup failure is signaled here. The caller gets exactly the int the service returns,
        /// or the wrapped exception it throws.
        /// </summary>
        public int GetClaimCarrierID(int ClaimID)
        {
            var task = Task.Run(async () => { return await svc.GetClaimCarrierID(ClaimID); });
            return task.Result;
        }
        /// <summary>
        /// A null DateFrom or DateTo is forwarded as null, and this layer applies no default range.
        /// What an open bound means is left to the service, and the same holds for every method
        /// below that takes nullable dates.
        /// </summary>
        public List<Claim> GetPatientClaims(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            var task = Task.Run(async () => { return await svc.GetPatientClaims(PatientID, DateFrom, DateTo); });
            return task.Result;
        }
        public List<Claim> GetPatientClaimsByCarrierGroup(int PatientID, int CarrierGroupID)
        {
            var task = Task.Run(async () => { return await svc.GetPatientClaimsByCarrierGroup(PatientID, CarrierGroupID); });
            return task.Result;
        }
        /// <summary>
        /// PatientID, PatientCaseID and FinCatID are all ints, so swapping them at a call site
        /// still compiles. The argument list matches GetPatientClaimTransByCase, so claims and
        /// their transactions for one case can be fetched with identical filters.
        /// </summary>
        public List<Claim> GetPatientClaimsByCase(int PatientID, int PatientCaseID, int FinCatID, DateTime? DateFrom, DateTime? DateTo)
        {
            var task = Task.Run(async () => { return await svc.GetPatientClaimsByCase(PatientID, PatientCaseID, FinCatID, DateFrom, DateTo); });
            return task.Result;
        }
        public List<Claim> GetCarrierClaims(int CarrierID, DateTime? DateFrom, DateTime? DateTo)
        {
            var task = Task.Run(async () => { return await svc.GetCarrierClaims(CarrierID, DateFrom, DateTo); });
            return task.Result;
        }
        public bool InsertClaimMemo(string User, int ClaimID, string Value)
        {
            var task = Task.Run(async () => { return await svc.InsertClaimMemo(User, ClaimID, Value); });
            return task.Result;
        }
        public List< ClaimTran> GetClaimTrans(int ClaimID)
        {
            var task = Task.Run(async () => { return await svc.GetClaimTrans(ClaimID); });
            return task.Result;
        }
        public List<ClaimTran> GetPatientClaimTrans(int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            var task = Task.Run(async () => { return await svc.GetPatientClaimTrans(PatientID, DateFrom, DateTo); });
            return task.Result;
        }
        public List<ClaimTran> GetPatientClaimTransByCase(int PatientID, int PatientCaseID, int FinCatID, DateTime? DateFrom, DateTime? DateTo)
        {
            var task = Task.Run(async () => { return await svc.GetPatientClaimTransByCase(PatientID, PatientCaseID, FinCatID, DateFrom, DateTo); });
            return task.Result;
        }
        public List<ClaimTran> GetCarrierClaimTrans(int CarrierID, DateTime? DateFrom, DateTime? DateTo)
        {
            var task = Task.Run(async () => { return await svc.GetCarrierClaimTrans(CarrierID, DateFrom, DateTo); });
            return task.Result;
        }
        public List<int> GetChargeClaimIDs(int ChargeID)
        {
            var task = Task.Run(async () => { return await svc.GetChargeClaimIDs(ChargeID); });
            return task.Result;
        }
        public List<BillingClaim> GetClaimsForBilling(int BillMasterID)
        {
            var task = Task.Run(async () => { return await svc.GetClaimsForBilling(BillMasterID); });
            return task.Result;
        }
        public List<int> GetBillDetailList(int BillMasterID)
        {
            var task = Task.Run(async () => { return await svc.GetBillDetailList(BillMasterID); });
            return task.Result;
        }
        public bool DeleteBillMaster(int ID)
        {
            var task = Task.Run(async () => { return await svc.DeleteBillMaster(ID); });
            return task.Result;
        }
        public List<ClaimReport> GetClaimReport(int BillMasterID)
        {
            var task = Task.Run(async () => { return await svc.GetClaimReport(BillMasterID); });
            return task.Result;
        }
        public List<ClaimReportDetail> GetClaimReportDetail(int BillMasterID)
        {
            var task = Task.Run(async () => { return await svc.GetClaimReportDetail(BillMasterID); });
            return task.Result;
        }
        public CodeAndValue GetClaimBox22(int ClaimID)
        {
            var task = Task.Run(async () => { return await svc.GetClaimBox22(ClaimID); });
            return task.Result;
        }
        public bool UpdateBox22(int ClaimID, string Code, string RefNo)
        {
            var task = Task.Run(async () => { return await svc.UpdateBox22(ClaimID, Code, RefNo); });
            return task.Result;
        }
        public EdiSetup GetEdiSetup(int ID)
        {
            var task = Task.Run(async () => { return await svc.GetEdiSetup(ID); });
            return task.Result;
        }
        /// <summary>
        /// The string from the service is returned as is. A null or empty result is not turned into
        /// an error here, so callers writing it to a file have to handle that themselves.
        /// </summary>
        public string GetEdiFileData(int BillMasterID)
        {
            var task = Task.Run(async () => { return await svc.GetEdiFileData(BillMasterID); });
            return task.Result;
        }
        public List<ErnSummary> GetErnSummaryList()
        {
            var task = Task.Run(async () => { return await svc.GetErnSummaryList(); });
            return task.Result;
        }
        /// <summary>
        /// Month and Year are passed as raw ints with no range check. For example, Month 13 or Year
        /// 0 reaches the service exactly as given, and the service decides whether that yields an
        /// empty list or an error.
        /// </summary>
        public List<ErnCheck> GetErnChecks(int Month,int Year)
        {
            var task = Task.Run(async () => { return await svc.GetErnChecks(Month, Year); });
            return task.Result;
        }
        /// <summary>
        /// Each of the four methods taking ErnCheckIDs makes its own service call with the caller's
        /// list. Loading adjustments, claims, transactions and transaction adjustments for one set
        /// of checks therefore means four separate blocking calls, one after another.
        /// </summary>
        public List<ErnCheckAdj> GetErnCheckAdjs(List<int> ErnCheckIDs)
        {
            var task = Task.Run(async () => { return await svc.GetErnCheckAdjs(ErnCheckIDs); });
            return task.Result;
        }
        public List<ErnClaim> GetErnClaims(List<int> ErnCheckIDs)
        {
            var task = Task.Run(async () => { return await svc.GetErnClaims(ErnCheckIDs); });
            return task.Result;
        }
        public List<ErnTran> GetErnTrans(List<int> ErnCheckIDs)
        {
            var task = Task.Run(async () => { return await svc.GetErnTrans(ErnCheckIDs); });
            return task.Result;
        }
        public List<ErnTranAdj> GetErnTranAdjs(List<int> ErnCheckIDs)
        {
            var task = Task.Run(async () => { return await svc.GetErnTranAdjs(ErnCheckIDs); });
            return task.Result;
        }
        public bool DeleteErnFile(int ID)
        {
            var task = Task.Run(async () => { return await svc.DeleteErnFile(ID); });
            return task.Result;
        }
        public bool UpdateErnCheckCarrierGroupID(int ErnCheckID, int CarrierGroupID)
        {
            var task = Task.Run(async () => { return await svc.UpdateErnCheckCarrierGroupID(ErnCheckID, CarrierGroupID); });
            return task.Result;
        }
        public bool UpdateErnTran(int ID, int ChargeID, int ClaimID)
        {
            var task = Task.Run(async () => { return await svc.UpdateErnTran(ID, ChargeID, ClaimID); });
            return task.Result;
        }
        public bool ResetErnTranChargeID(int ErnClaimID)
        {
            var task = Task.Run(async () => { return await svc.ResetErnTranChargeID(ErnClaimID); });
            return task.Result;
        }
        public bool UpdateErnTranChargeID(int ID,  int ChargeID)
        {
            var task = Task.Run(async () => { return await svc.UpdateErnTranChargeID(ID, ChargeID); });
            return task.Result;
        }
        public bool UpdateErnCheckAdjNotes(int ID,  string Notes)
        {
            var task = Task.Run(async () => { return await svc.UpdateErnCheckAdjNotes(ID, Notes); });
            return task.Result;
        }
        public bool UpdateErnCheckAdjPatientID(int ID, int PatientID)
        {
            var task = Task.Run(async () => { return await svc.UpdateErnCheckAdjPatientID(ID, PatientID); });
            return task.Result;
        }
        /// <summary>
        /// Ignoring a claim records a Reason string, while UpdateErnClaimUnignore takes only the
        /// ID. Any stored reason is then handled by the service, not by this class.
        /// </summary>
        public bool UpdateErnClaimIgnored(int ID, string Reason)
        {
            var task = Task.Run(async () => { return await svc.UpdateErnClaimIgnored(ID, Reason); });
            return task.Result;
        }
        public bool UpdateErnCheckIgnored(int ID, string Reason)
        {
            var task = Task.Run(async () => { return await svc.UpdateErnCheckIgnored(ID, Reason); });
            return task.Result;
        }
        public bool UpdateErnClaimUnignore(int ID)
        {
            var task = Task.Run(async () => { return await svc.UpdateErnClaimUnignore(ID); });
            return task.Result;
        }
        public bool UpdateErnClaimCarrierID(int ID, int CarrierID)
        {
            var task = Task.Run(async () => { return await svc.UpdateErnClaimCarrierID(ID, CarrierID); });
            return task.Result;
        }
        public bool UpdateErnClaimClaimID(int ID, int ClaimID)
        {
            var task = Task.Run(async () => { return await svc.UpdateErnClaimClaimID(ID, ClaimID); });
            return task.Result;
        }
        public List<GetErnCarrierResult> GetErnCarrierList(int ErnCheckID)
        {
            var task = Task.Run(async () => { return await svc.GetErnCarrierList(ErnCheckID); });
            return task.Result;
        }
        /// <summary>
        /// The ClaimIDs list is forwarded in one call. Any ordering of the returned records, or any
        /// match to the input order, comes from the service.
        /// </summary>
        public List<NYWC> GetNYWCsForClaims(List<int> ClaimIDs)
        {
            var task = Task.Run(async () => { return await svc.GetNYWCsForClaims(ClaimIDs); });
            return task.Result;
        }
        public List<NYWCRaw> GetNYWCs(int PatientFinCatID)
        {
            var task = Task.Run(async () => { return await svc.GetNYWCs(PatientFinCatID); });
            return task.Result;
        }
        public List<NYWCRaw> GetNYWC2s(int PatientFinCatID)
        {
            var task = Task.Run(async () => { return await svc.GetNYWC2s(PatientFinCatID); });
            return task.Result;
        }
        public int GetClaimNYWCFileCount(int ClaimID)
        {
            var task = Task.Run(async () => { return await svc.GetClaimNYWCFileCount(ClaimID); });
            return task.Result;
        }
        public List<NYWCCharge> GetNYWCCharges(int PatientFinCatID, int ClaimID)
        {
            var task = Task.Run(async () => { return await svc.GetNYWCCharges(PatientFinCatID, ClaimID); });
            return task.Result;
        }
        /// <summary>
        /// ExcludeHidden defaults to true, so GetNYWCFields() is the same as GetNYWCFields(true).
        /// C# compiles the default into each call site, so changing it here only takes effect in
        /// callers once they are recompiled. The other NYWC and NYPI field lists use the same
        /// default.
        /// </summary>
        public List<NYWCField> GetNYWCFields(bool ExcludeHidden = true)
        {
            var task = Task.Run(async () => { return await svc.GetNYWCFields( ExcludeHidden); });
            return task.Result;
        }
        public List<NYWCField> GetNYWCField1s(bool ExcludeHidden = true)
        {
            var task = Task.Run(async () => { return await svc.GetNYWCField1s(ExcludeHidden); });
            return task.Result;
        }
        public List<NYWCField> GetNYWCField2s(bool ExcludeHidden = true)
        {
            var task = Task.Run(async () => { return await svc.GetNYWCField2s( ExcludeHidden); });
            return task.Result;
        }
        public List<NYPI> GetNYPIs(int PatientFinCatID)
        {
            var task = Task.Run(async () => { return await svc.GetNYPIs(PatientFinCatID); });
            return task.Result;
        }
        public List<NYWCField> GetNYPIFields(bool ExcludeHidden = true)
        {
            var task = Task.Run(async () => { return await svc.GetNYPIFields(ExcludeHidden); });
            return task.Result;
        }
        /// <summary>
        /// Whatever string the service returns, including null, reaches the caller unchanged.
        /// </summary>
        public string GetNYWCFile(int ID)
        {
            var task = Task.Run(async () => { return await svc.GetNYWCFile(ID); });
            return task.Result;
        }
        public string GetNYWCFileByClaimID(int ClaimID)
        {
            var task = Task.Run(async () => { return await svc.GetNYWCFileByClaimID(ClaimID); });
            return task.Result;
        }
        /// <summary>
        /// UpdateNYWC and UpdateNYWC2 take identical arguments and differ only in which service
        /// method they call. Calling the wrong one compiles and runs without any complaint from
        /// this layer.
        /// </summary>
        public bool UpdateNYWC(int PatientFinCatID, int NYWCFieldID, string Data)
        {
            var task = Task.Run(async () => { return await svc.UpdateNYWC(PatientFinCatID, NYWCFieldID, Data); });
            return task.Result;
        }
        public bool UpdateNYWC2(int PatientFinCatID, int NYWCFieldID, string Data)
        {
            var task = Task.Run(async () => { return await svc.UpdateNYWC2(PatientFinCatID, NYWCFieldID, Data); });
            return task.Result;
        }
        public bool UpdateNYPI(int PatientFinCatID, int NYPIFieldID, string Data)
        {
            var task = Task.Run(async () => { return await svc.UpdateNYPI(PatientFinCatID, NYPIFieldID, Data); });
            return task.Result;
        }
        public bool InsertClaimNywcFile(int ClaimID,string NywcFile,string FileType)
        {
            var task = Task.Run(async () => { return await svc.InsertClaimNywcFile(ClaimID, NywcFile, FileType); });
            return task.Result;
        }
        /// <summary>
        /// All ClaimIDs go to the service in a single call, and the list it returns is passed back
        /// without reordering or filtering.
        /// </summary>
        public List<HCFA> GetHCFAs(List<int> ClaimIDs)
        {
            var task = Task.Run(async () => { return await svc.GetHCFAs(ClaimIDs); });
            return task.Result;
        }
        /// <summary>
        /// Public half of the standard dispose pattern. It releases svc through Dispose(true) and
        /// then tells the garbage collector that this object needs no finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The disposing flag is not consulted, so svc is disposed whatever value is passed. A
        /// subclass that overrides this method must call the base version, or svc is never
        /// released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // svc is readonly, so it stays set after disposal rather than being cleared here.
            if (svc != null) svc.Dispose();
        }
    }
}
