/*
 * Holds an insurance eligibility reply flattened into one object, with a separate per-service
 * financial line type. EligibilityResponse stores names, addresses, deductibles, out-of-pocket
 * limits and coverage details as strings, and stores eligibility and plan boundaries as nullable
 * dates. Its constructor and ValidateStrings both use reflection over the public properties to
 * turn string members into empty strings, so code that builds output from the object need not
 * check for null. Financial describes one amount, percentage or usage line for a service type,
 * with network and individual/family flags and a list of remark lines.
 */
using System;
using System.Collections.Generic;


namespace CydeVo.Model
{
    public class EligibilityResponse
    {
        /// <summary>
        /// The constructor runs before any object-initializer assignments, so values given in an
        /// initializer override these empty defaults.
        /// </summary>
        public EligibilityResponse()
        {
            // GetProperties returns the public instance properties, so every string property
            // declared below is covered without naming each one.
            foreach (var p in this.GetType().GetProperties())
            {
                // The match is on the type's short name. DateTime? properties report "Nullable`1"
                // and are skipped, so the nullable dates stay null.
                if (p.PropertyType.Name == "String")
                {
                    p.SetValue(this, "");
                }
            }
        }
        /// <summary>
        /// Call this after properties have been filled from an external source. Any string set to
        /// null becomes "" again, and non-null values are left alone. For example, SubscriberCity =
        /// null becomes "" while ProviderName = "X" stays "X".
        /// </summary>
        public void ValidateStrings()
        {
            foreach (var p in this.GetType().GetProperties())
            {
                if (p.PropertyType.Name == "String")
                {
                    // Only null is replaced. A string that is already empty or has content is not
                    // touched.
                    if (p.GetValue(this) == null) { p.SetValue(this, ""); }
                }
            }
        }

        public string TransactionNo { get; set; }
        public DateTime? QueryDate { get; set; }
        public string SourceName { get; set; }
        public string SourceTin { get; set; }
        public string ProviderName { get; set; }
        public string ProviderNpi { get; set; }
        public string SubscriberMemberID { get; set; }
        public string SubscriberFirstName { get; set; }
        public string SubscriberLastName { get; set; }
        public string SubscriberMiddleName { get; set; }
        public string SubscriberSuffix { get; set; }
        public string SubscriberName { get; set; }
        public string SubscriberStreet { get; set; }
        public string SubscriberCity { get; set; }
        public string SubscriberState { get; set; }
        public string SubscriberZip { get; set; }
        public string SubscriberAddress { get; set; }
        public string SubscriberDob { get; set; }
        public string SubscriberGender { get; set; }
        public string SubscriberGroupNo { get; set; }
        public string SubscriberIDs { get; set; }
        public string SubscriberPlanDateRange { get; set; }

        public string DependentFirstName { get; set; }
        public string DependentLastName { get; set; }
        public string DependentMiddleName { get; set; }
        public string DependentSuffix { get; set; }
        public string DependentName { get; set; }
        public string DependentStreet { get; set; }
        public string DependentCity { get; set; }
        public string DependentState { get; set; }
        public string DependentZip { get; set; }
        public string DependentAddress { get; set; }
        public string DependentRelationship { get; set; }
        public string DependentDob { get; set; }
        public string DependentGender { get; set; }
        public string DependentGroupNo { get; set; }
        public string DependentIDs { get; set; }
        public string DependentPlanDateRange { get; set; }

        /// <summary>
        /// Coverage boundaries are kept as nullable dates, so a missing boundary is null. This
        /// differs from SubscriberPlanDateRange above, which keeps the range as text.
        /// </summary>
        public DateTime? SubscriberEligibilityStarts { get; set; }
        public DateTime? SubscriberEligibilityEnds { get; set; }
        public DateTime? SubscriberPlanStarts { get; set; }
        public DateTime? SubscriberPlanEnds { get; set; }
        public DateTime? DependentEligibilityStarts { get; set; }
        public DateTime? DependentEligibilityEnds { get; set; }
        public DateTime? DependentPlanStarts { get; set; }
        public DateTime? DependentPlanEnds { get; set; }

        /// <summary>
        /// Deductible, out-of-pocket, coinsurance and copay figures are all kept as strings here,
        /// not decimals, so they hold whatever text was assigned. Financial below is the typed
        /// counterpart.
        /// </summary>
        public string ActiveCoverage { get; set; }
        public string DeductibleInIndYear { get; set; }
        public string DeductibleInIndRemain { get; set; }
        public string DeductibleInFamYear { get; set; }
        public string DeductibleInFamRemain { get; set; }
        public string DeductibleOutIndYear { get; set; }
        public string DeductibleOutIndRemain { get; set; }
        public string DeductibleOutFamYear { get; set; }
        public string DeductibleOutFamRemain { get; set; }
        public string OopInIndYear { get; set; }
        public string OopInIndRemain { get; set; }
        public string OopOutIndYear { get; set; }
        public string OopOutIndRemain { get; set; }
        public string OopInFamYear { get; set; }
        public string OopInFamRemain { get; set; }
        public string OopOutFamYear { get; set; }
        public string OopOutFamRemain { get; set; }
        public string ChiroCoverage { get; set; }
        public string ChiroInNetCoins { get; set; }
        public string ChiroOutNetCoins { get; set; }
        public string ChiroInNetCopay { get; set; }
        public string ChiroOutNetCopay { get; set; }
        public string ChiroLimitations { get; set; }
        public string ChiroInNetNotCovered { get; set; }
        public string ChiroOutNetNotCovered { get; set; }
        public string DiagnosticCoverage { get; set; }
        public string DiagnosticInNetCoins { get; set; }
        public string DiagnosticOutNetCoins { get; set; }
        public string DiagnosticInNetCopay { get; set; }
        public string DiagnosticOutNetCopay { get; set; }
        public string DiagnosticLimitations { get; set; }
        public string DiagnosticInNetNotCovered { get; set; }
        public string DiagnosticOutNetNotCovered { get; set; }
        public string PtCoverage { get; set; }
        public string PtInNetCoins { get; set; }
        public string PtOutNetCoins { get; set; }
        public string PtInNetCopay { get; set; }
        public string PtOutNetCopay { get; set; }
        public string PtLimitations { get; set; }
        public string PtInNetNotCovered { get; set; }
        public string PtOutNetNotCovered { get; set; }
    }
   
    /// <summary>
    /// Financial is a single financial line for one service type. Percentage, Amount, Used and
    /// Remaining are nullable, so a value that was not reported stays null rather than reading as
    /// 0.
    /// </summary>
    public class Financial
    {
        public Financial(string serviceType)
        {
            ServiceType = serviceType;
            // Both constructors create Remarks, so callers can Add to it right away. This
            // constructor leaves all four flags false.
            Remarks = new List<string>();
        }
        /// <summary>
        /// The flags take the network (InNet/OutNet) and coverage level (Ind/Fam) that this line
        /// applies to. Both flags in a pair may be set, because nothing here makes them exclusive.
        /// </summary>
        public Financial(string serviceType, bool inNet, bool outNet, bool ind, bool fam)
        {
            ServiceType = serviceType;
            InNet = inNet;
            OutNet = outNet;
            Ind = ind;
            Fam = fam;
            Remarks = new List<string>();
        }
        public string ServiceType { get; set; }
        public bool InNet { get; set; }
        public bool OutNet { get; set; }
        public bool Ind { get; set; }
        public bool Fam { get; set; }
        public decimal? Percentage { get; set; }
        public decimal? Amount { get; set; }
        public decimal? Used { get; set; }
        public decimal? Remaining { get; set; }
        public List<string> Remarks { get; set; }
    }
}
