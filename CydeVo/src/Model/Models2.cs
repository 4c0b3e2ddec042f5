/*
 * Plain data holders with no behaviour, so every field keeps its type default until a caller
 * assigns it: nullable strings start null, numbers start at zero, bools start false and DateTime
 * fields start at DateTime.MinValue. The claim model spreads one claim across flat properties
 * named after numbered form boxes, including six identically shaped service-line blocks. The daily
 * schedule row, its note, the prospect record and the batch report row are separate shapes that
 * share no code. Any link between these classes, such as the account number or appointment date
 * they have in common, is made by whoever fills them, not here.
 */
using System;

namespace CydeVo.Model;

/// <summary>
/// One claim flattened into a single object, with no nested collections: box values sit side by
/// side with six fixed service-line blocks. A claim with fewer than six lines leaves the later
/// blocks at their defaults. A claim with more than six lines cannot fit in one instance.
/// </summary>
public class HcfaReportModel
{
  /// <summary>
  /// Identifiers for the row, held as plain ints that default to 0 when never set, so 0 cannot be
  /// told apart from "not assigned".
  /// </summary>
  public int FirstRank { get; set; }
  public int ClaimID { get; set; }
  public string? Header { get; set; }
  /// <summary>
  /// Box choices stored as ints rather than text or enums, as are the sex, relationship and SSN/EIN
  /// fields. Nothing in this class restricts or names the allowed values, so the mapping lives with
  /// the code that fills and prints them.
  /// </summary>
  public int Box1_insurance { get; set; }
  public string? Box1a_insured_id_num { get; set; }
  public string? Box2_Patient_name { get; set; }
  /// <summary>
  /// Dates are split into separate month, day and year strings rather than one DateTime. Each part
  /// is formatted and checked independently by its producer, and an unset part is null rather than
  /// an empty string.
  /// </summary>
  public string? Box3_Patient_dob_mm { get; set; }
  public string? Box3_Patient_dob_dd { get; set; }
  public string? Box3_Patient_dob_yy { get; set; }
  public int Box3_sex { get; set; }
  public string? Box4_Insured_name { get; set; }
  public string? Box5_Patient_address { get; set; }
  public string? Box5_City { get; set; }
  public string? Box5_State { get; set; }
  public string? Box5_zip_code { get; set; }
  public string? Box5_phone { get; set; }
  public int Box6_Patient_relation { get; set; }
  public string? Box7_Insured_address { get; set; }
  public string? Box7_City { get; set; }
  public string? Box7_State { get; set; }
  public string? Box7_zip_code { get; set; }
  public string? Box7_phone { get; set; }
  public string? Box9_other_insured_name { get; set; }
  public string? Box9a_other_policy_group { get; set; }
  public string? Box9d_plan_program { get; set; }
  /// <summary>
  /// Yes/no boxes are bools, so an unset box reads as false and cannot be told apart from an
  /// explicit "no".
  /// </summary>
  public bool Box10a_employment { get; set; }
  public bool Box10b_auto_accident { get; set; }
  public string? Box10b_place { get; set; }
  public bool Box10c_other_accident { get; set; }
  public string? Box10d_ClaimCodes { get; set; }
  public string? Box11_insured_policy_feca { get; set; }
  public string? Box11a_insured_dob_mm { get; set; }
  public string? Box11a_insured_dob_dd { get; set; }
  public string? Box11a_insured_dob_yy { get; set; }
  public int Box11a_sex { get; set; }
  public string? Box11bQual { get; set; }
  public string? Box11b_OtherClaimID { get; set; }
  public string? Box11c_plan_program { get; set; }
  public bool Box11d_benefit_plan { get; set; }
  public string? Box12_signed { get; set; }
  public string? Box12_date { get; set; }
  public string? Box13_signed { get; set; }
  public string? Box14Qual { get; set; }
  public string? Box14_date_mm { get; set; }
  public string? Box14_date_dd { get; set; }
  public string? Box14_date_yy { get; set; }
  public string? Box15Qual { get; set; }
  public string? Box15_date_mm { get; set; }
  public string? Box15_date_dd { get; set; }
  public string? Box15_date_yy { get; set; }
  public string? Box16_date_from_mm { get; set; }
  public string? Box16_date_from_dd { get; set; }
  public string? Box16_date_from_yy { get; set; }
  public string? Box16_date_to_mm { get; set; }
  public string? Box16_date_to_dd { get; set; }
  public string? Box16_date_to_yy { get; set; }
  public string? Box17Qual { get; set; }
  public string? Box17_ref_provider { get; set; }
  public string? Box17aQual { get; set; }
  public string? Box17a { get; set; }
  public string? Box17b_npi { get; set; }
  public string? Box18_date_from_mm { get; set; }
  public string? Box18_date_from_dd { get; set; }
  public string? Box18_date_from_yy { get; set; }
  public string? Box18_date_to_mm { get; set; }
  public string? Box18_date_to_dd { get; set; }
  public string? Box18_date_to_yy { get; set; }
  public string? Box19_AddlClaimInfo { get; set; }
  public bool Box20_lab { get; set; }
  /// <summary>
  /// Money amounts are kept as strings here and in the total, paid and line-charge fields. No
  /// rounding or arithmetic happens in this class, and any sum has to parse the text back into
  /// numbers first.
  /// </summary>
  public string? Box20_charges { get; set; }
  public string? Box21ICDInd { get; set; }
  /// <summary>
  /// Twelve diagnosis slots, A to L, are separate properties rather than an array. Code that loops
  /// over them has to name each one.
  /// </summary>
  public string? Box21_diagA { get; set; }
  public string? Box21_diagB { get; set; }
  public string? Box21_diagC { get; set; }
  public string? Box21_diagD { get; set; }
  public string? Box21_diagE { get; set; }
  public string? Box21_diagF { get; set; }
  public string? Box21_diagG { get; set; }
  public string? Box21_diagH { get; set; }
  public string? Box21_diagI { get; set; }
  public string? Box21_diagJ { get; set; }
  public string? Box21_diagK { get; set; }
  public string? Box21_diagL { get; set; }
  public string? Box22_code { get; set; }
  public string? Box22_refno { get; set; }
  public string? Box23_authorization { get; set; }
  public string? Box25_tax_id { get; set; }
  public int Box25_ssn_ein { get; set; }
  public string? Box26_acctno { get; set; }
  public bool Box27_assign { get; set; }
  public string? Box28_total_chg { get; set; }
  public string? Box29_amt_paid { get; set; }
  public string? Box31_signed { get; set; }
  public string? Box31_date { get; set; }
  public string? Box32_facility { get; set; }
  public string? Box32a { get; set; }
  public string? Box32b { get; set; }
  public string? Box33_billing_prov { get; set; }
  public string? Box33_phone { get; set; }
  public string? Box33a { get; set; }
  public string? Box33b { get; set; }

  // Service Line 1
  public string? S1Box24a_date_from_mm { get; set; }
  /// <summary>
  /// Each of the six service-line blocks has the same twenty fields under the prefixes S1 to S6. A
  /// field added to or renamed in one block should be mirrored in all six, or code that treats the
  /// lines by prefix will fall out of step.
  /// </summary>
  public string? S1Box24a_date_from_dd { get; set; }
  public string? S1Box24a_date_from_yy { get; set; }
  public string? S1Box24a_date_to_mm { get; set; }
  public string? S1Box24a_date_to_dd { get; set; }
  public string? S1Box24a_date_to_yy { get; set; }
  public string? S1Box24b_service { get; set; }
  public string? S1Box24c_emg { get; set; }
  public string? S1Box24d_cpt { get; set; }
  public string? S1Box24d_mod1 { get; set; }
  public string? S1Box24d_mod2 { get; set; }
  public string? S1Box24d_mod3 { get; set; }
  public string? S1Box24d_mod4 { get; set; }
  public string? S1Box24e_pointer { get; set; }
  public string? S1Box24f_charges { get; set; }
  /// <summary>
  /// Units is the only int in the block, so an unused line reads 0 units while its text fields stay
  /// null.
  /// </summary>
  public int S1Box24g_units { get; set; }
  public string? S1Box24h_plan { get; set; }
  public string? S1Box24j_rend { get; set; }
  public string? S1Box24j_leg_qual { get; set; }
  public string? S1Box24j_leg_id { get; set; }

  // Service Line 2
  public string? S2Box24a_date_from_mm { get; set; }
  public string? S2Box24a_date_from_dd { get; set; }
  public string? S2Box24a_date_from_yy { get; set; }
  public string? S2Box24a_date_to_mm { get; set; }
  public string? S2Box24a_date_to_dd { get; set; }
  public string? S2Box24a_date_to_yy { get; set; }
  public string? S2Box24b_service { get; set; }
  public string? S2Box24c_emg { get; set; }
  public string? S2Box24d_cpt { get; set; }
  public string? S2Box24d_mod1 { get; set; }
  public string? S2Box24d_mod2 { get; set; }
  public string? S2Box24d_mod3 { get; set; }
  public string? S2Box24d_mod4 { get; set; }
  public string? S2Box24e_pointer { get; set; }
  public string? S2Box24f_charges { get; set; }
  public int S2Box24g_units { get; set; }
  public string? S2Box24h_plan { get; set; }
  public string? S2Box24j_rend { get; set; }
  public string? S2Box24j_leg_qual { get; set; }
  public string? S2Box24j_leg_id { get; set; }

  // Service Line 3
  public string? S3Box24a_date_from_mm { get; set; }
  public string? S3Box24a_date_from_dd { get; set; }
  public string? S3Box24a_date_from_yy { get; set; }
  public string? S3Box24a_date_to_mm { get; set; }
  public string? S3Box24a_date_to_dd { get; set; }
  public string? S3Box24a_date_to_yy { get; set; }
  public string? S3Box24b_service { get; set; }
  public string? S3Box24c_emg { get; set; }
  public string? S3Box24d_cpt { get; set; }
  public string? S3Box24d_mod1 { get; set; }
  public string? S3Box24d_mod2 { get; set; }
  public string? S3Box24d_mod3 { get; set; }
  public string? S3Box24d_mod4 { get; set; }
  public string? S3Box24e_pointer { get; set; }
  public string? S3Box24f_charges { get; set; }
  public int S3Box24g_units { get; set; }
  public string? S3Box24h_plan { get; set; }
  public string? S3Box24j_rend { get; set; }
  public string? S3Box24j_leg_qual { get; set; }
  public string? S3Box24j_leg_id { get; set; }

  // Service Line 4
  public string? S4Box24a_date_from_mm { get; set; }
  public string? S4Box24a_date_from_dd { get; set; }
  public string? S4Box24a_date_from_yy { get; set; }
  public string? S4Box24a_date_to_mm { get; set; }
  public string? S4Box24a_date_to_dd { get; set; }
  public string? S4Box24a_date_to_yy { get; set; }
  public string? S4Box24b_service { get; set; }
  public string? S4Box24c_emg { get; set; }
  public string? S4Box24d_cpt { get; set; }
  public string? S4Box24d_mod1 { get; set; }
  public string? S4Box24d_mod2 { get; set; }
  public string? S4Box24d_mod3 { get; set; }
  public string? S4Box24d_mod4 { get; set; }
  public string? S4Box24e_pointer { get; set; }
  public string? S4Box24f_charges { get; set; }
  public int S4Box24g_units { get; set; }
  public string? S4Box24h_plan { get; set; }
  public string? S4Box24j_rend { get; set; }
  public string? S4Box24j_leg_qual { get; set; }
  public string? S4Box24j_leg_id { get; set; }

  // Service Line 5
  public string? S5Box24a_date_from_mm { get; set; }
  public string? S5Box24a_date_from_dd { get; set; }
  public string? S5Box24a_date_from_yy { get; set; }
  public string? S5Box24a_date_to_mm { get; set; }
  public string? S5Box24a_date_to_dd { get; set; }
  public string? S5Box24a_date_to_yy { get; set; }
  public string? S5Box24b_service { get; set; }
  public string? S5Box24c_emg { get; set; }
  public string? S5Box24d_cpt { get; set; }
  public string? S5Box24d_mod1 { get; set; }
  public string? S5Box24d_mod2 { get; set; }
  public string? S5Box24d_mod3 { get; set; }
  public string? S5Box24d_mod4 { get; set; }
  public string? S5Box24e_pointer { get; set; }
  public string? S5Box24f_charges { get; set; }
  public int S5Box24g_units { get; set; }
  public string? S5Box24h_plan { get; set; }
  public string? S5Box24j_rend { get; set; }
  public string? S5Box24j_leg_qual { get; set; }
  public string? S5Box24j_leg_id { get; set; }

  // Service Line 6
  public string? S6Box24a_date_from_mm { get; set; }
  public string? S6Box24a_date_from_dd { get; set; }
  public string? S6Box24a_date_from_yy { get; set; }
  public string? S6Box24a_date_to_mm { get; set; }
  public string? S6Box24a_date_to_dd { get; set; }
  public string? S6Box24a_date_to_yy { get; set; }
  public string? S6Box24b_service { get; set; }
  public string? S6Box24c_emg { get; set; }
  public string? S6Box24d_cpt { get; set; }
  public string? S6Box24d_mod1 { get; set; }
  public string? S6Box24d_mod2 { get; set; }
  public string? S6Box24d_mod3 { get; set; }
  public string? S6Box24d_mod4 { get; set; }
  public string? S6Box24e_pointer { get; set; }
  public string? S6Box24f_charges { get; set; }
  public int S6Box24g_units { get; set; }
  public string? S6Box24h_plan { get; set; }
  public string? S6Box24j_rend { get; set; }
  public string? S6Box24j_leg_qual { get; set; }
  public string? S6Box24j_leg_id { get; set; }
}


/// <summary>
/// One flattened row per scheduled appointment, carrying patient contact numbers and doctor names
/// inline rather than as ids.
/// </summary>
public class DailySchedule
{
  public string? AcctNo { get; set; }
  /// <summary>
  /// The appointment date and the display time are strings, while StartTime and EndTime are ints.
  /// The same slot is therefore carried in two forms, and the class does nothing to keep them
  /// consistent.
  /// </summary>
  public string? ApptDate { get; set; }
  public bool NoShow { get; set; }
  public string? ApptTime { get; set; }
  public int StartTime { get; set; }
  public int EndTime { get; set; }
  public string? LastName { get; set; }
  public string? FirstName { get; set; }
  public string? CellPhone { get; set; }
  public string? HomePhone { get; set; }
  public string? WorkPhone { get; set; }
  public string? Source { get; set; }
  public string? DoctorFirst { get; set; }
  public string? DoctorLast { get; set; }
  public string? Location { get; set; }
  public string? VisitCode { get; set; }
  /// <summary>
  /// Free-form strings attached to the row. They have no fixed type, and their meaning is set by
  /// whatever query fills them.
  /// </summary>
  public string? GroupBy { get; set; }
  public string? Value { get; set; }
}

/// <summary>
/// A note tied to an appointment only by date, start time and patient name, with no appointment id.
/// Matching a note back to a DailySchedule row has to compare those fields.
/// </summary>
public class DailyScheduleNote
{
  public string? ApptDate { get; set; }
  public int StartTime { get; set; }
  public string? LastName { get; set; }
  public string? FirstName { get; set; }
  public string? Note { get; set; }
  public string? User { get; set; }
  /// <summary>
  /// A non-nullable DateTime, so a note built without an entry date carries DateTime.MinValue.
  /// </summary>
  public DateTime EntryDate { get; set; }
}

/// <summary>
/// Patient record used for prospect tracking, mixing contact details with referral ids and stage
/// milestones.
/// </summary>
public class Prospect
{
  public int PatientID { get; set; }
  public string? AcctNo { get; set; }
  public string? LastName { get; set; }
  public string? FirstName { get; set; }
  public string? MI { get; set; }
  public string? Suffix { get; set; }
  public string? HomePhone { get; set; }
  public string? WorkPhone { get; set; }
  public string? CellPhone { get; set; }
  public string? Address { get; set; }
  public string? Address2 { get; set; }
  public string? City { get; set; }
  public string? State { get; set; }
  public string? Zip { get; set; }
  public string? Email { get; set; }
  public string? Sex { get; set; }
  public bool Active { get; set; }
  public int PatientStatusID { get; set; }
  public int PriCarrID { get; set; }
  public int RefSourceGroupID { get; set; }
  public int RefSourceID { get; set; }
  public int ReferringPatID { get; set; }
  /// <summary>
  /// Every date here is a non-nullable DateTime. A stage that has not happened reads as
  /// DateTime.MinValue rather than null, so callers must compare against that value to detect it.
  /// </summary>
  public DateTime SpecDate { get; set; }
  public DateTime ProspectDate { get; set; }
  /// <summary>
  /// Each stage date pairs with an int charge id for the same stage: prospect, results, converted
  /// and reactivation. An unset id is 0.
  /// </summary>
  public int ProspectChargeID { get; set; }
  public DateTime ResultsDate { get; set; }
  public int ResultsChargeID { get; set; }
  public DateTime ConvertedDate { get; set; }
  public int ConvertedChargeID { get; set; }
  public DateTime ReactivationDate { get; set; }
  public int ReactivationChargeID { get; set; }
  public DateTime LastVisitDate { get; set; }
  public DateTime NextAppt { get; set; }
  public int FutureAppts { get; set; }
  public int TotalVisits { get; set; }
  public int CaseTypeID { get; set; }
  public int FinCatID { get; set; }
  public int FirstVisitProvID { get; set; }
}

/// <summary>
/// One row of a batch transaction report. Approval status and response are text and the amount is a
/// decimal.
/// </summary>
public class BatchReportModel
{
  public string? Approved { get; set; }
  public string? TranType { get; set; }
  /// <summary>
  /// Date and Time are both full DateTime values. Which part of each is meaningful is decided by
  /// the code that fills them.
  /// </summary>
  public DateTime Date { get; set; }
  public DateTime Time { get; set; }
  public string? TransactionID { get; set; }
  public string? AcctNo { get; set; }
  public string? Name { get; set; }
  public decimal Amount { get; set; }
  public string? Response { get; set; }
}
