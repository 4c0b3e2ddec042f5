/*
 * Gives callers a blocking API over one EhrService that covers clinical records and setup tables.
 * Almost every public method passes its arguments unchanged to the service method of the same name
 * inside Task.Run and waits on Result, so callers get plain values, not tasks. A few methods work
 * locally instead. The Display helpers turn vital-sign numbers into text, with "[none]" as the
 * fallback. GetLastVital with a visit date, GetPatientSmokingStatus with a visit date and
 * GetDemographicDescription filter or rewrite lists fetched through other wrappers. The one
 * service instance is created in the constructor, shared by every call and released by Dispose, so
 * calls belong between construction and Dispose.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace CydeVo
{
    /// <summary>
    /// Each public call blocks the calling thread until the service answers. If the service throws,
    /// Result rethrows the error wrapped in an AggregateException, with the original as
    /// InnerException, so callers that catch specific exception types must unwrap it first. The
    /// class holds no other state, so one instance can serve many unrelated calls in a row.
    /// </summary>
    public class EhrBp : IDisposable
    {
        /// <summary>
        /// The single service object behind every forwarding wrapper. It is set once in the
        /// constructor and disposed in Dispose(bool); no other member assigns it.
        /// </summary>
        EhrService svc;
        /// <summary>
        /// The auth is handed straight to the EhrService constructor and not kept here. The
        /// identity used for every later call is therefore fixed when the object is built; acting
        /// for another user takes a new EhrBp.
        /// </summary>
        public EhrBp(UserAuth auth)
        {
            svc = new EhrService(auth);
        }
        /// <summary>
        /// This is the pattern all plain wrappers share: the lambda captures the arguments,
        /// Task.Run queues it on the thread pool, and Result blocks until it completes. If the
        /// service method returns a Task, Task.Run's unwrapping overload hands back that inner
        /// task. Its continuations then run on pool threads, not on the caller's synchronization
        /// context, so blocking here does not wait on the thread that is blocked.
        /// </summary>
        public int InsertRegion(string Description, int Ordinal, bool Locked)
        {
            return Task.Run(() => { return svc.InsertRegion(Description, Ordinal, Locked); }).Result;
        }
        public bool UpdateRegion(int ID, string Description, int Ordinal)
        {
            return Task.Run(() => { return svc.UpdateRegion(ID, Description, Ordinal); }).Result;
        }
        /// <summary>
        /// Returns whatever list object the service produces; this layer does not filter or sort
        /// it.
        /// </summary>
        public List<Region> GetRegions()
        {
            return Task.Run(() => { return svc.GetRegions(); }).Result;
        }
        public List<IdAndDesc> GetRegionTypeList()
        {
            return Task.Run(() => { return svc.GetRegionTypeList(); }).Result;
        }
        public List<BodyRegionItem> GetBodyRegions()
        {
            return Task.Run(() => { return svc.GetBodyRegions(); }).Result;
        }
        /// <summary>
        /// The list is selected by the pair of type and area ids, the same pair that
        /// InsertBodyRegion, MoveBodyRegion and DeleteBodyRegion take.
        /// </summary>
        public List<string> GetBodyRegionList(int RegionTypeID, int RegionAreaID)
        {
            return Task.Run(() => { return svc.GetBodyRegionList(RegionTypeID, RegionAreaID); }).Result;
        }
        public bool InsertBodyRegion(int RegionTypeID, int RegionAreaID, int Ordinal, string Description)
        {
            return Task.Run(() => { return svc.InsertBodyRegion(RegionTypeID, RegionAreaID, Ordinal, Description); }).Result;
        }
        /// <summary>
        /// The entry is identified by RegionTypeID, RegionAreaID and its current Description text;
        /// no numeric ID is passed. The old text and the replacement travel together in one call.
        /// </summary>
        public bool UpdateBodyRegionListDescription(int RegionTypeID, int RegionAreaID, string Description, string NewDescription)
        {
            return Task.Run(() => { return svc.UpdateBodyRegionListDescription(RegionTypeID, RegionAreaID, Description, NewDescription); }).Result;
        }
        /// <summary>
        /// The entry is found by its old type, area and description. Only the type and area change;
        /// the description passes through unchanged.
        /// </summary>
        public bool MoveBodyRegion(int RegionTypeID, int RegionAreaID, string Description, int NewRegionTypeID, int NewRegionAreaID)
        {
            return Task.Run(() => { return svc.MoveBodyRegion(RegionTypeID, RegionAreaID, Description, NewRegionTypeID, NewRegionAreaID); }).Result;
        }
        /// <summary>
        /// The caller's list object goes to the service as is; this wrapper makes no copy and does
        /// not check the ordinals inside it.
        /// </summary>
        public bool UpdateBodyRegionOrdinals(List<BodyRegionItem> list)
        {
            return Task.Run(() => { return svc.UpdateBodyRegionOrdinals(list); }).Result;
        }
        public bool DeleteBodyRegion(int RegionTypeID, int RegionAreaID, string Description)
        {
            return Task.Run(() => { return svc.DeleteBodyRegion(RegionTypeID, RegionAreaID, Description); }).Result;
        }
        /// <summary>
        /// This has the same signature as GetBodyRegionList but calls a different service method,
        /// so the two cannot be swapped by signature alone.
        /// </summary>
        public List<string> GetRegionList(int RegionTypeID, int RegionAreaID)
        {
            return Task.Run(() => { return svc.GetRegionList(RegionTypeID, RegionAreaID); }).Result;
        }
        /// <summary>
        /// The int result comes straight from the service; this layer gives no special meaning to
        /// any value, such as zero.
        /// </summary>
        public int FindRegionValue(int RegionTypeID, string Value)
        {
            return Task.Run(() => { return svc.FindRegionValue(RegionTypeID, Value); }).Result;
        }
        public int InsertRegionType(string Description)
        {
            return Task.Run(() => { return svc.InsertRegionType(Description); }).Result;
        }
        /// <summary>
        /// ID names the region type to copy and Description is passed with it; the int comes back
        /// from the service unchanged.
        /// </summary>
        public int CopyRegionType(int ID, string Description)
        {
            return Task.Run(() => { return svc.CopyRegionType(ID, Description); }).Result;
        }
        public bool UpdateRegionTypeDescription(int ID, string Description)
        {
            return Task.Run(() => { return svc.UpdateRegionTypeDescription(ID, Description); }).Result;
        }
        public bool DeleteRegionType(int ID)
        {
            return Task.Run(() => { return svc.DeleteRegionType(ID); }).Result;
        }
        public List<BodyRegionArea> GetRegionAreaList()
        {
            return Task.Run(() => { return svc.GetRegionAreaList(); }).Result;
        }
        public List<IdAndName> GetObvetroRegions()
        {
            return Task.Run(() => { return svc.GetObvetroRegions(); }).Result;
        }
        public int InsertObvetroRegion(int Ordinal, string Name)
        {
            return Task.Run(() => { return svc.InsertObvetroRegion(Ordinal, Name); }).Result;
        }
        public bool UpdateObvetroRegion(int ID, int Ordinal, string Name)
        {
            return Task.Run(() => { return svc.UpdateObvetroRegion(ID, Ordinal, Name); }).Result;
        }
        /// <summary>
        /// DisplayOnly is passed through as given; any filtering it implies happens in the service,
        /// not here.
        /// </summary>
        public List<Obvetro> GetObvetroList(bool DisplayOnly)
        {
            return Task.Run(() => { return svc.GetObvetroList(DisplayOnly); }).Result;
        }
        public int InsertObveTro(string Name, bool Display, string ModType, string CPTCode, string Description)
        {
            return Task.Run(() => { return svc.InsertObveTro(Name, Display, ModType, CPTCode, Description); }).Result;
        }
        public bool UpdateObveTro(int ID, string Name, bool Display, string ModType, string CPTCode, string Description)
        {
            return Task.Run(() => { return svc.UpdateObveTro(ID, Name, Display, ModType, CPTCode, Description); }).Result;
        }
        /// <summary>
        /// The lower-case spelling differs from InsertObveTro and UpdateObveTro; each wrapper calls
        /// the service method with its own exact name.
        /// </summary>
        public bool DeleteObvetro(int ID)
        {
            return Task.Run(() => { return svc.DeleteObvetro(ID); }).Result;
        }
        public List<Modality> GetModalityList()
        {
            return Task.Run(() => { return svc.GetModalityList(); }).Result;
        }
        public int InsertModality(string Name, string CptCode, int Units, string UnitType, string ModType)
        {
            return Task.Run(() => { return svc.InsertModality(Name, CptCode, Units, UnitType, ModType); }).Result;
        }
        public bool UpdateModality(int ID, string Name, string CptCode, int Units, string UnitType, string ModType)
        {
            return Task.Run(() => { return svc.UpdateModality(ID, Name, CptCode, Units, UnitType, ModType); }).Result;
        }
        /// <summary>
        /// Changes only the display flag, separately from UpdateModality, which takes no Display
        /// parameter.
        /// </summary>
        public bool UpdateModalityDisplay(int ID, bool Display)
        {
            return Task.Run(() => { return svc.UpdateModalityDisplay(ID, Display); }).Result;
        }
        public List<Obs> GetObsList()
        {
            return Task.Run(() => { return svc.GetObsList(); }).Result;
        }
        public int InsertObs(int RegionID, string Name, bool Display, int Ordinal, string ModType)
        {
            return Task.Run(() => { return svc.InsertObs(RegionID, Name, Display, Ordinal, ModType); }).Result;
        }
        public bool UpdateObs(int ID, string Name, bool Display, int Ordinal, int RegionID)
        {
            return Task.Run(() => { return svc.UpdateObs(ID, Name, Display, Ordinal, RegionID); }).Result;
        }
        /// <summary>
        /// Each IdAndInt in m pairs an item with an ordinal. The list is forwarded whole, with no
        /// check for duplicates or gaps.
        /// </summary>
        public bool UpdateObsOrdinals(List<IdAndInt> m)
        {
            return Task.Run(() => { return svc.UpdateObsOrdinals(m); }).Result;
        }
        public bool DeleteObs(int ID)
        {
            return Task.Run(() => { return svc.DeleteObs(ID); }).Result;
        }
        public List<RomJoint> GetRomJointList()
        {
            return Task.Run(() => { return svc.GetRomJointList(); }).Result;
        }
        public List<RomTest> GetRomTests()
        {
            return Task.Run(() => { return svc.GetRomTests(); }).Result;
        }
        public List<RomTest> GetRomTestList(int RegionID)
        {
            return Task.Run(() => { return svc.GetRomTestList(RegionID); }).Result;
        }
        /// <summary>
        /// One wrapper serves both insert and update. This code does not inspect m, so the choice
        /// between the two is not made here.
        /// </summary>
        public int InsertUpdateRomTest(RomTest m)
        {
            return Task.Run(() => { return svc.InsertUpdateRomTest(m); }).Result;
        }
        public bool DeleteRomTest(int ID)
        {
            return Task.Run(() => { return svc.DeleteRomTest(ID); }).Result;
        }
        /// <summary>
        /// Plans are fetched per User string. InsertPlan stores the user it is given, while
        /// UpdatePlan and DeletePlan address a plan by ID only.
        /// </summary>
        public List<Plan> GetPlanList(string User)
        {
            return Task.Run(() => { return svc.GetPlanList(User); }).Result;
        }
        public bool UpdatePlan(int ID, string Description, int Ordinal)
        {
            return Task.Run(() => { return svc.UpdatePlan(ID, Description, Ordinal); }).Result;
        }
        public int InsertPlan(string Description, int Ordinal, string User)
        {
            return Task.Run(() => { return svc.InsertPlan(Description, Ordinal, User); }).Result;
        }
        public bool DeletePlan(int ID)
        {
            return Task.Run(() => { return svc.DeletePlan(ID); }).Result;
        }
        /// <summary>
        /// PlanList is forwarded in one call, matching UpdateObsOrdinals, which takes the same
        /// IdAndInt list shape.
        /// </summary>
        public bool UpdatePlanOrdinals(List<IdAndInt> PlanList)
        {
            return Task.Run(() => { return svc.UpdatePlanOrdinals(PlanList); }).Result;
        }
        public List<FamilyHealthHistory> GetFamilyHealthHistory(int PatientID)
        {
            return Task.Run(() => { return svc.GetFamilyHealthHistory(PatientID); }).Result;
        }
        /// <summary>
        /// Insert needs PatientID next to the record, while UpdateFamilyHealthHistory takes only
        /// the record object.
        /// </summary>
        public int InsertFamilyHealthHistory(int PatientID, FamilyHealthHistory h)
        {
            return Task.Run(() => { return svc.InsertFamilyHealthHistory(PatientID, h); }).Result;
        }
        public bool UpdateFamilyHealthHistory(FamilyHealthHistory h)
        {
            return Task.Run(() => { return svc.UpdateFamilyHealthHistory(h); }).Result;
        }
        public bool DeleteFamilyHealthHistory(int ID)
        {
            return Task.Run(() => { return svc.DeleteFamilyHealthHistory(ID); }).Result;
        }
        /// <summary>
        /// Both the patient ID and a PortalID go to the service. The bool result is the service's
        /// own and is not checked here.
        /// </summary>
        public bool ReconcileFamilyHealthHistory(int PatientID, int PortalID)
        {
            return Task.Run(() => { return svc.ReconcileFamilyHealthHistory(PatientID, PortalID); }).Result;
        }
        public List<PatientSurgery> GetPatientSurgery(int PatientID)
        {
            return Task.Run(() => { return svc.GetPatientSurgery(PatientID); }).Result;
        }
        /// <summary>
        /// Trauma and Other are separate flags stored with the surgery. UpdatePatientSurgery can
        /// change only Name and Value afterwards.
        /// </summary>
        public int InsertPatientSurgery(int PatientID, string Name, string Value, bool Trauma, bool Other)
        {
            return Task.Run(() => { return svc.InsertPatientSurgery(PatientID, Name, Value, Trauma, Other); }).Result;
        }
        public bool UpdatePatientSurgery(int ID, string Name, string Value)
        {
            return Task.Run(() => { return svc.UpdatePatientSurgery(ID, Name, Value); }).Result;
        }
        public bool DeletePatientSurgery(int ID)
        {
            return Task.Run(() => { return svc.DeletePatientSurgery(ID); }).Result;
        }
        public List<RecentPatientMed> GetRecentPatientMeds()
        {
            return Task.Run(() => { return svc.GetRecentPatientMeds(); }).Result;
        }
        /// <summary>
        /// ActiveOnly and IncludeNone are passed straight through. The by-date variant below adds
        /// RefDate and keeps the same two flags in the same order.
        /// </summary>
        public List<PatientMed> GetPatientMedList(int PatientID, bool ActiveOnly, bool IncludeNone)
        {
            return Task.Run(() => { return svc.GetPatientMedList(PatientID, ActiveOnly, IncludeNone); }).Result;
        }
        public List<PatientMed> GetPatientMedListByDate(int PatientID, bool ActiveOnly, bool IncludeNone, DateTime RefDate)
        {
            return Task.Run(() => { return svc.GetPatientMedListByDate(PatientID, ActiveOnly, IncludeNone, RefDate); }).Result;
        }
        public PatientMed GetPatientMed(int ID)
        {
            return Task.Run(() => { return svc.GetPatientMed(ID); }).Result;
        }
        public List<PatientMedAllergy> GetPatientMedAllergyList(int PatientID, bool ActiveOnly, bool IncludeNone)
        {
            return Task.Run(() => { return svc.GetPatientMedAllergyList(PatientID, ActiveOnly, IncludeNone); }).Result;
        }
        public PatientMedAllergy GetPatientMedAllergy(int ID)
        {
            return Task.Run(() => { return svc.GetPatientMedAllergy(ID); }).Result;
        }
        /// <summary>
        /// Unlike the list methods, this returns a single allergy record selected by patient and
        /// report date.
        /// </summary>
        public PatientMedAllergy GetPatientMedAllergyByDate(int PatientID, DateTime ReportDate)
        {
            return Task.Run(() => { return svc.GetPatientMedAllergyByDate(PatientID, ReportDate); }).Result;
        }
        public List<PatientMedAllergy> GetPatientMedAllergyListByDate(int PatientID, bool ActiveOnly, bool IncludeNone, DateTime RefDate)
        {
            return Task.Run(() => { return svc.GetPatientMedAllergyListByDate(PatientID, ActiveOnly, IncludeNone, RefDate); }).Result;
        }
        /// <summary>
        /// This takes seventeen positional arguments, forwarded in the same order.
        /// InsertNoActiveMeds relies on that order, so reordering parameters here must be mirrored
        /// there.
        /// </summary>
        public int InsertPatientMed(string User, int PatientID, DateTime ReportDate, bool None, string RXCUI, string CVXcode, string Name, DateTime? RxDate, DateTime? RxDateEnd, bool Active, string Form, string Quantity, string Dosage, string Frequency, string Route, int Refills, string Instructions)
        {
            return Task.Run(() => { return svc.InsertPatientMed(User, PatientID, ReportDate, None, RXCUI, CVXcode, Name, RxDate, RxDateEnd, Active, Form, Quantity, Dosage, Frequency, Route, Refills, Instructions); }).Result;
        }
        /// <summary>
        /// Records a "no active medications" entry by calling InsertPatientMed with None true,
        /// Active true, empty text fields, null prescription dates and zero refills. Because it
        /// goes through that wrapper, it blocks and wraps exceptions the same way, and it returns
        /// the same int.
        /// </summary>
        public int InsertNoActiveMeds(string User, int PatientID, DateTime ReportDate)
        {
            return InsertPatientMed(User, PatientID, ReportDate, true, "", "", "", null, null, true, "", "", "", "", "", 0, "");
        }
        /// <summary>
        /// There are no None or Active parameters. Of the shown methods, DeactivatePatientMed is
        /// the one that changes a medication's active state.
        /// </summary>
        public bool UpdatePatientMed(string User, int ID, DateTime ReportDate, string RXCUI, string CVXcode, string Name, DateTime? RxDate, DateTime? RxDateEnd, string Form, string Quantity, string Dosage, string Frequency, string Route, int Refills, string Instructions)
        {
            return Task.Run(() => { return svc.UpdatePatientMed(User, ID, ReportDate, RXCUI, CVXcode, Name, RxDate, RxDateEnd, Form, Quantity, Dosage, Frequency, Route, Refills, Instructions); }).Result;
        }
        public bool DeactivatePatientMed(string User, int ID)
        {
            return Task.Run(() => { return svc.DeactivatePatientMed(User, ID); }).Result;
        }
        /// <summary>
        /// DeletePatientMed takes only the ID, whereas DeactivatePatientMed also records the acting
        /// User.
        /// </summary>
        public bool DeletePatientMed(int ID)
        {
            return Task.Run(() => { return svc.DeletePatientMed(ID); }).Result;
        }
        /// <summary>
        /// UNII is a separate code field next to RXCUI; both are passed as given, with no format
        /// check here.
        /// </summary>
        public int InsertPatientMedAllergy(string User, int PatientID, DateTime ReportDate, bool None, string RXCUI, string UNII, string Name, string Symptoms)
        {
            return Task.Run(() => { return svc.InsertPatientMedAllergy(User, PatientID, ReportDate, None, RXCUI, UNII, Name, Symptoms); }).Result;
        }
        public bool UpdatePatientMedAllergy(string User, int ID, DateTime ReportDate, string RXCUI, string UNII, string Name, string Symptoms)
        {
            return Task.Run(() => { return svc.UpdatePatientMedAllergy(User, ID, ReportDate, RXCUI, UNII, Name, Symptoms); }).Result;
        }
        public bool DeletePatientMedAllergy(int ID)
        {
            return Task.Run(() => { return svc.DeletePatientMedAllergy(ID); }).Result;
        }
        public bool DeactivatePatientMedAllergy(string User, int ID)
        {
            return Task.Run(() => { return svc.DeactivatePatientMedAllergy(User, ID); }).Result;
        }
        /// <summary>
        /// Confirmation carries the acting user, the report date and the confirming ProviderID, all
        /// forwarded unchanged.
        /// </summary>
        public bool PatientMedConfirmed(string User, int ID, DateTime ReportDate, int ProviderID)
        {
            return Task.Run(() => { return svc.PatientMedConfirmed(User, ID, ReportDate, ProviderID); }).Result;
        }
        public bool PatientMedAllergyConfirmed(string User, int ID, DateTime ReportDate, int ProviderID)
        {
            return Task.Run(() => { return svc.PatientMedAllergyConfirmed(User, ID, ReportDate, ProviderID); }).Result;
        }
        public List<RecentPatientSupplement> GetRecentPatientSupplements()
        {
            return Task.Run(() => { return svc.GetRecentPatientSupplements(); }).Result;
        }
        public List<IdAndName> GetSupplementList()
        {
            return Task.Run(() => { return svc.GetSupplementList(); }).Result;
        }
        /// <summary>
        /// Overloaded by argument type: an int ID calls the service's ID overload, and a string
        /// calls DeleteSupplement(string Name) below.
        /// </summary>
        public bool DeleteSupplement(int ID)
        {
            return Task.Run(() => { return svc.DeleteSupplement(ID); }).Result;
        }
        public bool DeleteSupplement(string Name)
        {
            return Task.Run(() => { return svc.DeleteSupplement(Name); }).Result;
        }
        /// <summary>
        /// Form, dosage and frequency choices each come back as plain string lists, one service
        /// call per list.
        /// </summary>
        public List<string> GetSupplementForms()
        {
            return Task.Run(() => { return svc.GetSupplementForms(); }).Result;
        }
        public List<string> GetSupplementDosages()
        {
            return Task.Run(() => { return svc.GetSupplementDosages(); }).Result;
        }
        public List<string> GetSupplementFrequencies()
        {
            return Task.Run(() => { return svc.GetSupplementFrequencies(); }).Result;
        }
        public List<PatientSupplement> GetPatientSupplements(int PatientID, bool ActiveOnly)
        {
            return Task.Run(() => { return svc.GetPatientSupplements(PatientID, ActiveOnly); }).Result;
        }
        public PatientSupplement GetPatientSupplement(int ID)
        {
            return Task.Run(() => { return svc.GetPatientSupplement(ID); }).Result;
        }
        public int InsertPatientSupplement(int PatientID, DateTime ReportDate, string Name, string Notes, bool Active, string Form, string Dosage, string Frequency)
        {
            return Task.Run(() => { return svc.InsertPatientSupplement(PatientID, ReportDate, Name, Notes, Active, Form, Dosage, Frequency); }).Result;
        }
        /// <summary>
        /// Active and InactiveDate are set together here. UpdatePatientSupplementActive changes
        /// only the flag and passes no date.
        /// </summary>
        public bool UpdatePatientSupplement(int ID, DateTime ReportDate, string Name, string Notes, bool Active, DateTime? InactiveDate, string Form, string Dosage, string Frequency)
        {
            return Task.Run(() => { return svc.UpdatePatientSupplement(ID, ReportDate, Name, Notes, Active, InactiveDate, Form, Dosage, Frequency); }).Result;
        }
        public bool UpdatePatientSupplementActive(int ID, bool Active)
        {
            return Task.Run(() => { return svc.UpdatePatientSupplementActive(ID, Active); }).Result;
        }
        public bool DeletePatientSupplement(int ID)
        {
            return Task.Run(() => { return svc.DeletePatientSupplement(ID); }).Result;
        }
        /// <summary>
        /// Either part being positive is enough to print both. For example, 5 and 0 give 5' 0" and
        /// 0 and 7 give 0' 7". Only when neither part is above zero does the text fall back to
        /// "[none]".
        /// </summary>
        public string DisplayHeight(int Height_ft, int Height_in)
        {
            if (Height_ft > 0 || Height_in > 0)
            {
                // Adding the char '"' to a string makes a string, so the inch mark ends the text.
                return Height_ft.ToString() + "' " + Height_in.ToString() + '"';
            }
            else
            {
                return "[none]";
            }
        }
        /// <summary>
        /// For example, 150.5 gives "150.5 lbs", and exactly 1 gives the singular "1 lb". Any value
        /// at or below zero, and any fraction between 0 and 1 such as 0.5, gives "[none]".
        /// </summary>
        public string DisplayWeight(decimal Weight)
        {
            if (Weight > 1)
            {
                // decimal.ToString uses the current culture and keeps the value's scale, so
                // 150.50m prints as "150.50 lbs".
                return Weight.ToString() + " lbs";
            }
            else if (Weight == 1)
            {
                // This branch catches only exactly 1 and singles out the unit's singular form.
                return "1 lb";
            }
            else
            {
                return "[none]";
            }
        }
        /// <summary>
        /// BP must not be null, since Length is read directly. An empty string gives "[none]", and
        /// any other text is shown as typed with the unit appended, for example "120/80 mm Hg".
        /// </summary>
        public string DisplayBP(string BP)
        {
            if (BP.Length > 0)
            {
                return BP + " mm Hg";
            }
            else
            {
                return "[none]";
            }
        }
        /// <summary>
        /// Zero or negative pulse counts as not recorded; for example, 72 gives "72 bpm".
        /// </summary>
        public string DisplayPulse(int Pulse)
        {
            if (Pulse > 0)
            {
                return Pulse.ToString() + " bpm";
            }
            else
            {
                return "[none]";
            }
        }
        /// <summary>
        /// No unit is appended. For example, 24.5m prints as "24.5", and zero or below gives
        /// "[none]".
        /// </summary>
        public string DisplayBmi(decimal BMI)
        {
            if (BMI > 0)
            {
                return BMI.ToString();
            }
            else
            {
                return "[none]";
            }
        }
        /// <summary>
        /// CorF is appended verbatim after a space and is not checked, so 98.6 with "F" gives "98.6
        /// F". A temperature at or below zero prints "[none]" whatever the scale.
        /// </summary>
        public string DisplayTemperature(decimal Temperature, string CorF)
        {
            if (Temperature > 0)
            {
                return Temperature.ToString() + " " + CorF;
            }
            else
            {
                return "[none]";
            }
        }
        /// <summary>
        /// Unlike pulse, the count is printed without a unit; zero or below gives "[none]".
        /// </summary>
        public string DisplayRespirations(int Respirations)
        {
            if (Respirations > 0)
            {
                return Respirations.ToString();
            }
            else
            {
                return "[none]";
            }
        }
        /// <summary>
        /// Weight is an int and Temperature a double here. The double is turned into a decimal
        /// before the call, while BMI is already decimal and passes straight through.
        /// </summary>
        public int InsertVital(int PatientID, string User, DateTime MeasureDate, int Weight, int Height_ft, int Height_in,
            decimal BMI, string BMIFollowUp, string BP, int Pulse, double Temperature, string CorF, int Respirations)
        {
            // Convert.ToDecimal runs inside the lambda. A temperature outside decimal's range, or
            // NaN, throws OverflowException, which reaches the caller wrapped in an
            // AggregateException like any service error. The conversion keeps at most 15
            // significant digits, so 98.6 arrives as 98.6m.
            return Task.Run(() => { return svc.InsertVital(PatientID, User, MeasureDate, Weight, Height_ft, Height_in, BMI, BMIFollowUp, BP, Pulse, Convert.ToDecimal(Temperature), CorF, Respirations); }).Result;
        }
        /// <summary>
        /// Same temperature conversion as InsertVital, but the leading arguments differ: User comes
        /// first, then the vital's own ID, where InsertVital takes PatientID then User.
        /// </summary>
        public bool UpdateVital(string User, int ID, DateTime MeasureDate, int Weight, int Height_ft, int Height_in,
            decimal BMI, string BmiFollowUp, string BP, int Pulse, double Temperature, string CorF, int Respirations)
        {
            return Task.Run(() => { return svc.UpdateVital(User, ID, MeasureDate, Weight, Height_ft, Height_in, BMI, BmiFollowUp, BP, Pulse, Convert.ToDecimal(Temperature), CorF, Respirations); }).Result;
        }
        /// <summary>
        /// Changes only the BMI follow-up text of one vital, leaving the other measurements
        /// untouched.
        /// </summary>
        public bool UpdateVitalBmiFollowup(int ID, string BmiFollowUp)
        {
            return Task.Run(() => { return svc.UpdateVitalBmiFollowup(ID, BmiFollowUp); }).Result;
        }
        public bool DeleteVital(int ID)
        {
            return Task.Run(() => { return svc.DeleteVital(ID); }).Result;
        }
        public List<Vital> GetVitals(int PatientID)
        {
            return Task.Run(() => { return svc.GetVitals(PatientID); }).Result;
        }
        public List<Vital> GetVitalsByDate(int PatientID, DateTime MeasureDate)
        {
            return Task.Run(() => { return svc.GetVitalsByDate(PatientID, MeasureDate); }).Result;
        }
        /// <summary>
        /// DescOrder is forwarded to the service. GetLastVital with a visit date always passes true
        /// and then takes the first match from the list in the order returned.
        /// </summary>
        public List<Vital> GetVitalList(int PatientID, bool DescOrder)
        {
            return Task.Run(() => { return svc.GetVitalList(PatientID, DescOrder); }).Result;
        }
        public Vital GetVital(int ID)
        {
            return Task.Run(() => { return svc.GetVital(ID); }).Result;
        }
        public Vital GetVitalByDate(int PatientID, DateTime MeasureDate)
        {
            return Task.Run(() => { return svc.GetVitalByDate(PatientID, MeasureDate); }).Result;
        }
        /// <summary>
        /// This overload asks the service directly. The overload below builds its answer from
        /// GetVitalList instead.
        /// </summary>
        public Vital GetLastVital(int PatientID)
        {
            return Task.Run(() => { return svc.GetLastVital(PatientID); }).Result;
        }
        /// <summary>
        /// Returns the first vital, in GetVitalList's order with DescOrder true, whose MeasureDate
        /// is strictly earlier than VisitDate. It returns null when no vital qualifies.
        /// </summary>
        public Vital GetLastVital(int PatientID, DateTime VisitDate)
        {
            // This is one blocking service call that fetches the patient's whole vital list.
            // Everything after it runs in memory.
            var m = GetVitalList(PatientID, true);
            // The comparison is strict, so a vital measured at exactly VisitDate, to the tick, is
            // left out.
            var v = m.Where(x => x.MeasureDate < VisitDate);
            // Count and then First each enumerate the deferred filter over the in-memory list,
            // with no further service calls.
            if (v.Count() > 0)
            {
                return v.First();
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the service's VitalCheck for the patient and date; this layer reads none of its
        /// fields.
        /// </summary>
        public VitalCheck CheckVitals(int PatientID, DateTime MeasureDate)
        {
            return Task.Run(() => { return svc.CheckVitals(PatientID, MeasureDate); }).Result;
        }
        public List<PatientProcedure> GetPatientProcedures(int PatientID)
        {
            return Task.Run(() => { return svc.GetPatientProcedures(PatientID); }).Result;
        }
        public List<PatientProcedure> GetPatientProceduresByCode(int PatientID, DateTime DateFrom, string CptCode, string SnomedCode)
        {
            return Task.Run(() => { return svc.GetPatientProceduresByCode(PatientID, DateFrom, CptCode, SnomedCode); }).Result;
        }
        public int InsertPatientProcedure(PatientProcedure pp)
        {
            return Task.Run(() => { return svc.InsertPatientProcedure(pp); }).Result;
        }
        /// <summary>
        /// Field names a column as a string and Value is an untyped object. Both are forwarded
        /// without any check, so a mismatched name or type shows up only as a service error or a
        /// false result.
        /// </summary>
        public bool UpdatePatientProcedureField(int ID, string Field, object Value)
        {
            return Task.Run(() => { return svc.UpdatePatientProcedureField(ID, Field, Value); }).Result;
        }
        /// <summary>
        /// All twelve arguments replace the stored values together; to change one column,
        /// UpdatePatientProcedureField exists as well.
        /// </summary>
        public bool UpdatePatientProcedure(int ID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPTCode, string SNOMED_CID, string Description, string Status, int VisitID, int ContactID, bool NegationInd, string NegationReason)
        {
            return Task.Run(() => { return svc.UpdatePatientProcedure(ID, DateFrom, DateTo, ProviderID, CPTCode, SNOMED_CID, Description, Status, VisitID, ContactID, NegationInd, NegationReason); }).Result;
        }
        public bool DeletePatientProcedure(int ID)
        {
            return Task.Run(() => { return svc.DeletePatientProcedure(ID); }).Result;
        }
        /// <summary>
        /// Concepts is a list of code strings forwarded unchanged, and a single procedure record
        /// comes back for the patient.
        /// </summary>
        public PatientProcedure GetFluDenied(List<string> Concepts, int PatientID)
        {
            return Task.Run(() => { return svc.GetFluDenied(Concepts, PatientID); }).Result;
        }
        public List<PatientCarePlan> GetCarePlans(int PatientID, bool ActiveOnly)
        {
            return Task.Run(() => { return svc.GetCarePlans(PatientID, ActiveOnly); }).Result;
        }
        public List<Encounter> GetEncounterList(int PatientID)
        {
            return Task.Run(() => { return svc.GetEncounterList(PatientID); }).Result;
        }
        /// <summary>
        /// Like GetEncounterList but narrowed by VisitDate, which goes to the service; no filtering
        /// happens here.
        /// </summary>
        public List<Encounter> GetEncounterListForVisit(int PatientID, DateTime VisitDate)
        {
            return Task.Run(() => { return svc.GetEncounterListForVisit(PatientID, VisitDate); }).Result;
        }
        /// <summary>
        /// VisitID links the encounter to a visit at insert time. UpdatePatientEncounter takes no
        /// VisitID, so the link is not changed through that method.
        /// </summary>
        public int InsertPatientEncounter(string User, int PatientID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPTCode, string SNOMED_CID, string Description, string Status, int VisitID)
        {
            return Task.Run(() => { return svc.InsertPatientEncounter(User, PatientID, DateFrom, DateTo, ProviderID, CPTCode, SNOMED_CID, Description, Status, VisitID); }).Result;
        }
        public bool UpdatePatientEncounter(int ID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPTCode, string SNOMED_CID, string Description, string Status)
        {
            return Task.Run(() => { return svc.UpdatePatientEncounter(ID, DateFrom, DateTo, ProviderID, CPTCode, SNOMED_CID, Description, Status); }).Result;
        }
        public bool DeletePatientEncounter(int ID)
        {
            return Task.Run(() => { return svc.DeletePatientEncounter(ID); }).Result;
        }
        /// <summary>
        /// ID here is passed straight to the service; the diagnoses come back as a list.
        /// </summary>
        public List<Diagnosis> GetEncounterDiagnosis(int ID)
        {
            return Task.Run(() => { return svc.GetEncounterDiagnosis(ID); }).Result;
        }
        public List<string> GetUnits()
        {
            return Task.Run(() => { return svc.GetUnits(); }).Result;
        }
        /// <summary>
        /// Active is an int, not a bool, and is passed through as given.
        /// </summary>
        public List<PatientLab> GetPatientLabList(int PatientID, int Active)
        {
            return Task.Run(() => { return svc.GetPatientLabList(PatientID, Active); }).Result;
        }
        public PatientLab GetPatientLab(int ID)
        {
            return Task.Run(() => { return svc.GetPatientLab(ID); }).Result;
        }
        public List<PatientLabResult> GetPatientLabResults(int PatientID)
        {
            return Task.Run(() => { return svc.GetPatientLabResults(PatientID); }).Result;
        }
        public PatientLabResult GetPatientLabResult(int ID)
        {
            return Task.Run(() => { return svc.GetPatientLabResult(ID); }).Result;
        }
        public List<PatientLabResult> GetPatientLabResultList(int PatientLabID)
        {
            return Task.Run(() => { return svc.GetPatientLabResultList(PatientLabID); }).Result;
        }
        public List<Concept> GetPatientLabConceptList()
        {
            return Task.Run(() => { return svc.GetPatientLabConceptList(); }).Result;
        }
        /// <summary>
        /// Looks up a lab by patient, order date and the LOINC and SNOMED codes, and returns the
        /// service's int result.
        /// </summary>
        public int QueryPatientLab(int PatientID, DateTime OrderDate, string LOINC_num, string SNOMED_CID)
        {
            return Task.Run(() => { return svc.QueryPatientLab(PatientID, OrderDate, LOINC_num, SNOMED_CID); }).Result;
        }
        public int InsertPatientLab(string User, int PatientID, DateTime OrderDate, string LOINC_num, string SNOMED_CID, string Name, string Instructions, string Status, int LabID, bool CPOE, int ProviderID, bool NegationInd, string NegationReason)
        {
            return Task.Run(() => { return svc.InsertPatientLab(User, PatientID, OrderDate, LOINC_num, SNOMED_CID, Name, Instructions, Status, LabID, CPOE, ProviderID, NegationInd, NegationReason); }).Result;
        }
        public bool UpdatePatientLab(int ID, DateTime OrderDate, string LOINC_num, string SNOMED_CID, string Name, string Instructions, string Status, bool CPOE, int ProviderID, bool NegationInd, string NegationReason)
        {
            return Task.Run(() => { return svc.UpdatePatientLab(ID, OrderDate, LOINC_num, SNOMED_CID, Name, Instructions, Status, CPOE, ProviderID, NegationInd, NegationReason); }).Result;
        }
        /// <summary>
        /// Signing stores SignText against the lab; PatientLabResetSigned is the separate call that
        /// clears the signed state.
        /// </summary>
        public bool SignPatientLab(int ID, string SignText)
        {
            return Task.Run(() => { return svc.SignPatientLab(ID, SignText); }).Result;
        }
        public bool PatientLabResetSigned(int ID)
        {
            return Task.Run(() => { return svc.PatientLabResetSigned(ID); }).Result;
        }
        public bool DeletePatientLab(int ID)
        {
            return Task.Run(() => { return svc.DeletePatientLab(ID); }).Result;
        }
        /// <summary>
        /// Unlike QueryPatientLab, this returns a list, matched on lab, result date, LOINC number
        /// and Name.
        /// </summary>
        public List<PatientLabResult> QueryPatientLabResult(int PatientLabID, DateTime ResultDate, string LOINC_num, string Name)
        {
            return Task.Run(() => { return svc.QueryPatientLabResult(PatientLabID, ResultDate, LOINC_num, Name); }).Result;
        }
        public int InsertPatientLabResult(int PatientLabID, string User, DateTime ResultDate, string LOINC_num, string Name, string Value, string ResultUnits, string RangeLow, string RangeHigh, string Interpretation, string Notes)
        {
            return Task.Run(() => { return svc.InsertPatientLabResult(PatientLabID, User, ResultDate, LOINC_num, Name, Value, ResultUnits, RangeLow, RangeHigh, Interpretation, Notes); }).Result;
        }
        public bool UpdatePatientLabResult(int ID, DateTime ResultDate, string LOINC_num, string Name, string Value, string ResultUnits, string RangeLow, string RangeHigh, string Interpretation, string Notes)
        {
            return Task.Run(() => { return svc.UpdatePatientLabResult(ID, ResultDate, LOINC_num, Name, Value, ResultUnits, RangeLow, RangeHigh, Interpretation, Notes); }).Result;
        }
        public bool DeletePatientLabResult(int ID)
        {
            return Task.Run(() => { return svc.DeletePatientLabResult(ID); }).Result;
        }
        /// <summary>
        /// Purpose is part of the filter together with patient and report date. GetCDAAll takes
        /// only the patient.
        /// </summary>
        public List<CDA> GetCDAList(int PatientID, DateTime ReportDate, string Purpose)
        {
            return Task.Run(() => { return svc.GetCDAList(PatientID, ReportDate, Purpose); }).Result;
        }
        public List<CDA> GetCDAAll(int PatientID)
        {
            return Task.Run(() => { return svc.GetCDAAll(PatientID); }).Result;
        }
        public List<CDALog> GetCDALogs(int PatientID)
        {
            return Task.Run(() => { return svc.GetCDALogs(PatientID); }).Result;
        }
        /// <summary>
        /// The document body is read separately from the CDA records, addressed by CDAID.
        /// </summary>
        public string GetCDAValue(int CDAID)
        {
            return Task.Run(() => { return svc.GetCDAValue(CDAID); }).Result;
        }
        public bool DeleteCDA(int ID)
        {
            return Task.Run(() => { return svc.DeleteCDA(ID); }).Result;
        }
        public bool UpdateCDAProcedureID(int CDAID, int ProcedureID)
        {
            return Task.Run(() => { return svc.UpdateCDAProcedureID(CDAID, ProcedureID); }).Result;
        }
        public bool UpdateCDAPurpose(int CDAID, string Purpose)
        {
            return Task.Run(() => { return svc.UpdateCDAPurpose(CDAID, Purpose); }).Result;
        }
        public bool UpdateCDAReportDate(int CDAID, DateTime ReportDate)
        {
            return Task.Run(() => { return svc.UpdateCDAReportDate(CDAID, ReportDate); }).Result;
        }
        /// <summary>
        /// ProviderID is a string in this call, though InsertCDA takes it as an int; each is
        /// forwarded in the type declared.
        /// </summary>
        public bool UpdateCDAProviderID(int CDAID, string ProviderID)
        {
            return Task.Run(() => { return svc.UpdateCDAProviderID(CDAID, ProviderID); }).Result;
        }
        /// <summary>
        /// InsertCDA takes no document body. The body is stored through InsertCDAValue, which is
        /// addressed by CDAID.
        /// </summary>
        public int InsertCDA(string User, int PatientID, int ProviderID, DateTime ReportDate, string Type, string Purpose, int DirectInboxID, int ProcedureID, int ContactID)
        {
            return Task.Run(() => { return svc.InsertCDA(User, PatientID, ProviderID, ReportDate, Type, Purpose, DirectInboxID, ProcedureID, ContactID); }).Result;
        }
        public bool InsertCDAValue(int CDAID, string Value)
        {
            return Task.Run(() => { return svc.InsertCDAValue(CDAID, Value); }).Result;
        }
        /// <summary>
        /// The two web flags and AuthRepName are stored with the log entry for the given CDAID.
        /// </summary>
        public int InsertCDALog(string User, bool PatientFromWeb, bool AuthRepFromWeb, string AuthRepName, int CDAID, string Value)
        {
            return Task.Run(() => { return svc.InsertCDALog(User, PatientFromWeb, AuthRepFromWeb, AuthRepName, CDAID, Value); }).Result;
        }
        /// <summary>
        /// Looks up a CDA by ProcedureID and returns the single record from the service.
        /// </summary>
        public CDA CheckSummaryOfCareReceived(int ProcedureID)
        {
            return Task.Run(() => { return svc.CheckSummaryOfCareReceived(ProcedureID); }).Result;
        }
        public List<PatientFuncStatus> GetFuncStatusList(int PatientID)
        {
            return Task.Run(() => { return svc.GetFuncStatusList(PatientID); }).Result;
        }
        /// <summary>
        /// SNOMED and LOINC codes are both accepted, and FuncStatusTypeID picks the kind of status;
        /// all are forwarded unchanged.
        /// </summary>
        public int InsertPatientFuncStatus(string User, int PatientID, DateTime ReportDate, int FuncStatusTypeID, string SNOMED_CID, string SNOMED_FSN, string LOINC_num, string Name, string Status)
        {
            return Task.Run(() => { return svc.InsertPatientFuncStatus(User, PatientID, ReportDate, FuncStatusTypeID, SNOMED_CID, SNOMED_FSN, LOINC_num, Name, Status); }).Result;
        }
        public bool UpdatePatientFuncStatus(int ID, DateTime ReportDate, int FuncStatusTypeID, string SNOMED_CID, string SNOMED_FSN, string LOINC_num, string Name, string Status)
        {
            return Task.Run(() => { return svc.UpdatePatientFuncStatus(ID, ReportDate, FuncStatusTypeID, SNOMED_CID, SNOMED_FSN, LOINC_num, Name, Status); }).Result;
        }
        public bool DeletePatientFuncStatus(int ID)
        {
            return Task.Run(() => { return svc.DeletePatientFuncStatus(ID); }).Result;
        }
        /// <summary>
        /// Qualities, aggravators and relievers each come back as a plain string list from their
        /// own service call.
        /// </summary>
        public List<string> QualitiesList()
        {
            return Task.Run(() => { return svc.QualitiesList(); }).Result;
        }
        public List<string> AggravatorsList()
        {
            return Task.Run(() => { return svc.AggravatorsList(); }).Result;
        }
        public List<string> RelieversList()
        {
            return Task.Run(() => { return svc.RelieversList(); }).Result;
        }
        /// <summary>
        /// Stores the description, search term, URL and stored file name for the patient; the bool
        /// result is the service's.
        /// </summary>
        public bool LogPted(int PatientID, string Description, string SearchTerm, string URL, string StoredFile)
        {
            return Task.Run(() => { return svc.LogPted(PatientID, Description, SearchTerm, URL, StoredFile); }).Result;
        }
        public List<PtedLog> GetPtedLog(int PatientID)
        {
            return Task.Run(() => { return svc.GetPtedLog(PatientID); }).Result;
        }
        public PatientCommPref GetCommPref(int PatientID)
        {
            return Task.Run(() => { return svc.GetCommPref(PatientID); }).Result;
        }
        /// <summary>
        /// CommPref names which preference to set and Value carries its new text, alongside the
        /// acting User.
        /// </summary>
        public bool UpdateCommPref(string User, int PatientID, string CommPref, string Value)
        {
            return Task.Run(() => { return svc.UpdateCommPref(User, PatientID, CommPref, Value); }).Result;
        }
        /// <summary>
        /// Status is written by patient and StatusDate, not by a record ID.
        /// DeletePatientSmokingStatus, by contrast, takes a record ID.
        /// </summary>
        public bool UpdatePatientSmokingStatus(int PatientID, DateTime StatusDate, int SmokingOptionID, int SmokingCessationID, string Sentence)
        {
            return Task.Run(() => { return svc.UpdatePatientSmokingStatus(PatientID, StatusDate, SmokingOptionID, SmokingCessationID, Sentence); }).Result;
        }
        public List<PatientSmokingStatus> GetPatientSmokingStatus(int PatientID)
        {
            return Task.Run(() => { return svc.GetPatientSmokingStatus(PatientID); }).Result;
        }
        /// <summary>
        /// Returns the first status, in service order, whose StatusDate equals VisitDate, or null
        /// if none does.
        /// </summary>
        public PatientSmokingStatus GetPatientSmokingStatus(int PatientID, DateTime VisitDate)
        {
            // This reuses the list overload, so each call costs one full service fetch. The ==
            // test compares the full DateTime, time of day included, so a midnight StatusDate does
            // not match a VisitDate that carries a time.
            var v = GetPatientSmokingStatus(PatientID).Where(x => x.StatusDate == VisitDate);
            if (v.Any())
            {
                return v.First();
            }
            else
            {
                return null;
            }
        }
        public bool DeletePatientSmokingStatus(int ID)
        {
            return Task.Run(() => { return svc.DeletePatientSmokingStatus(ID); }).Result;
        }
        public List<PatientImmunization> GetPatientImmunizations(int PatientID)
        {
            return Task.Run(() => { return svc.GetPatientImmunizations(PatientID); }).Result;
        }
        public PatientImmunization GetPatientImmunization(int ID)
        {
            return Task.Run(() => { return svc.GetPatientImmunization(ID); }).Result;
        }
        /// <summary>
        /// Reminder can be set only at insert. UpdatePatientImmunization has no Reminder parameter.
        /// </summary>
        public int InsertPatientImmunization(int PatientID, DateTime OrderDate, string CVXcode, string ImmunizationName, string DosageAmount, string DosageUnits, string VaccineLot, string ManufacturerName, string ManufacturerCode, bool Administered, bool Reminder)
        {
            return Task.Run(() => { return svc.InsertPatientImmunization(PatientID, OrderDate, CVXcode, ImmunizationName, DosageAmount, DosageUnits, VaccineLot, ManufacturerName, ManufacturerCode, Administered, Reminder); }).Result;
        }
        public bool UpdatePatientImmunization(int ID, DateTime OrderDate, string CVXcode, string ImmunizationName, string DosageAmount, string DosageUnits, string VaccineLot, string ManufacturerName, string ManufacturerCode, bool Administered)
        {
            return Task.Run(() => { return svc.UpdatePatientImmunization(ID, OrderDate, CVXcode, ImmunizationName, DosageAmount, DosageUnits, VaccineLot, ManufacturerName, ManufacturerCode, Administered); }).Result;
        }
        public bool DeletePatientImmunization(int ID)
        {
            return Task.Run(() => { return svc.DeletePatientImmunization(ID); }).Result;
        }
        /// <summary>
        /// The language, ethnicity and race lists share the CodeAndDesc shape that
        /// GetDemographicDescription expects.
        /// </summary>
        public List<CodeAndDesc> GetLanguageList()
        {
            return Task.Run(() => { return svc.GetLanguageList(); }).Result;
        }
        public List<CodeAndDesc> GetEthnicityList()
        {
            return Task.Run(() => { return svc.GetEthnicityList(); }).Result;
        }
        public List<CodeAndDesc> GetRaceList()
        {
            return Task.Run(() => { return svc.GetRaceList(); }).Result;
        }
        /// <summary>
        /// Turns a '|'-separated string of codes into their descriptions. For example, with input
        /// "a|b" and a list holding Code "A", Description "Alpha", the working list becomes
        /// ["Alpha", "b"] before it goes to AddCommas. Input must not be null, and every Code in
        /// list must be non-null for ToLower to succeed.
        /// </summary>
        public string GetDemographicDescription(List<CodeAndDesc> list, string input)
        {
            // Splitting keeps empty pieces, so input "a||b" yields three entries, the middle one
            // empty.
            var codes = input.Split('|').ToList();
            // The loop overwrites entries in place by index, so the output keeps the input order
            // and the same count.
            for (int i = 0; i <= codes.Count - 1; i++)
            {
                // Codes match without regard to case through ToLower on both sides, which uses the
                // current culture.
                var m = list.Where(a => a.Code.ToLower() == codes[i].ToLower());
                if (m != null && m.Count() > 0)
                {
                    // If several list entries share a code, the first wins. A code with no match
                    // is kept as its original text.
                    codes[i] = m.First().Description;
                }
            }
            return codes.AddCommas();
        }
        public PatientDemographic GetPatientDemographic(int PatientID)
        {
            return Task.Run(() => { return svc.GetPatientDemographic(PatientID); }).Result;
        }
        /// <summary>
        /// Each Decline flag travels separately from its value string, so a value and its decline
        /// flag can be sent together.
        /// </summary>
        public bool UpdatePatientDemographic(string User, int PatientID, string Languages, string Races, string Ethnicity, bool DeclineEthnicity, bool DeclineRace, bool DeclineLanguage)
        {
            return Task.Run(() => { return svc.UpdatePatientDemographic(User, PatientID, Languages, Races, Ethnicity, DeclineEthnicity, DeclineRace, DeclineLanguage); }).Result;
        }
        public int InsertInformedConsent(int PatientID, DateTime VisitDate, string Answer, string Value)
        {
            return Task.Run(() => { return svc.InsertInformedConsent(PatientID, VisitDate, Answer, Value); }).Result;
        }
        public List<InformedConsent> GetInformedConsent(int PatientID)
        {
            return Task.Run(() => { return svc.GetInformedConsent(PatientID); }).Result;
        }
        /// <summary>
        /// Returns one consent record for the patient and visit date, unlike GetInformedConsent,
        /// which returns all of the patient's records.
        /// </summary>
        public InformedConsent GetInformedConsentForVisit(int PatientID, DateTime VisitDate)
        {
            return Task.Run(() => { return svc.GetInformedConsentForVisit(PatientID, VisitDate); }).Result;
        }
        public bool UpdateInformedConsent(int ID, string Answer, string Value)
        {
            return Task.Run(() => { return svc.UpdateInformedConsent(ID, Answer, Value); }).Result;
        }
        public DirectCredentials GetDirectCredentials(int DoctorID)
        {
            return Task.Run(() => { return svc.GetDirectCredentials(DoctorID); }).Result;
        }
        /// <summary>
        /// Vendor, host, port, user and pass are stored per DoctorID as given; nothing is checked
        /// or changed here.
        /// </summary>
        public bool UpdateDirectCredentials(int DoctorID, string Vendor, string host, int port, string user, string pass)
        {
            return Task.Run(() => { return svc.UpdateDirectCredentials(DoctorID, Vendor, host, port, user, pass); }).Result;
        }
        /// <summary>
        /// MessageId and Attachments are plain strings here. The inbox side stores attachments one
        /// by one through InsertDirectInboxAttach.
        /// </summary>
        public int InsertDirectSent(int DoctorID, string Sender, string Recipient, string Subject, string Body, string MessageId, string Attachments)
        {
            return Task.Run(() => { return svc.InsertDirectSent(DoctorID, Sender, Recipient, Subject, Body, MessageId, Attachments); }).Result;
        }
        /// <summary>
        /// MsgDate is passed as a string, not a DateTime, so no date parsing happens in this layer.
        /// </summary>
        public int InsertDirectInbox(int DoctorID, string MessageType, string Recipient, string Sender, string MessageId, int NumAttachments, string MsgDate, string Subject, string Msg)
        {
            return Task.Run(() => { return svc.InsertDirectInbox(DoctorID, MessageType, Recipient, Sender, MessageId, NumAttachments, MsgDate, Subject, Msg); }).Result;
        }
        /// <summary>
        /// Each attachment is stored against its DirectInboxID with its own AttachmentID, MIME
        /// type, length and value.
        /// </summary>
        public int InsertDirectInboxAttach(int DirectInboxID, int AttachmentID, string MimeType, int Length, string Description, string Value)
        {
            return Task.Run(() => { return svc.InsertDirectInboxAttach(DirectInboxID, AttachmentID, MimeType, Length, Description, Value); }).Result;
        }
        #region
        /// <summary>
        /// Public disposal runs the shared routine with disposing set to true, then tells the GC
        /// that no finalizer call is needed for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The disposing flag is not read; svc is disposed on any call in which the field is
        /// non-null.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The null check covers a construction that failed before svc was assigned.
            if (svc != null)
            {
                svc.Dispose();
            }
        }
        #endregion
    }
}
