/*
 * Exposes patient insurance operations (temporary insurance records, patient insurance,
 * authorizations, coverage and copays) as blocking calls over an InsuranceService built from the
 * caller's UserAuth. Almost every public method forwards its arguments unchanged to the same-named
 * service method inside Task.Run and blocks on Result, so callers get a plain value rather than a
 * task. The model-based InsertPatientAuth and UpdatePatientAuth overloads turn nullable dates into
 * strings and then reuse the string-based overloads. CopayDesc formats copay terms locally without
 * the service. Dispose releases the one shared service instance.
 */
using CydeVo.QueryObj;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo
{
    public class InsuranceBp : IDisposable
    {
        /// <summary>
        /// Shared by every forwarding method and released in Dispose. It is assigned only by the
        /// UserAuth constructor and stays null otherwise.
        /// </summary>
        readonly InsuranceService svc;

        /// <summary>
        /// Leaves svc null. Any forwarding method called on an instance built this way dereferences
        /// null inside its task, and that surfaces from Result as an AggregateException. Dispose
        /// tolerates this case.
        /// </summary>
        public InsuranceBp()
        {
        }

        /// <summary>
        /// The UserAuth is passed once to the service here, so every later call on this instance
        /// runs under the same auth.
        /// </summary>
        public InsuranceBp(Model.UserAuth auth)
        {
            svc = new InsuranceService(auth);
        }

        public List<Model.PatientInsTemp> GetPatientInsTempForPatient(int ID)
        {
            // Task.Run starts the service call on a thread-pool thread rather than on the caller's
            // synchronization context. Result then blocks the caller until it finishes, and any
            // exception reaches the caller wrapped in an AggregateException. The other forwarding
            // methods follow the same pattern.
            return Task.Run(() => svc.GetPatientInsTempForPatient(ID)).Result;
        }

        public List<Model.PatientInsTemp> GetPatientInsTempForNewPatient(int ID)
        {
            return Task.Run(() => svc.GetPatientInsTempForNewPatient(ID)).Result;
        }

        public Model.PatientInsTemp GetPatientInsTemp(int ID)
        {
            return Task.Run(() => svc.GetPatientInsTemp(ID)).Result;
        }

        public Model.PatientInsTemp PatientInsTemp(Model.PatientInsTemp m)
        {
            return Task.Run(() => svc.PatientInsTemp(m)).Result;
        }

        /// <summary>
        /// The column is chosen by the Field string and the new data arrives as an untyped object.
        /// Both go to the service unchanged, so any checking of the name or the value's type is
        /// left to the service.
        /// </summary>
        public bool UpdatePatientInsTempField(int ID, string Field, object Value)
        {
            return Task.Run(() => svc.UpdatePatientInsTempField(ID, Field, Value)).Result;
        }

        public bool UpdatePatientInsTempPatientInsID(int ID, int PatientInsID)
        {
            return Task.Run(() => svc.UpdatePatientInsTempPatientInsID(ID, PatientInsID)).Result;
        }

        public bool DeletePatientInsTemp(int ID)
        {
            return Task.Run(() => svc.DeletePatientInsTemp(ID)).Result;
        }

        public Model.PatientIns GetPatientIns(int ID)
        {
            return Task.Run(() => svc.GetPatientIns(ID)).Result;
        }

        public List<Model.PatientIns> GetPatientInsList(int PatientID)
        {
            return Task.Run(() => svc.GetPatientInsList(PatientID)).Result;
        }

        public List<Model.PatientInsListItem> GetPatientInsListItems(int PatientID)
        {
            return Task.Run(() => svc.GetPatientInsListItems(PatientID)).Result;
        }

        public List<Model.PatientFinCatIns> GetPatientFinCatInsList(int PatientFinCatID)
        {
            return Task.Run(() => svc.GetPatientFinCatInsList(PatientFinCatID)).Result;
        }

        public bool UpdatePatientFinCatIns(int PatientFinCatID, List<Model.PatientFinCatIns> InsList)
        {
            return Task.Run(() => svc.UpdatePatientFinCatIns(PatientFinCatID, InsList)).Result;
        }

        public Model.PatientIns CreatePatientIns(int PatientID, int CarrierID, bool Active, string User)
        {
            return Task.Run(() => svc.CreatePatientIns(PatientID, CarrierID, Active, User)).Result;
        }

        public Model.PatientIns InsertPatientInsFromTemp(int ID)
        {
            return Task.Run(() => svc.InsertPatientInsFromTemp(ID)).Result;
        }

        public Model.PatientIns CopyPatientIns(int ID, DateTime EffDate, string User)
        {
            return Task.Run(() => svc.CopyPatientIns(ID, EffDate, User)).Result;
        }

        /// <summary>
        /// Same field-by-name pattern as UpdatePatientInsTempField, applied to a patient insurance
        /// record instead of a temporary one.
        /// </summary>
        public bool UpdatePatientInsField(int ID, string Field, object Value)
        {
            return Task.Run(() => svc.UpdatePatientInsField(ID, Field, Value)).Result;
        }

        public Model.PatientIns UpdatePatientInsDemographics(int ID, string FirstName, string LastName, string MI, string Address, string City, string State, string Zip, string Phone, DateTime? DOB, string Sex)
        {
            return Task.Run(() => svc.UpdatePatientInsDemographics(ID, FirstName, LastName, MI, Address, City, State, Zip, Phone, DOB, Sex)).Result;
        }

        public bool UpdatePatientInsCarrierID(int PatientInsID, int CarrierID)
        {
            return Task.Run(() => svc.UpdatePatientInsCarrierID(PatientInsID, CarrierID)).Result;
        }

        public int GetPatientInsCarrierCount(int CarrierID)
        {
            return Task.Run(() => svc.GetPatientInsCarrierCount(CarrierID)).Result;
        }

        /// <summary>
        /// Passes both carrier IDs straight through. GetPatientInsCarrierCount can be called first
        /// to see how many records refer to the old ID.
        /// </summary>
        public bool UpdatePatientInsCarrierIDAll(int OldID, int NewID)
        {
            return Task.Run(() => svc.UpdatePatientInsCarrierIDAll(OldID, NewID)).Result;
        }

        public List<Model.CarrierCoverage> GetPatientInsCoverageList(int PatientInsID, bool FilterPt)
        {
            return Task.Run(() => svc.GetPatientInsCoverageList(PatientInsID, FilterPt)).Result;
        }

        public List<Model.PatientAuth> GetPatientInsAuthList(int PatientInsID)
        {
            return Task.Run(() => svc.GetPatientInsAuthList(PatientInsID)).Result;
        }

        public List<IdAndDesc> GetInsuranceCoverageDetail(int PatientInsID)
        {
            return Task.Run(() => svc.GetInsuranceCoverageDetail(PatientInsID)).Result;
        }

        public List<Model.PatientAuth> GetPatientCaseAuthList(int PatientCaseID)
        {
            return Task.Run(() => svc.GetPatientCaseAuthList(PatientCaseID)).Result;
        }

        public List<Model.PatientAuth> GetPatientAuthList(int PatientID)
        {
            return Task.Run(() => svc.GetPatientAuthList(PatientID)).Result;
        }

        public Model.PatientAuth GetPatientAuth(int ID)
        {
            return Task.Run(() => svc.GetPatientAuth(ID)).Result;
        }

        public bool UpdatePatientInsCoverage(int PatientInsID, int CarrierCoverageDefaultID, string Value)
        {
            return Task.Run(() => svc.UpdatePatientInsCoverage(PatientInsID, CarrierCoverageDefaultID, Value)).Result;
        }

        public int InsertPatientAuth(int PatientCaseID, int PatientInsID, string User, string AuthDate, string SpokeTo, string AuthNo, bool DC, bool PT, string DaysOrEpisodes, int Units, string StartDate, string ExpDate, string ReferringMDName, string ReferringMDNum, string Notes)
        {
            return Task.Run(() => svc.InsertPatientAuth(PatientCaseID, PatientInsID, User, AuthDate, SpokeTo, AuthNo, DC, PT, DaysOrEpisodes, Units, StartDate, ExpDate, ReferringMDName, ReferringMDNum, Notes)).Result;
        }

        /// <summary>
        /// Model-based overload that delegates to the string-based InsertPatientAuth, so both paths
        /// reach the service through the same call.
        /// </summary>
        public int InsertPatientAuth(Model.PatientAuth auth)
        {
            // A missing date becomes an empty string instead of null. A present date becomes
            // ToShortDateString, which follows the current culture, so the text the service
            // receives depends on the thread's culture settings.
            var adate = auth.AuthDate.HasValue ? auth.AuthDate.Value.ToShortDateString() : "";
            var sdate = auth.StartDate.HasValue ? auth.StartDate.Value.ToShortDateString() : "";
            var edate = auth.ExpDate.HasValue ? auth.ExpDate.Value.ToShortDateString() : "";
            return InsertPatientAuth(auth.PatientCaseID, auth.PatientInsID, auth.User, adate, auth.SpokeTo, auth.AuthNo, auth.DC, auth.PT, auth.DaysOrEpisodes, auth.Units, sdate, edate, auth.ReferringMDName, auth.ReferringMDNum, auth.Notes);
        }

        public bool UpdatePatientAuth(int ID, string AuthDate, string SpokeTo, string AuthNo, bool DC, bool PT, string DaysOrEpisodes, int Units, string StartDate, string ExpDate, string ReferringMDName, string ReferringMDNum, string Notes)
        {
            return Task.Run(() => svc.UpdatePatientAuth(ID, AuthDate, SpokeTo, AuthNo, DC, PT, DaysOrEpisodes, Units, StartDate, ExpDate, ReferringMDName, ReferringMDNum, Notes)).Result;
        }

        /// <summary>
        /// Delegates to the string-based overload and discards its bool result, so the caller
        /// cannot see whether the update succeeded.
        /// </summary>
        public void UpdatePatientAuth(Model.PatientAuth auth)
        {
            var adate = auth.AuthDate.HasValue ? auth.AuthDate.Value.ToShortDateString() : "";
            var sdate = auth.StartDate.HasValue ? auth.StartDate.Value.ToShortDateString() : "";
            var edate = auth.ExpDate.HasValue ? auth.ExpDate.Value.ToShortDateString() : "";
            UpdatePatientAuth(auth.ID, adate, auth.SpokeTo, auth.AuthNo, auth.DC, auth.PT, auth.DaysOrEpisodes, auth.Units, sdate, edate, auth.ReferringMDName, auth.ReferringMDNum, auth.Notes);
        }

        public bool DeletePatientAuth(int ID)
        {
            return Task.Run(() => svc.DeletePatientAuth(ID)).Result;
        }

        public bool DeletePatientIns(int ID)
        {
            return Task.Run(() => svc.DeletePatientIns(ID)).Result;
        }

        public int GetPatientInsID(int PatientID, int CarrierID, bool ActiveOnly)
        {
            return Task.Run(() => svc.GetPatientInsID(PatientID, CarrierID, ActiveOnly)).Result;
        }

        public List<Model.PatientInsLess> GetPatientInsIDs(List<int> PatientIDs)
        {
            return Task.Run(() => svc.GetPatientInsIDs(PatientIDs)).Result;
        }

        public int GetCoverageSourceID(int CarePlanTypeID, int PatientInsID, int CarrierID)
        {
            return Task.Run(() => svc.GetCoverageSourceID(CarePlanTypeID, PatientInsID, CarrierID)).Result;
        }

        /// <summary>
        /// Builds one labelled copay term from a flat amount and a coinsurance percent. Example:
        /// copay 20, coins 10 and label "DC" give "DC: " plus 20 in the current culture's currency
        /// format, then "+10%".
        /// </summary>
        private string CopayEval(decimal copay, int coins, string label)
        {
            // Only positive values count. A zero or negative copay or percent is treated as
            // absent, so these checks go from both terms, to copay alone, to coinsurance alone.
            if (copay > 0 && coins > 0)
                return label + ": " + copay.ToString("c") + "+" + coins.ToString() + "%";
            if (copay > 0)
                return label + ": " + copay.ToString("c");
            if (coins > 0)
                return label + ": " + coins.ToString() + "%";
            // Returned when neither value is positive, so a category with no copay terms still
            // yields an entry in CopayDesc's list.
            return "";
        }

        /// <summary>
        /// Always builds exactly three parts, in the order DC, PT, Exam, even when some are empty
        /// strings.
        /// </summary>
        public string CopayDesc(decimal CopayDc, int CoInsDc, decimal CopayPt, int CoInsPt, decimal CopayExam, int CoInsExam)
        {
            List<string> Parts = new List<string>
            {
                CopayEval(CopayDc, CoInsDc, "DC"),
                CopayEval(CopayPt, CoInsPt, "PT"),
                CopayEval(CopayExam, CoInsExam, "Exam")
            };
            // Joining the parts is left to the AddCommas extension, called with false and 0, so
            // how empty parts and separators are handled depends on that extension.
            return Parts.AddCommas(false, 0);
        }

        /// <summary>
        /// Copies every argument into one CalcCopayQueryObj, so the service receives a single
        /// request object. The transaction list itself is handed over, not a copy.
        /// </summary>
        public List<Model.Tran> CalcCopay(List<Model.Tran> TranList, decimal CopayDc, int CoInsDc, decimal CopayPt, int CoInsPt, decimal CopayExam, int CoInsExam, bool CopayPerAfterAmt, bool CopayPerOnAllowed, bool AutoDistribPercOnAllowed, bool CombineDcPt, bool CombineDcExam)
        {
            var m = new CalcCopayQueryObj
            {
                TranList = TranList,
                CopayDc = CopayDc,
                CoInsDc = CoInsDc,
                CopayPt = CopayPt,
                CoInsPt = CoInsPt,
                CopayExam = CopayExam,
                CoInsExam = CoInsExam,
                CopayPerAfterAmt = CopayPerAfterAmt,
                CopayPerOnAllowed = CopayPerOnAllowed,
                AutoDistribPercOnAllowed = AutoDistribPercOnAllowed,
                CombineDcPt = CombineDcPt,
                CombineDcExam = CombineDcExam
            };
            // The service's result is returned as-is. Whether it is the same list that was passed
            // in or a new one is decided by the service.
            return Task.Run(() => svc.CalcCopay(m)).Result;
        }

        // IDisposable Support
        protected virtual void Dispose(bool disposing)
        {
            // The null check covers instances made with the parameterless constructor, which never
            // create a service.
            if (svc != null)
                svc.Dispose();
        }

        public void Dispose()
        {
            // Calling SuppressFinalize after the service is released tells the garbage collector
            // not to run a finalizer for this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
