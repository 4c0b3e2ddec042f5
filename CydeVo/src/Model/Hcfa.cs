/*
 * Holds the values for one claim form laid out box by box, with a top section of numbered boxes
 * and six parallel service line groups, S1 to S6. Every property is a plain auto-property with no
 * constructor, so strings start as null, ints as 0 and bools as false until a caller sets them.
 * Dates are split into separate month, day and year strings, and money is kept as strings. Nothing
 * here parses, validates or totals values; that work rests with whoever fills the object.
 */
namespace CydeVo.Model
{
    public class HCFA
    {
        public int FirstRank { get; set; }
        public int ClaimID { get; set; }
        public string Header { get; set; }
        /// <summary>
        /// Box1_insurance is an int code rather than text, and the meaning of each number is not
        /// defined in this class. An unset value reads as 0, which cannot be told apart from a
        /// deliberate 0.
        /// </summary>
        public int Box1_insurance { get; set; }
        public string Box1a_insured_id_num { get; set; }
        public string Box2_Patient_name { get; set; }
        /// <summary>
        /// Dates are split into three strings so leading zeros survive: a month stored as "07"
        /// keeps both digits, where an int would hold 7. Nothing checks that the three parts form a
        /// real date or have matching lengths.
        /// </summary>
        public string Box3_Patient_dob_mm { get; set; }
        public string Box3_Patient_dob_dd { get; set; }
        public string Box3_Patient_dob_yy { get; set; }
        /// <summary>
        /// Box3_sex, like Box1_insurance, is an int code whose values are not defined in this
        /// class. 0 is also the unset default.
        /// </summary>
        public int Box3_sex { get; set; }
        public string Box4_Insured_name { get; set; }
        public string Box5_Patient_address { get; set; }
        public string Box5_City { get; set; }
        public string Box5_State { get; set; }
        public string Box5_zip_code { get; set; }
        public string Box5_phone { get; set; }
        /// <summary>
        /// Box6_Patient_relation is another int code, with 0 as the unset default.
        /// </summary>
        public int Box6_Patient_relation { get; set; }
        public string Box7_Insured_address { get; set; }
        public string Box7_City { get; set; }
        public string Box7_State { get; set; }
        public string Box7_zip_code { get; set; }
        public string Box7_phone { get; set; }
        public string Box9_other_insured_name { get; set; }
        public string Box9a_other_policy_group { get; set; }
        public string Box9d_plan_program { get; set; }
        /// <summary>
        /// These bools hold yes/no boxes. False is both the default and an explicit no, so a box
        /// that was never set reads as no.
        /// </summary>
        public bool Box10a_employment { get; set; }
        public bool Box10b_auto_accident { get; set; }
        /// <summary>
        /// Box10b_place is free text paired with Box10b_auto_accident. Nothing clears it when the
        /// flag is false.
        /// </summary>
        public string Box10b_place { get; set; }
        public bool Box10c_other_accident { get; set; }
        public string Box10d_ClaimCodes { get; set; }
        public string Box11_insured_policy_feca { get; set; }
        public string Box11a_insured_dob_mm { get; set; }
        public string Box11a_insured_dob_dd { get; set; }
        public string Box11a_insured_dob_yy { get; set; }
        public int Box11a_sex { get; set; }
        /// <summary>
        /// Each Qual property sits beside the value it qualifies; here Box11bQual goes with
        /// Box11b_OtherClaimID. Both are strings, and nothing checks that one is set when the other
        /// is.
        /// </summary>
        public string Box11bQual { get; set; }
        public string Box11b_OtherClaimID { get; set; }
        public string Box11c_plan_program { get; set; }
        public bool Box11d_benefit_plan { get; set; }
        public string Box12_signed { get; set; }
        public string Box12_date { get; set; }
        public string Box13_signed { get; set; }
        /// <summary>
        /// Box14 and Box15 each carry a Qual string plus a date split into month, day and year
        /// parts, the same split used elsewhere in this class.
        /// </summary>
        public string Box14Qual { get; set; }
        public string Box14_date_mm { get; set; }
        public string Box14_date_dd { get; set; }
        public string Box14_date_yy { get; set; }
        public string Box15Qual { get; set; }
        public string Box15_date_mm { get; set; }
        public string Box15_date_dd { get; set; }
        public string Box15_date_yy { get; set; }
        /// <summary>
        /// Box16 and Box18 are from/to ranges of six strings each. Nothing checks that the from
        /// date comes before the to date.
        /// </summary>
        public string Box16_date_from_mm { get; set; }
        public string Box16_date_from_dd { get; set; }
        public string Box16_date_from_yy { get; set; }
        public string Box16_date_to_mm { get; set; }
        public string Box16_date_to_dd { get; set; }
        public string Box16_date_to_yy { get; set; }
        /// <summary>
        /// Box17 has two Qual/value pairs, Box17Qual with Box17_ref_provider and Box17aQual with
        /// Box17a, plus a separate Box17b_npi string.
        /// </summary>
        public string Box17Qual { get; set; }
        public string Box17_ref_provider { get; set; }
        public string Box17aQual { get; set; }
        public string Box17a { get; set; }
        public string Box17b_npi { get; set; }
        public string Box18_date_from_mm { get; set; }
        public string Box18_date_from_dd { get; set; }
        public string Box18_date_from_yy { get; set; }
        public string Box18_date_to_mm { get; set; }
        public string Box18_date_to_dd { get; set; }
        public string Box18_date_to_yy { get; set; }
        public string Box19_AddlClaimInfo { get; set; }
        public bool Box20_lab { get; set; }
        /// <summary>
        /// Box20_charges is a string beside the Box20_lab bool, and nothing ties the two together.
        /// </summary>
        public string Box20_charges { get; set; }
        /// <summary>
        /// Box21ICDInd is kept apart from the twelve diagnosis slots, A to L, below. Any slots left
        /// unused stay null.
        /// </summary>
        public string Box21ICDInd { get; set; }
        public string Box21_diagA { get; set; }
        public string Box21_diagB { get; set; }
        public string Box21_diagC { get; set; }
        public string Box21_diagD { get; set; }
        public string Box21_diagE { get; set; }
        public string Box21_diagF { get; set; }
        public string Box21_diagG { get; set; }
        public string Box21_diagH { get; set; }
        public string Box21_diagI { get; set; }
        public string Box21_diagJ { get; set; }
        public string Box21_diagK { get; set; }
        public string Box21_diagL { get; set; }
        public string Box22_code { get; set; }
        public string Box22_refno { get; set; }
        public string Box23_authorization { get; set; }
        public string Box25_tax_id { get; set; }
        /// <summary>
        /// Box25_ssn_ein is an int set independently of the Box25_tax_id string, so nothing here
        /// keeps the two consistent.
        /// </summary>
        public int Box25_ssn_ein { get; set; }
        public string Box26_acctno { get; set; }
        public bool Box27_assign { get; set; }
        /// <summary>
        /// Box28_total_chg and Box29_amt_paid are strings. No code here sums the S1 to S6 charges
        /// into Box28_total_chg, so a caller that changes a line must update the total itself.
        /// </summary>
        public string Box28_total_chg { get; set; }
        public string Box29_amt_paid { get; set; }
        public string Box31_signed { get; set; }
        public string Box31_date { get; set; }
        public string Box32_facility { get; set; }
        public string Box32a { get; set; }
        public string Box32b { get; set; }
        public string Box33_billing_prov { get; set; }
        public string Box33_phone { get; set; }
        public string Box33a { get; set; }
        public string Box33b { get; set; }
        /// <summary>
        /// S1 starts the first of six service line groups. Every group, S1 to S6, has the same
        /// twenty properties in the same order, so a field added to one group should be added to
        /// all six to keep them parallel. An instance holds at most six lines.
        /// </summary>
        public string S1Box24a_date_from_mm { get; set; }
        public string S1Box24a_date_from_dd { get; set; }
        public string S1Box24a_date_from_yy { get; set; }
        public string S1Box24a_date_to_mm { get; set; }
        public string S1Box24a_date_to_dd { get; set; }
        public string S1Box24a_date_to_yy { get; set; }
        public string S1Box24b_service { get; set; }
        public string S1Box24c_emg { get; set; }
        public string S1Box24d_cpt { get; set; }
        public string S1Box24d_mod1 { get; set; }
        public string S1Box24d_mod2 { get; set; }
        public string S1Box24d_mod3 { get; set; }
        public string S1Box24d_mod4 { get; set; }
        public string S1Box24e_pointer { get; set; }
        /// <summary>
        /// S1Box24f_charges and S1Box24g_units are strings, so no arithmetic or rounding happens
        /// here. A line's charge must already be in the form the caller wants.
        /// </summary>
        public string S1Box24f_charges { get; set; }
        public string S1Box24g_units { get; set; }
        public string S1Box24h_plan { get; set; }
        public string S1Box24j_rend { get; set; }
        public string S1Box24j_leg_qual { get; set; }
        public string S1Box24j_leg_id { get; set; }
        /// <summary>
        /// S2 repeats the S1 layout. Unused groups keep null strings rather than empty ones.
        /// </summary>
        public string S2Box24a_date_from_mm { get; set; }
        public string S2Box24a_date_from_dd { get; set; }
        public string S2Box24a_date_from_yy { get; set; }
        public string S2Box24a_date_to_mm { get; set; }
        public string S2Box24a_date_to_dd { get; set; }
        public string S2Box24a_date_to_yy { get; set; }
        public string S2Box24b_service { get; set; }
        public string S2Box24c_emg { get; set; }
        public string S2Box24d_cpt { get; set; }
        public string S2Box24d_mod1 { get; set; }
        public string S2Box24d_mod2 { get; set; }
        public string S2Box24d_mod3 { get; set; }
        public string S2Box24d_mod4 { get; set; }
        public string S2Box24e_pointer { get; set; }
        public string S2Box24f_charges { get; set; }
        public string S2Box24g_units { get; set; }
        public string S2Box24h_plan { get; set; }
        public string S2Box24j_rend { get; set; }
        public string S2Box24j_leg_qual { get; set; }
        public string S2Box24j_leg_id { get; set; }
        public string S3Box24a_date_from_mm { get; set; }
        public string S3Box24a_date_from_dd { get; set; }
        public string S3Box24a_date_from_yy { get; set; }
        public string S3Box24a_date_to_mm { get; set; }
        public string S3Box24a_date_to_dd { get; set; }
        public string S3Box24a_date_to_yy { get; set; }
        public string S3Box24b_service { get; set; }
        public string S3Box24c_emg { get; set; }
        public string S3Box24d_cpt { get; set; }
        public string S3Box24d_mod1 { get; set; }
        public string S3Box24d_mod2 { get; set; }
        public string S3Box24d_mod3 { get; set; }
        public string S3Box24d_mod4 { get; set; }
        public string S3Box24e_pointer { get; set; }
        public string S3Box24f_charges { get; set; }
        public string S3Box24g_units { get; set; }
        public string S3Box24h_plan { get; set; }
        public string S3Box24j_rend { get; set; }
        public string S3Box24j_leg_qual { get; set; }
        public string S3Box24j_leg_id { get; set; }
        public string S4Box24a_date_from_mm { get; set; }
        public string S4Box24a_date_from_dd { get; set; }
        public string S4Box24a_date_from_yy { get; set; }
        public string S4Box24a_date_to_mm { get; set; }
        public string S4Box24a_date_to_dd { get; set; }
        public string S4Box24a_date_to_yy { get; set; }
        public string S4Box24b_service { get; set; }
        public string S4Box24c_emg { get; set; }
        public string S4Box24d_cpt { get; set; }
        public string S4Box24d_mod1 { get; set; }
        public string S4Box24d_mod2 { get; set; }
        public string S4Box24d_mod3 { get; set; }
        public string S4Box24d_mod4 { get; set; }
        public string S4Box24e_pointer { get; set; }
        public string S4Box24f_charges { get; set; }
        public string S4Box24g_units { get; set; }
        public string S4Box24h_plan { get; set; }
        public string S4Box24j_rend { get; set; }
        public string S4Box24j_leg_qual { get; set; }
        public string S4Box24j_leg_id { get; set; }
        public string S5Box24a_date_from_mm { get; set; }
        public string S5Box24a_date_from_dd { get; set; }
        public string S5Box24a_date_from_yy { get; set; }
        public string S5Box24a_date_to_mm { get; set; }
        public string S5Box24a_date_to_dd { get; set; }
        public string S5Box24a_date_to_yy { get; set; }
        public string S5Box24b_service { get; set; }
        public string S5Box24c_emg { get; set; }
        public string S5Box24d_cpt { get; set; }
        public string S5Box24d_mod1 { get; set; }
        public string S5Box24d_mod2 { get; set; }
        public string S5Box24d_mod3 { get; set; }
        public string S5Box24d_mod4 { get; set; }
        public string S5Box24e_pointer { get; set; }
        public string S5Box24f_charges { get; set; }
        public string S5Box24g_units { get; set; }
        public string S5Box24h_plan { get; set; }
        public string S5Box24j_rend { get; set; }
        public string S5Box24j_leg_qual { get; set; }
        public string S5Box24j_leg_id { get; set; }
        /// <summary>
        /// S6 is the last group; there is no property for a seventh line.
        /// </summary>
        public string S6Box24a_date_from_mm { get; set; }
        public string S6Box24a_date_from_dd { get; set; }
        public string S6Box24a_date_from_yy { get; set; }
        public string S6Box24a_date_to_mm { get; set; }
        public string S6Box24a_date_to_dd { get; set; }
        public string S6Box24a_date_to_yy { get; set; }
        public string S6Box24b_service { get; set; }
        public string S6Box24c_emg { get; set; }
        public string S6Box24d_cpt { get; set; }
        public string S6Box24d_mod1 { get; set; }
        public string S6Box24d_mod2 { get; set; }
        public string S6Box24d_mod3 { get; set; }
        public string S6Box24d_mod4 { get; set; }
        public string S6Box24e_pointer { get; set; }
        public string S6Box24f_charges { get; set; }
        public string S6Box24g_units { get; set; }
        public string S6Box24h_plan { get; set; }
        public string S6Box24j_rend { get; set; }
        public string S6Box24j_leg_qual { get; set; }
        public string S6Box24j_leg_id { get; set; }
    }
}
