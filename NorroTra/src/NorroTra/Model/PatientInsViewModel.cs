/*
 * Wraps a PatientIns record for editing: public properties read from the wrapped object, settable
 * ones also write to it, and GetData copies them into a fresh PatientIns. The Update methods write
 * a change to the database through InsuranceBp first and only then mirror it into the wrapped
 * object. Most of them report failures through Methods.DisplayMsg. Carrier coverage entries and
 * authorizations are loaded lazily into private lists on first use, and the coverage and
 * authorization write methods also change those lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Model
{
    public class PatientInsViewModel : IPatientInsViewModel
    {
        /// <summary>
        /// Sets every settable public string property to an empty string, reflecting over this
        /// type's own properties. PatientIns starts as a new empty object, so the setters write
        /// into it; read-only string properties are skipped.
        /// </summary>
        public PatientInsViewModel()
        {
            PatientIns = new PatientIns();
            foreach (var p in GetType().GetProperties())
            {
                if (p.PropertyType.Name == "String" && p.CanWrite)
                {
                    p.SetValue(this, "");
                }
            }
        }
        /// <summary>
        /// Wraps obj without copying, so setters change the caller's object. A null obj makes every
        /// forwarding property throw on access.
        /// </summary>
        public PatientInsViewModel(PatientIns obj)
        {
            PatientIns = obj;
        }

        /// <summary>
        /// Only settable PatientIns properties are filled, and only from public properties here
        /// with the exact same name. PatientIns properties with no public counterpart keep the
        /// defaults of a new object, and the result is a separate instance, not the wrapped one.
        /// </summary>
        public PatientIns GetData()
        {
            var pi = new PatientIns();
            foreach (var p in pi.GetType().GetProperties().Where(x => x.SetMethod != null))
            {
                var pr = GetType().GetProperties().Where(a => a.Name == p.Name);
                if (pr.Any())
                {
                    p.SetValue(pi, pr.First().GetValue(this));
                }
            }
            return pi;
        }

        /// <summary>
        /// Read on every use, so a change to Constants.TheUser applies to the next database call.
        /// </summary>
        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        /// <summary>
        /// Private, so the reflection loops in the constructor and GetData, which see public
        /// properties only, never touch it or the two lists below.
        /// </summary>
        private PatientIns PatientIns { get; set; }
        private List<CarrierCoverage> Coverage { get; set; }
        private List<PatientAuth> Authorizations { get; set; }

        /// <summary>
        /// The key every database write below is made against; there is no setter for it here.
        /// </summary>
        public int ID { get { return PatientIns.ID; } }
        public int PatientID { get { return PatientIns.PatientID; } }
        public int CarrierID
        {
            get { return PatientIns.CarrierID; }
            set { PatientIns.CarrierID = value; }
        }
        public string CarrierCode { get { return PatientIns.CarrierCode; } }
        public string Carrier { get { return PatientIns.Carrier; } }
        public string CarrierDesc { get { return PatientIns.CarrierDesc; } }
        public string PayerID { get { return PatientIns.PayerID; } }
        public bool Active { get { return PatientIns.Active; } }
        public int RelID
        {
            get { return PatientIns.RelID; }
            set { PatientIns.RelID = value; }
        }
        public string IDNum
        {
            get { return PatientIns.IDNum; }
            set { PatientIns.IDNum = value; }
        }
        public string LastName
        {
            get { return PatientIns.LastName; }
            set { PatientIns.LastName = value; }
        }
        public string FirstName
        {
            get { return PatientIns.FirstName; }
            set { PatientIns.FirstName = value; }
        }
        public string MI
        {
            get { return PatientIns.MI; }
            set { PatientIns.MI = value; }
        }
        public string Suffix { get { return PatientIns.Suffix; } }
        public string Address
        {
            get { return PatientIns.Address; }
            set { PatientIns.Address = value; }
        }
        public string Address2 { get { return PatientIns.Address2; } }
        public string City
        {
            get { return PatientIns.City; }
            set { PatientIns.City = value; }
        }
        public string State
        {
            get { return PatientIns.State; }
            set { PatientIns.State = value; }
        }
        public string Zip
        {
            get { return PatientIns.Zip; }
            set { PatientIns.Zip = value; }
        }
        public string Phone
        {
            get { return PatientIns.Phone; }
            set { PatientIns.Phone = value; }
        }
        public string GroupNo
        {
            get { return PatientIns.GroupNo; }
            set { PatientIns.GroupNo = value; }
        }
        public DateTime? DOB
        {
            get { return PatientIns.DOB; }
            set { PatientIns.DOB = value; }
        }
        public string Sex
        {
            get { return PatientIns.Sex; }
            set { PatientIns.Sex = value; }
        }
        public string EmpName
        {
            get { return PatientIns.EmpName; }
            set { PatientIns.EmpName = value; }
        }
        public string EmpLoc
        {
            get { return PatientIns.EmpLoc; }
            set { PatientIns.EmpLoc = value; }
        }
        public string EmpPhone
        {
            get { return PatientIns.EmpPhone; }
            set { PatientIns.EmpPhone = value; }
        }
        public string GroupName
        {
            get { return PatientIns.GroupName; }
            set { PatientIns.GroupName = value; }
        }
        public bool AcceptAssign
        {
            get { return PatientIns.AcceptAssign; }
            set { PatientIns.AcceptAssign = value; }
        }
        public string LocalUse
        {
            get { return PatientIns.LocalUse; }
            set { PatientIns.LocalUse = value; }
        }
        public DateTime? EffDate
        {
            get { return PatientIns.EffDate; }
            set { PatientIns.EffDate = value; }
        }
        public DateTime? ExpDate
        {
            get { return PatientIns.ExpDate; }
            set { PatientIns.ExpDate = value; }
        }
        public int MedicareInsTypeID
        {
            get { return PatientIns.MedicareInsTypeID; }
            set { PatientIns.MedicareInsTypeID = value; }
        }
        public bool TrueSecondary
        {
            get { return PatientIns.TrueSecondary; }
            set { PatientIns.TrueSecondary = value; }
        }

        public bool NonNetwork { get { return PatientIns.NonNetwork; } }
        public decimal CopayDC { get { return PatientIns.CopayDC; } }
        public int CoInsDC { get { return PatientIns.CoInsDC; } }
        public decimal CopayPT { get { return PatientIns.CopayPT; } }
        public int CoInsPT { get { return PatientIns.CoInsPT; } }
        public decimal CopayExam { get { return PatientIns.CopayExam; } }
        public int CoInsExam { get { return PatientIns.CoInsExam; } }
        public bool CopayPerAfterAmt { get { return PatientIns.CopayPerAfterAmt; } }
        public bool CombineDcPt { get { return PatientIns.CombineDcPt; } }
        public bool CombineDcExam { get { return PatientIns.CombineDcExam; } }
        /// <summary>
        /// Unlike the properties above, this is stored on the view model itself, not in PatientIns.
        /// </summary>
        public bool SetInactive { get; set; }

        /// <summary>
        /// Looks up a PatientIns property by case-insensitive name. It returns null both when no
        /// property matches and when the matching property holds null.
        /// </summary>
        private object GetFieldValue(string code)
        {
            var pr = PatientIns.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
            if (pr.Any())
            {
                return pr.First().GetValue(PatientIns);
            }
            return null;
        }

        public bool UpdateField(string code, object value)
        {
            try
            {
                // A null value is refused before any write, so this method cannot clear a field;
                // UpdateDateField handles null dates.
                if (value == null) return false;
                if (GetFieldValue(code) == value) return false;

                // The database is written before the in-memory copy. If the write throws, the
                // catch reports it and the wrapped object keeps its old value.
                using (var ibp = new InsuranceBp(TheUser.ConnectionString))
                {
                    ibp.UpdatePatientInsField(ID, code, value);
                }
                // If code names no PatientIns property, the database write still stands and true
                // is returned. If the value's type does not fit the property, SetValue throws
                // after the write and the method returns false.
                var pr = PatientIns.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
                if (pr.Any())
                {
                    pr.First().SetValue(PatientIns, value);
                }
                return true;
            }
            catch (Exception e)
            {
                Methods.DisplayMsg(string.Format("{0}\r\n{1}",
                    "PatientInsViewModel.UpdateField: " + code, e.Message), "Error Updating Data", true);
            }
            return false;
        }
        public bool UpdateDateField(string code, DateTime? value)
        {
            try
            {
                // The cast throws InvalidCastException when code names a property holding a
                // non-null value of another type; the catch then reports it and returns false.
                var oldValue = (DateTime?)GetFieldValue(code);
                // Equal only when both are null or both hold the same date and time, so a change
                // in time of day alone counts as a change.
                if (oldValue == value)
                    return false;

                using (var ibp = new InsuranceBp(TheUser.ConnectionString))
                {
                    // A null date is sent as the text NULL; otherwise only the date part is sent,
                    // in the current culture's short date format. The wrapped object below
                    // receives value unchanged, time of day included.
                    ibp.UpdatePatientInsField(ID, code, value == null ? "NULL" : value.Value.Date.ToShortDateString());
                }
                var pr = PatientIns.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
                if (pr.Any())
                {
                    pr.First().SetValue(PatientIns, value);
                }
                return true;
            }
            catch (Exception e)
            {
                Methods.DisplayMsg(string.Format("{0}\r\n{1}",
                    "PatientInsViewModel.UpdateDateField: " + code, e.Message), "Error Updating Data", true);
            }
            return false;
        }
        /// <summary>
        /// The parameters shadow the same-named properties, which is why the assignments go through
        /// PatientIns explicitly. There is no change check and no try/catch: the database is always
        /// written, an exception reaches the caller with the wrapped object unchanged, and true is
        /// the only return value.
        /// </summary>
        public bool UpdateDemographics(string FirstName, string LastName, string MI, string Address, string City, string State, string Zip, string Phone, DateTime? DOB, string Sex)
        {
            using (var ibp = new InsuranceBp(TheUser.ConnectionString))
            {
                ibp.UpdatePatientInsDemographics(ID, FirstName, LastName, MI, Address, City, State, Zip, Phone, DOB, Sex);
            }
            PatientIns.FirstName = FirstName;
            PatientIns.LastName = LastName;
            PatientIns.MI = MI;
            PatientIns.Address = Address;
            PatientIns.City = City;
            PatientIns.State = State;
            PatientIns.Zip = Zip;
            PatientIns.Phone = Phone;
            PatientIns.DOB = DOB;
            PatientIns.Sex = Sex;
            return true;
        }

        /// <summary>
        /// A list obtained earlier from GetCoverage is emptied by Clear. Coverage itself then
        /// becomes the new list returned by the database call, which receives the facility's
        /// PcpCarePlan setting.
        /// </summary>
        public void LoadCoverage()
        {
            if (Coverage == null)
            {
                Coverage = new List<CarrierCoverage>();
            }
            else
            {
                Coverage.Clear();
            }
            using (var ibp = new InsuranceBp(Constants.TheUser.ConnectionString))
            {
                Coverage = ibp.GetPatientInsCoverageList(ID, Constants.TheUser.Location.CheckFacilitySetting("PcpCarePlan"));
            }
        }
        /// <summary>
        /// Loads only on the first call; later calls return the cached list until LoadCoverage runs
        /// again.
        /// </summary>
        public List<CarrierCoverage> GetCoverage()
        {
            if (Coverage == null)
            {
                LoadCoverage();
            }
            return Coverage;
        }
        public CarrierCoverage GetCarrierCoverage(string code)
        {
            if (Coverage == null)
            {
                LoadCoverage();
            }
            // Compares each entry's Code with IsEqual and returns the first hit, or null when
            // nothing matches.
            var cov = Coverage.Where(x => x.Code.IsEqual(code));
            if (cov.Any())
            {
                return cov.First();
            }
            return null;
        }
        public CopayInfo GetCopayInfo()
        {
            var theInfo = new CopayInfo
            {
                CopayDC = CopayDC,
                CoInsDC = CoInsDC,
                CopayPT = CopayPT,
                CoInsPT = CoInsPT,
                CopayExam = CopayExam,
                CoInsExam = CoInsExam
            };
            // This InsuranceBp is created without the user's connection string, unlike the other
            // calls here; it builds Description from the six copay and coinsurance values.
            using (var ibp = new InsuranceBp())
            {
                theInfo.Description = ibp.CopayDesc(CopayDC, CoInsDC, CopayPT, CoInsPT, CopayExam, CoInsExam);
            }
            return theInfo;
        }
        public bool CopayPerOnAllowed
        {
            get
            {
                var x = GetCarrierCoverage("CopayPerOnAllowed");
                // A missing entry or empty Value gives false. Otherwise Convert.ToBoolean parses
                // the text: "True" or "false" in any letter case works, but text such as "1"
                // throws FormatException to the caller.
                return x != null && x.Value.Length > 0 ? Convert.ToBoolean(x.Value) : false;
            }
        }
        public bool OverMaxDollPatResp
        {
            get
            {
                var x = GetCarrierCoverage("OverMaxDollPatResp");
                return x != null && x.Value.Length > 0 ? Convert.ToBoolean(x.Value) : false;
            }
        }

        public void UpdateCoverage(int CarrierCoverageDefaultID, string Value)
        {
            try
            {
                // cov is a deferred query, so each Any and First call re-scans the cached list.
                // The early return skips the database write when the cached value already equals
                // Value.
                var cov = GetCoverage().Where(x => x.CarrierCoverageDefaultID == CarrierCoverageDefaultID);
                if (cov.Any())
                {
                    if (cov.First().Value == Value)
                    {
                        return;
                    }
                }
                using (var ibp = new InsuranceBp(TheUser.ConnectionString))
                {
                    ibp.UpdatePatientInsCoverage(ID, CarrierCoverageDefaultID, Value);
                }
                // With no cached entry for this default ID, the database is still written but
                // nothing is added to the cached list until LoadCoverage runs.
                if (cov.Any())
                {
                    cov.First().Value = Value;
                }
            }
            catch (Exception e)
            {
                Methods.DisplayMsg(string.Format("{0}\r\n{1}",
                    "PatientInsViewModel.UpdateCoverage", e.Message), "Error Updating Data", true);
            }
        }

        /// <summary>
        /// Unlike LoadCoverage, this keeps one list object and clears and refills it, so a list
        /// returned earlier by GetAuthorizations shows the reloaded rows.
        /// </summary>
        public void LoadAuthorizations()
        {
            if (Authorizations == null)
            {
                Authorizations = new List<PatientAuth>();
            }
            else
            {
                Authorizations.Clear();
            }
            using (var ibp = new InsuranceBp(TheUser.ConnectionString))
            {
                Authorizations.AddRange(ibp.GetPatientInsAuthList(ID));
            }
        }
        public List<PatientAuth> GetAuthorizations()
        {
            if (Authorizations == null)
            {
                LoadAuthorizations();
            }
            return Authorizations;
        }
        /// <summary>
        /// The parameter ID shadows the ID property, so the filter compares authorization IDs with
        /// the argument, not with this record's ID.
        /// </summary>
        public PatientAuth GetAuthorization(int ID)
        {
            var auths = GetAuthorizations().Where(x => x.ID == ID);
            if (auths.Any())
            {
                return auths.First();
            }
            return null;
        }
        /// <summary>
        /// The database supplies the new ID, which is written into auth before auth is added to the
        /// list; the list is loaded first if it has not been loaded yet.
        /// </summary>
        public int InsertAuthorization(PatientAuth auth)
        {
            using (var ibp = new InsuranceBp(TheUser.ConnectionString))
            {
                auth.ID = ibp.InsertPatientAuth(auth);
            }
            if (Authorizations == null)
            {
                LoadAuthorizations();
            }
            Authorizations.Add(auth);
            return auth.ID;
        }
        /// <summary>
        /// Authorizations must already be loaded, since this method does not load it. The old entry
        /// with the same ID is removed and the updated object is appended, so it moves to the end
        /// of the list.
        /// </summary>
        public void UpdateAuthorization(PatientAuth auth)
        {
            using (var ibp = new InsuranceBp(TheUser.ConnectionString))
            {
                ibp.UpdatePatientAuth(auth);
            }
            foreach(var x in Authorizations)
            {
                if (x.ID == auth.ID)
                {
                    Authorizations.Remove(x);
                    // Breaking right after Remove is required, because continuing a foreach over a
                    // modified list throws InvalidOperationException. Only the first entry with a
                    // matching ID is removed.
                    break;
                }
            }
            Authorizations.Add(auth);
        }
        /// <summary>
        /// As in UpdateAuthorization, the list must already be loaded, and only the first matching
        /// entry is removed after the database delete.
        /// </summary>
        public void DeleteAuthorization(int ID)
        {
            using (var ibp = new InsuranceBp(TheUser.ConnectionString))
            {
                ibp.DeletePatientAuth(ID);
            }
            foreach (var x in Authorizations)
            {
                if (x.ID == ID)
                {
                    Authorizations.Remove(x);
                    break;
                }
            }
        }
    }
}
