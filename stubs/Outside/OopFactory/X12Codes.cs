// Part of the stand-in for the OopFactory X12 HIPAA library (see EligibilityModel.cs): the X12
// code lists a 271 uses, and the reading of X12 dates and numbers.
using System;
using System.Collections.Generic;
using System.Globalization;
using OopFactory.X12.Hipaa.Common;

namespace OopFactory.X12.Hipaa.Eligibility.Services
{
    internal static class X12Codes
    {
        /// <summary>EB01, eligibility or benefit information.</summary>
        public static readonly Dictionary<string, string> BenefitInfoTypes = new Dictionary<string, string>
        {
            { "1", "Active Coverage" },
            { "2", "Active - Full Risk Capitation" },
            { "3", "Active - Services Capitated" },
            { "4", "Active - Services Capitated to Primary Care Physician" },
            { "5", "Active - Pending Investigation" },
            { "6", "Inactive" },
            { "7", "Inactive - Pending Eligibility Update" },
            { "8", "Inactive - Pending Investigation" },
            { "A", "Co-Insurance" },
            { "B", "Co-Payment" },
            { "C", "Deductible" },
            { "CB", "Coverage Basis" },
            { "D", "Benefit Description" },
            { "E", "Exclusions" },
            { "F", "Limitations" },
            { "G", "Out of Pocket (Stop Loss)" },
            { "H", "Unlimited" },
            { "I", "Non-Covered" },
            { "J", "Cost Containment" },
            { "K", "Reserve" },
            { "L", "Primary Care Provider" },
            { "M", "Pre-existing Condition" },
            { "MC", "Managed Care Coordinator" },
            { "N", "Services Restricted to Following Provider" },
            { "O", "Not Deemed a Medical Necessity" },
            { "P", "Benefit Disclaimer" },
            { "Q", "Second Surgical Opinion Required" },
            { "R", "Other or Additional Payor" },
            { "S", "Prior Year(s) History" },
            { "T", "Card(s) Reported Lost/Stolen" },
            { "U", "Contact Following Entity for Eligibility or Benefit Information" },
            { "V", "Cannot Process" },
            { "W", "Other Source of Data" },
            { "X", "Health Care Facility" },
            { "Y", "Spend Down" }
        };

        /// <summary>EB02, coverage level.</summary>
        public static readonly Dictionary<string, string> CoverageLevels = new Dictionary<string, string>
        {
            { "CHD", "Children Only" },
            { "DEP", "Dependents Only" },
            { "ECH", "Employee and Children" },
            { "EMP", "Employee Only" },
            { "ESP", "Employee and Spouse" },
            { "FAM", "Family" },
            { "IND", "Individual" },
            { "SPC", "Spouse and Children" },
            { "SPO", "Spouse Only" }
        };

        /// <summary>EB03, service type.</summary>
        public static readonly Dictionary<string, string> ServiceTypes = new Dictionary<string, string>
        {
            { "1", "Medical Care" },
            { "2", "Surgical" },
            { "3", "Consultation" },
            { "4", "Diagnostic X-Ray" },
            { "5", "Diagnostic Lab" },
            { "6", "Radiation Therapy" },
            { "7", "Anesthesia" },
            { "8", "Surgical Assistance" },
            { "9", "Other Medical" },
            { "10", "Blood Charges" },
            { "11", "Used Durable Medical Equipment" },
            { "12", "Durable Medical Equipment Purchase" },
            { "13", "Ambulatory Service Center Facility" },
            { "14", "Renal Supplies in the Home" },
            { "15", "Alternate Method Dialysis" },
            { "16", "Chronic Renal Disease (CRD) Equipment" },
            { "17", "Pre-Admission Testing" },
            { "18", "Durable Medical Equipment Rental" },
            { "19", "Pneumonia Vaccine" },
            { "20", "Second Surgical Opinion" },
            { "21", "Third Surgical Opinion" },
            { "22", "Social Work" },
            { "23", "Diagnostic Dental" },
            { "24", "Periodontics" },
            { "25", "Restorative" },
            { "26", "Endodontics" },
            { "27", "Maxillofacial Prosthetics" },
            { "28", "Adjunctive Dental Services" },
            { "30", "Health Benefit Plan Coverage" },
            { "32", "Plan Waiting Period" },
            { "33", "Chiropractic" },
            { "34", "Chiropractic Office Visits" },
            { "35", "Dental Care" },
            { "36", "Dental Crowns" },
            { "37", "Dental Accident" },
            { "38", "Orthodontics" },
            { "39", "Prosthodontics" },
            { "40", "Oral Surgery" },
            { "41", "Routine (Preventive) Dental" },
            { "42", "Home Health Care" },
            { "43", "Home Health Prescriptions" },
            { "44", "Home Health Visits" },
            { "45", "Hospice" },
            { "46", "Respite Care" },
            { "47", "Hospital" },
            { "48", "Hospital - Inpatient" },
            { "49", "Hospital - Room and Board" },
            { "50", "Hospital - Outpatient" },
            { "51", "Hospital - Emergency Accident" },
            { "52", "Hospital - Emergency Medical" },
            { "53", "Hospital - Ambulatory Surgical" },
            { "54", "Long Term Care" },
            { "55", "Major Medical" },
            { "56", "Medically Related Transportation" },
            { "57", "Air Transportation" },
            { "58", "Cabulance" },
            { "59", "Licensed Ambulance" },
            { "60", "General Benefits" },
            { "61", "In-vitro Fertilization" },
            { "62", "MRI/CAT Scan" },
            { "63", "Donor Procedures" },
            { "64", "Acupuncture" },
            { "65", "Newborn Care" },
            { "66", "Pathology" },
            { "67", "Smoking Cessation" },
            { "68", "Well Baby Care" },
            { "69", "Maternity" },
            { "70", "Transplants" },
            { "71", "Audiology Exam" },
            { "72", "Inhalation Therapy" },
            { "73", "Diagnostic Medical" },
            { "74", "Private Duty Nursing" },
            { "75", "Prosthetic Device" },
            { "76", "Dialysis" },
            { "77", "Otological Exam" },
            { "78", "Chemotherapy" },
            { "79", "Allergy Testing" },
            { "80", "Immunizations" },
            { "81", "Routine Physical" },
            { "82", "Family Planning" },
            { "83", "Infertility" },
            { "84", "Abortion" },
            { "85", "AIDS" },
            { "86", "Emergency Services" },
            { "87", "Cancer" },
            { "88", "Pharmacy" },
            { "89", "Free Standing Prescription Drug" },
            { "90", "Mail Order Prescription Drug" },
            { "91", "Brand Name Prescription Drug" },
            { "92", "Generic Prescription Drug" },
            { "93", "Podiatry" },
            { "94", "Podiatry - Office Visits" },
            { "95", "Podiatry - Nursing Home Visits" },
            { "96", "Professional (Physician)" },
            { "97", "Anesthesiologist" },
            { "98", "Professional (Physician) Visit - Office" },
            { "99", "Professional (Physician) Visit - Inpatient" },
            { "A0", "Professional (Physician) Visit - Outpatient" },
            { "A1", "Professional (Physician) Visit - Nursing Home" },
            { "A2", "Professional (Physician) Visit - Skilled Nursing Facility" },
            { "A3", "Professional (Physician) Visit - Home" },
            { "A4", "Psychiatric" },
            { "A5", "Psychiatric - Room and Board" },
            { "A6", "Psychotherapy" },
            { "A7", "Psychiatric - Inpatient" },
            { "A8", "Psychiatric - Outpatient" },
            { "A9", "Rehabilitation" },
            { "AA", "Rehabilitation - Room and Board" },
            { "AB", "Rehabilitation - Inpatient" },
            { "AC", "Rehabilitation - Outpatient" },
            { "AD", "Occupational Therapy" },
            { "AE", "Physical Medicine" },
            { "AF", "Speech Therapy" },
            { "AG", "Skilled Nursing Care" },
            { "AH", "Skilled Nursing Care - Room and Board" },
            { "AI", "Substance Abuse" },
            { "AJ", "Alcoholism" },
            { "AK", "Drug Addiction" },
            { "AL", "Vision (Optometry)" },
            { "AM", "Frames" },
            { "AN", "Routine Exam" },
            { "AO", "Lenses" },
            { "AQ", "Nonmedically Necessary Physical" },
            { "AR", "Experimental Drug Therapy" },
            { "B1", "Burn Care" },
            { "B2", "Brand Name Prescription Drug - Formulary" },
            { "B3", "Brand Name Prescription Drug - Non-Formulary" },
            { "BA", "Independent Medical Evaluation" },
            { "BB", "Partial Hospitalization (Psychiatric)" },
            { "BC", "Day Care (Psychiatric)" },
            { "BD", "Cognitive Therapy" },
            { "BE", "Massage Therapy" },
            { "BF", "Pulmonary Rehabilitation" },
            { "BG", "Cardiac Rehabilitation" },
            { "BH", "Pediatric" },
            { "BI", "Nursery" },
            { "BJ", "Skin" },
            { "BK", "Orthopedic" },
            { "BL", "Cardiac" },
            { "BM", "Lymphatic" },
            { "BN", "Gastrointestinal" },
            { "BP", "Endocrine" },
            { "BQ", "Neurology" },
            { "BR", "Eye" },
            { "BS", "Invasive Procedures" },
            { "MH", "Mental Health" },
            { "UC", "Urgent Care" },
            { "PT", "Physical Therapy" }
        };

        /// <summary>EB06, time period qualifier.</summary>
        public static readonly Dictionary<string, string> TimePeriods = new Dictionary<string, string>
        {
            { "6", "Hour" },
            { "7", "Day" },
            { "13", "24 Hours" },
            { "21", "Years" },
            { "22", "Service Year" },
            { "23", "Calendar Year" },
            { "24", "Year to Date" },
            { "25", "Contract" },
            { "26", "Episode" },
            { "27", "Visit" },
            { "28", "Outlier" },
            { "29", "Remaining" },
            { "30", "Exceeded" },
            { "31", "Not Exceeded" },
            { "32", "Lifetime" },
            { "33", "Lifetime Remaining" },
            { "34", "Month" },
            { "35", "Week" },
            { "36", "Admission" }
        };

        /// <summary>EB12, in plan network indicator.</summary>
        public static readonly Dictionary<string, string> YesNo = new Dictionary<string, string>
        {
            { "Y", "Yes" },
            { "N", "No" },
            { "U", "Unknown" },
            { "W", "Not Applicable" }
        };

        /// <summary>INS02, individual relationship.</summary>
        public static readonly Dictionary<string, string> Relationships = new Dictionary<string, string>
        {
            { "01", "Spouse" },
            { "18", "Self" },
            { "19", "Child" },
            { "20", "Employee" },
            { "21", "Unknown" },
            { "39", "Organ Donor" },
            { "40", "Cadaver Donor" },
            { "53", "Life Partner" },
            { "G8", "Other Relationship" }
        };

        /// <summary>REF01, reference identification qualifier.</summary>
        public static readonly Dictionary<string, string> ReferenceQualifiers = new Dictionary<string, string>
        {
            { "18", "Plan Number" },
            { "1L", "Group or Policy Number" },
            { "1W", "Member Identification Number" },
            { "3H", "Case Number" },
            { "49", "Family Unit Number" },
            { "6P", "Group Number" },
            { "CE", "Class of Contract Code" },
            { "CT", "Contract Number" },
            { "EA", "Medical Record Identification Number" },
            { "EJ", "Patient Account Number" },
            { "F6", "Health Insurance Claim (HIC) Number" },
            { "GH", "Identification Card Serial Number" },
            { "HJ", "Identity Card Number" },
            { "IF", "Issue Number" },
            { "IG", "Insurance Policy Number" },
            { "MRC", "Eligibility Category" },
            { "N6", "Plan Network Identification Number" },
            { "NQ", "Medicaid Recipient Identification Number" },
            { "Q4", "Prior Identifier Number" },
            { "SY", "Social Security Number" },
            { "Y4", "Agency Claim Number" }
        };

        public static string Describe(Dictionary<string, string> list, string code) =>
            list.TryGetValue(code ?? "", out var text) ? text : code;

        public static Lookup Lookup(Dictionary<string, string> list, string code) =>
            new Lookup { Code = code, Description = Describe(list, code) };

        /// <summary>A CCYYMMDD date, or null when empty or not a date.</summary>
        public static DateTime? Date(string value) =>
            DateTime.TryParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : (DateTime?)null;

        public static decimal? Decimal(string value) =>
            decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : (decimal?)null;
    }
}
