/*
 * Gives a blocking facade over CarrierService for carrier, group, setting, ID type, CPT code,
 * coverage, refund and eligibility query data. The constructor builds one service from the
 * caller's UserAuth. Each data method passes its arguments to the service method of the same name,
 * waits on Task.Run(...).Result and returns that value. GetCarriers, GetCarrierGroups and
 * GetCarrierTypes also sort their lists by Code, and UpdateCarrierField and InsertCarrierIdType
 * can return false before calling the service. The service is the only state: all calls share it,
 * and Dispose releases it.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CydeVo
{
    /// <summary>
    /// Owns the service it creates, so whoever constructs this object should dispose it; that also
    /// disposes the service.
    /// </summary>
    public class CarrierBp : IDisposable
    {
        /// <summary>
        /// This field is readonly and set only in the constructor, so every call on one instance
        /// goes through the same service and the same credentials.
        /// </summary>
        private readonly CarrierService svc;

        public CarrierBp(UserAuth auth)
        {
            // The auth object is handed straight to the service with no check here, so whatever
            // the service does with it, null included, applies unchanged.
            svc = new CarrierService(auth);
        }

        public List<IdAndDesc> GetInsuranceTypes()
        {
            // Task.Run starts the service call on a thread-pool thread, and .Result blocks the
            // caller until it finishes. If the delegate returns a task, Task.Run unwraps it. A
            // failure comes out of .Result as an AggregateException, not as the original exception
            // type. Every method below uses this pattern.
            return Task.Run(() => svc.GetInsuranceTypes()).Result;
        }

        public List<IdAndDesc> GetMedicareInsTypes()
        {
            return Task.Run(() => svc.GetMedicareInsTypes()).Result;
        }

        public Carrier GetCarrierByID(int ID)
        {
            return Task.Run(() => svc.GetCarrierByID(ID)).Result;
        }

        public Carrier GetCarrier(string Code)
        {
            return Task.Run(() => svc.GetCarrier(Code)).Result;
        }

        public List<Carrier> GetCarriers()
        {
            // OrderBy is stable, so carriers with equal codes keep the order the service gave
            // them. ToList builds a new list for the caller. If the service result were null,
            // OrderBy would throw ArgumentNullException directly, not wrapped in an
            // AggregateException.
            return Task.Run(() => svc.GetCarriers()).Result.OrderBy(x => x.Code).ToList();
        }

        public List<Carrier> GetCarriersByCarrierGroupID(int CarrierGroupID)
        {
            // Unlike GetCarriers, this list is returned in the service's own order, with no
            // sorting.
            return Task.Run(() => svc.GetCarriersByCarrierGroupID(CarrierGroupID)).Result;
        }

        public List<CarrierGroup> GetCarrierGroups()
        {
            // Sorted by Code like GetCarriers, with the same stable tie order.
            return Task.Run(() => svc.GetCarrierGroups()).Result.OrderBy(x => x.Code).ToList();
        }

        public List<CarrierType> GetCarrierTypes()
        {
            // Sorted by Code in the same way as carriers and carrier groups.
            return Task.Run(() => svc.GetCarrierTypes()).Result.OrderBy(x => x.Code).ToList();
        }

        public int InsertCarrierGroup(string Code, string Description)
        {
            return Task.Run(() => svc.InsertCarrierGroup(Code, Description)).Result;
        }

        public int InsertCarrier(Carrier r)
        {
            return Task.Run(() => svc.InsertCarrier(r)).Result;
        }

        public bool UpdateCarrierField(int ID, string Field, object Value)
        {
            // A null Value returns false without a service call, so this method cannot set a field
            // to null. A false result therefore means either a null value or a failure reported by
            // the service.
            if (Value == null) { return false; }

            return Task.Run(() => svc.UpdateCarrierField(ID, Field, Value)).Result;
        }

        public bool UpdateCarrierActive(int ID, bool Active)
        {
            return Task.Run(() => svc.UpdateCarrierActive(ID, Active)).Result;
        }

        public bool ReplaceCarrierGroup(int OldId, int NewId)
        {
            return Task.Run(() => svc.ReplaceCarrierGroup(OldId, NewId)).Result;
        }

        public bool UpdateCarrierGroup(int ID, string Code, string Description)
        {
            return Task.Run(() => svc.UpdateCarrierGroup(ID, Code, Description)).Result;
        }

        public List<CodeAndValue> GetCarrierEobSettings(int CarrierID)
        {
            return Task.Run(() => svc.GetCarrierEobSettings(CarrierID)).Result;
        }

        public string GetCarrierEobSetting(int CarrierID, string Code)
        {
            return Task.Run(() => svc.GetCarrierEobSetting(CarrierID, Code)).Result;
        }

        public bool UpdateCarrierEobSetting(int CarrierID, string Code, string Value)
        {
            return Task.Run(() => svc.UpdateCarrierEobSetting(CarrierID, Code, Value)).Result;
        }

        public List<EdiSetting> GetEdiSettings()
        {
            return Task.Run(() => svc.GetEdiSettings()).Result;
        }

        public List<CarrierEdiSetting> GetCarrierEdiSettings(int CarrierID)
        {
            return Task.Run(() => svc.GetCarrierEdiSettings(CarrierID)).Result;
        }

        /// <summary>
        /// Here the setting ID is an int, but UpdateCarrierEdiSetting takes it as a string, so
        /// callers must convert between the two forms.
        /// </summary>
        public bool GetCarrierEdiSetting(int CarrierID, int EDISettingID)
        {
            return Task.Run(() => svc.GetCarrierEdiSetting(CarrierID, EDISettingID)).Result;
        }

        public bool UpdateCarrierEdiSetting(int CarrierID, string EDISettingID, bool Value)
        {
            return Task.Run(() => svc.UpdateCarrierEdiSetting(CarrierID, EDISettingID, Value)).Result;
        }

        public List<CodeAndValue> GetCarrierSettings(int CarrierID)
        {
            return Task.Run(() => svc.GetCarrierSettings(CarrierID)).Result;
        }

        public string GetCarrierSetting(int CarrierID, string Code)
        {
            return Task.Run(() => svc.GetCarrierSetting(CarrierID, Code)).Result;
        }

        public bool UpdateCarrierSetting(int CarrierID, string Code, string Value)
        {
            return Task.Run(() => svc.UpdateCarrierSetting(CarrierID, Code, Value)).Result;
        }

        public List<int> GetCarriersByType(int CarrierTypeID)
        {
            return Task.Run(() => svc.GetCarriersByType(CarrierTypeID)).Result;
        }

        public List<CarrierIdType> GetCarrierIdTypes(int CarrierID)
        {
            return Task.Run(() => svc.GetCarrierIdTypes(CarrierID)).Result;
        }

        public bool ClearCarrierIdTypes(int CarrierID)
        {
            return Task.Run(() => svc.ClearCarrierIdTypes(CarrierID)).Result;
        }

        public bool DeleteCarrierIdType(int CarrierID, int IDposID, int IDTypeID)
        {
            return Task.Run(() => svc.DeleteCarrierIdType(CarrierID, IDposID, IDTypeID)).Result;
        }

        public bool InsertCarrierIdType(int CarrierID, int IDposID, int Rank, int IDTypeID)
        {
            // A zero in any of the three IDs counts as unset and returns false without a service
            // call. Rank is not checked, so a zero or negative rank passes. For example, CarrierID
            // 7, IDposID 0, IDTypeID 3 returns false, while 7, 2, Rank 0, 3 is passed to the
            // service.
            if (CarrierID == 0 || IDposID == 0 || IDTypeID == 0) { return false; }

            return Task.Run(() => svc.InsertCarrierIdType(CarrierID, IDposID, Rank, IDTypeID)).Result;
        }

        public bool UpdateCarrierIdTypeOrdinals(int CarrierID, List<CarrierIdType> IDs)
        {
            // The list is passed on as it is, not copied or checked, so the service receives the
            // caller's own instance.
            return Task.Run(() => svc.UpdateCarrierIdTypeOrdinals(CarrierID, IDs)).Result;
        }

        public CarrierCptCode GetCarrierCptCode(int CarrierID, string CptCode)
        {
            return Task.Run(() => svc.GetCarrierCptCode(CarrierID, CptCode)).Result;
        }

        public List<CarrierCptCode> GetCarrierCptCodeList(int CarrierID)
        {
            return Task.Run(() => svc.GetCarrierCptCodeList(CarrierID)).Result;
        }

        public int InsertCarrierCptCode(int CarrierID, string CPTCode, decimal Allowed, decimal Amount, decimal Adjust, decimal PmtPerc)
        {
            return Task.Run(() => svc.InsertCarrierCptCode(CarrierID, CPTCode, Allowed, Amount, Adjust, PmtPerc)).Result;
        }

        public bool UpdateCarrierCptCode(int ID, string CptCode, decimal Allowed, decimal Amount, decimal Adjust, decimal PmtPerc)
        {
            return Task.Run(() => svc.UpdateCarrierCptCode(ID, CptCode, Allowed, Amount, Adjust, PmtPerc)).Result;
        }

        /// <summary>
        /// Allowed is nullable here, unlike in InsertCarrierCptCode and UpdateCarrierCptCode, so a
        /// null amount reaches the service.
        /// </summary>
        public bool UpdateCarrierCptCodeAllowed(int CarrierID, string CptCode, decimal? Allowed)
        {
            return Task.Run(() => svc.UpdateCarrierCptCodeAllowed(CarrierID, CptCode, Allowed)).Result;
        }

        public bool DeleteCarrierCptCode(int ID)
        {
            return Task.Run(() => svc.DeleteCarrierCptCode(ID)).Result;
        }

        public bool ClearCarrierCptCode(int CarrierID)
        {
            return Task.Run(() => svc.ClearCarrierCptCode(CarrierID)).Result;
        }

        public CheckCarrierResult CheckCarrier(int ID)
        {
            // The service's result is returned unchanged. DeleteCarrier does not call this, so any
            // check before a delete is left to the caller.
            return Task.Run(() => svc.CheckCarrier(ID)).Result;
        }

        public bool DeleteCarrier(int ID)
        {
            return Task.Run(() => svc.DeleteCarrier(ID)).Result;
        }

        public bool DeleteCarrierGroup(int ID)
        {
            return Task.Run(() => svc.DeleteCarrierGroup(ID)).Result;
        }

        public List<CarrierCoverageType> GetCarrierCoverageTypeList(bool CptOnly)
        {
            return Task.Run(() => svc.GetCarrierCoverageTypeList(CptOnly)).Result;
        }

        public bool InsertUpdateCarrierCoverageType(int ID, string Description, bool Services, bool Display)
        {
            return Task.Run(() => svc.InsertUpdateCarrierCoverageType(ID, Description, Services, Display)).Result;
        }

        public bool UpdateCarrierCoverageTypeOrdinals(List<IdInt> m)
        {
            return Task.Run(() => svc.UpdateCarrierCoverageTypeOrdinals(m)).Result;
        }

        public List<CarrierCoverageDefault> GetCarrierCoverageDefaultList(bool CptOnly, bool FilterPt)
        {
            return Task.Run(() => svc.GetCarrierCoverageDefaultList(CptOnly, FilterPt)).Result;
        }

        public int UpdateCarrierCoverageDefaultCpt(int CarrierCoverageTypeID, int Ordinal, string Code, string Description, string DefaultValue)
        {
            return Task.Run(() => svc.UpdateCarrierCoverageDefaultCpt(CarrierCoverageTypeID, Ordinal, Code, Description, DefaultValue)).Result;
        }

        public bool UpdateCarrierCoverageDefaultField(int ID, string Field, object Value)
        {
            // Unlike UpdateCarrierField, this method does not reject a null Value; it passes it to
            // the service.
            return Task.Run(() => svc.UpdateCarrierCoverageDefaultField(ID, Field, Value)).Result;
        }

        public bool DeleteCarrierCoverageDefault(int ID)
        {
            return Task.Run(() => svc.DeleteCarrierCoverageDefault(ID)).Result;
        }

        public List<CarrierCoverage> GetCarrierCoverageList(int CarrierID, bool CarrierSetupOnly, bool FilterPt)
        {
            return Task.Run(() => svc.GetCarrierCoverageList(CarrierID, CarrierSetupOnly, FilterPt)).Result;
        }

        public bool UpdateCarrierCoverage(int CarrierID, int CarrierCoverageDefaultID, string Value)
        {
            return Task.Run(() => svc.UpdateCarrierCoverage(CarrierID, CarrierCoverageDefaultID, Value)).Result;
        }

        public List<CarrierPatient> GetCarrierPatients(int CarrierGroupID)
        {
            return Task.Run(() => svc.GetCarrierPatients(CarrierGroupID)).Result;
        }

        public int CreateCarrierRefund(string User, DateTime Date, int CheckID, decimal Amount, string Reason, int PmtMethodID, int AdjMethodID)
        {
            // Date, Amount and the method IDs are passed on as given, with no sign or range check
            // here. The returned int comes straight from the service.
            return Task.Run(() => svc.CreateCarrierRefund(User, Date, CheckID, Amount, Reason, PmtMethodID, AdjMethodID)).Result;
        }

        public List<CarrierCptCodeForCarePlan> GetCarrierCPTCodeForCarePlan(int CarrierID)
        {
            return Task.Run(() => svc.GetCarrierCPTCodeForCarePlan(CarrierID)).Result;
        }

        public List<CarrierEobValue> GetEobValues(int CarrierID)
        {
            return Task.Run(() => svc.GetEobValues(CarrierID)).Result;
        }

        public List<CodeAndDescription> GetPayerList()
        {
            return Task.Run(() => svc.GetPayerList()).Result;
        }

        public int InsertEbQuery(int PatientID, string User, string Carrier, string ServiceType, string Criteria, string X12Data)
        {
            // The X12Data text goes to the service untouched, with no parsing or length check in
            // this class.
            return Task.Run(() => svc.InsertEbQuery(PatientID, User, Carrier, ServiceType, Criteria, X12Data)).Result;
        }

        public List<EbQuery> GetEbQueryList(int PatientID)
        {
            return Task.Run(() => svc.GetEbQueryList(PatientID)).Result;
        }

        public string GetEbQueryData(int ID)
        {
            return Task.Run(() => svc.GetEbQueryData(ID)).Result;
        }

        public void Dispose()
        {
            // Dispose(true) does the release. SuppressFinalize tells the runtime to skip
            // finalizing this object; the class declares no finalizer itself.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The disposing flag is not read, and there is no record of an earlier dispose, so
            // each call to Dispose reaches svc.Dispose again.
            svc?.Dispose();
        }
    }
}
