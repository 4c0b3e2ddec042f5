/*
 * Static helpers for the care-plan calculator that turn grid rows into care-plan item lists, load
 * a patient's care plan and treatment plan, and work out CPT codes from a treatment plan. Each
 * database helper opens a business object with the current user's connection string for that one
 * call and disposes it afterwards. To get the CPT codes, the treatment plan's obvetro rows are
 * rendered into one tilde-joined string of "name|segments" entries by GetObvetroDetail.
 * GetTpCptCodes then splits that string back apart and classifies each piece with
 * RegionsFromSegments. The count of distinct spinal regions decides between 98940 and 98941.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.EhrVisit;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

#endregion

namespace NorroTra.Modules.CareCalc
{
    public static class Helpers
    {
        /// <summary>
        /// Read from Constants on every access, so each database call uses whatever user and
        /// connection string are current at that moment.
        /// </summary>
        private static IUserInfo TheUser => Constants.TheUser;

        /// <summary>
        /// Returns the item alone when the CPT code is empty or equals the item (case-sensitive),
        /// otherwise appends the code in parentheses, e.g. Item "Adj" with CptCode "98940" gives
        /// "Adj (98940)".
        /// </summary>
        public static string GetItemDesc(CarePlanIns r)
        {
            return r.CptCode.Length == 0 || r.CptCode == r.Item ? r.Item : r.Item + $" ({r.CptCode})";
        }

        public static string GetItemDesc(CarePlanStd r)
        {
            return r.CptCode.Length == 0 || r.CptCode == r.Item ? r.Item : r.Item + $" ({r.CptCode})";
        }

        /// <summary>
        /// Same rule as the care-plan overloads, but a fee schedule item carries its label in Code
        /// rather than Item.
        /// </summary>
        public static string GetItemDesc(FeeSchedItem r)
        {
            return r.CptCode.Length == 0 || r.CptCode == r.Code ? r.Code : r.Code + $" ({r.CptCode})";
        }

        /// <summary>
        /// Rebuilds the full row list from the grid, then keeps the rows whose CptCode matches the
        /// argument ignoring case, in grid order; returns an empty list when nothing matches. The
        /// CptCode argument must not be null, since it is lowercased.
        /// </summary>
        public static List<CarePlanIns> GetCarePlanInsFromList(Infragistics.Win.UltraWinGrid.UltraGrid grid, string CptCode)
        {
            var crList = new List<CarePlanIns>();
            var list = GetCarePlanInsFromGrid(grid); // Infragistics DataList is not Data.Select enumerable
            foreach (var r in list)
                if (r.CptCode.ToLower() == CptCode.ToLower())
                    crList.Add(r);
            return crList;
        }

        /// <summary>
        /// Same filtering as the CarePlanIns version, but it matches on Item instead of CptCode.
        /// </summary>
        public static List<CarePlanStd> GetCarePlanStdFromList(Infragistics.Win.UltraWinGrid.UltraGrid grid, string item)
        {
            var crList = new List<CarePlanStd>();
            var list = GetCarePlanStdFromGrid(grid); // Infragistics DataList is not Data.Select enumerable
            foreach (var r in list)
                if (r.Item.ToLower() == item.ToLower())
                    crList.Add(r);
            return crList;
        }

        /// <summary>
        /// Creates one CarePlanIns per grid row in row order, reading cells through the row
        /// extension helpers; only Quantity is read by an explicit column name.
        /// </summary>
        public static List<CarePlanIns> GetCarePlanInsFromGrid(Infragistics.Win.UltraWinGrid.UltraGrid grid)
        {
            var crList = new List<CarePlanIns>();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in grid.Rows)
                crList.Add(new CarePlanIns
                {
                    ID = r.GId(),
                    FeeSchedItemID = r.GFeeSchedItemID(),
                    Quantity = r.GInt("Quantity"),
                    Item = r.GItem(),
                    CptCode = r.GCptCode(),
                    Description = r.GDescription(),
                    Amount = r.GAmount(),
                    Allowed = r.GAllowed(),
                    Total = r.GTotal(),
                    Ordinal = r.GOrdinal()
                });
            return crList;
        }

        /// <summary>
        /// Unlike the insurance variant, this also reads the Chusa columns by name and has no
        /// Allowed value.
        /// </summary>
        public static List<CarePlanStd> GetCarePlanStdFromGrid(Infragistics.Win.UltraWinGrid.UltraGrid grid)
        {
            var crList = new List<CarePlanStd>();
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in grid.Rows)
                crList.Add(new CarePlanStd
                {
                    ID = r.GId(),
                    FeeSchedItemID = r.GFeeSchedItemID(),
                    ChusaFeeSchedItemID = r.GInt("ChusaFeeSchedItemID"),
                    Quantity = r.GInt("Quantity"),
                    Item = r.GItem(),
                    CptCode = r.GCptCode(),
                    Description = r.GDescription(),
                    Amount = r.GAmount(),
                    ChusaAmount = r.GDec("ChusaAmount"),
                    ChusaExc = r.GBool("ChusaExc"),
                    Total = r.GTotal(),
                    Ordinal = r.GOrdinal()
                });
            return crList;
        }

        /// <summary>
        /// The database object is disposed before the loop runs, so TotalVisits is computed in
        /// memory for every schedule entry from its frequency and duration fields. The constants 5,
        /// 21.75 and 4.35 are passed to CalcFreqVisits unchanged for each entry.
        /// </summary>
        public static CarePlan GetPatCarePlan(int PatientFinCatID, int PatientInsID)
        {
            CarePlan carePlan;
            using (PatientBp db = new PatientBp(TheUser.ConnectionString))
            {
                carePlan = db.GetPatCarePlan(PatientFinCatID, PatientInsID);
            }
            foreach (CarePlanSched s in carePlan.SchedList)
                s.TotalVisits = s.FreqNum.CalcFreqVisits(s.FreqTimeSpan, s.Interval, s.DurNum, s.DurTimeSpan, 5, 21.75, 4.35);
            return carePlan;
        }

        /// <summary>
        /// Returns the first coverage whose Code matches ignoring case, or null when the list is
        /// null or holds no match.
        /// </summary>
        public static CarrierCoverage GetCarrierCoverageFromList(List<CarrierCoverage> list, string Code)
        {
            if (list == null) return null;
            foreach (CarrierCoverage c in list)
                if (c.Code.ToLower() == Code.ToLower())
                    return c;
            return null;
        }

        public static CoverageSource GetCoverageSource(CarePlanType CarePlanType, int PatInsID, int CarrierID)
        {
            using (InsuranceBp db = new InsuranceBp(TheUser.ConnectionString))
            {
                // The stored id is cast straight to the enum, so an id with no matching member
                // still comes back as a CoverageSource value.
                return (CoverageSource)db.GetCoverageSourceID((int)CarePlanType, PatInsID, CarrierID);
            }
        }

        /// <summary>
        /// Finds the patient case for the financial category and returns that case's current,
        /// unexpired treatment plan. A case ID of 0 means no case was found. Any exception is
        /// logged and turned into null, and null is also returned when there is no case, no current
        /// plan, or the plan has expired.
        /// </summary>
        public static Tp GetTpForCarePlan(int PatientID, int PatientFinCatID)
        {
            int PatientCaseID = 0;
            try
            {
                using (PatientBp db = new PatientBp(TheUser.ConnectionString))
                {
                    List<PatientCase> PatientCaseList = db.GetPatientCaseList(PatientID);
                    // First pass: only the default case for this financial category is accepted,
                    // so it wins over any other matching case.
                    foreach (PatientCase p in PatientCaseList)
                        if (p.IsDefault && p.PatientFinCatID == PatientFinCatID)
                        {
                            PatientCaseID = p.ID;
                            break;
                        }
                    // Non-default cases that are inactive are never chosen.
                    if (PatientCaseID == 0) // look for any matching case
                        foreach (PatientCase p in PatientCaseList)
                            if (p.Active && p.PatientFinCatID == PatientFinCatID)
                            {
                                PatientCaseID = p.ID;
                                break;
                            }
                }

                if (PatientCaseID > 0)
                {
                    using (TpBp db = new TpBp(TheUser.ConnectionString))
                    {
                        int tpID = db.GetCurrentTreatmentPlan(PatientCaseID);
                        if (tpID > 0)
                        {
                            Tp tp = db.GetTpAll(tpID);
                            // The expiry must be strictly after today, so a plan with ExpDate
                            // equal to today's date is treated as expired and null is returned.
                            if (!tp.ExpDate.HasValue || tp.ExpDate.Value > DateTime.Now.Date)
                                return tp;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Methods.LogError("GetTpForCarePlan", e);
            }
            return null;
        }

        /// <summary>
        /// Returns the modality CPT codes that are non-empty, in list order with duplicates kept,
        /// followed by at most one adjustment code derived from the obvetro rows.
        /// </summary>
        public static List<string> GetTpCptCodes(Tp tp)
        {
            var list = new List<string>();
            foreach (VisitModality r in tp.ModalityList.Where(x => x.CptCode.Length > 0))
                list.Add(r.CptCode);
            // Only the obvetro rows decide the adjustment code; with none, only the modality
            // codes are returned.
            if (tp.ObvetroList.Count > 0)
            {
                // An empty code selects every non-extremity obvetro row; extremity rows never
                // contribute spinal regions here.
                string details = GetObvetroDetail("", tp.ObvetroList);
                // The detail string holds one tilde-separated entry per obvetro row, and each
                // entry is broken into its pieces below.
                var singles = details.RemoveTilde();
                var adjs = new List<string>();
                AdjRegions adjRegions = new AdjRegions();
                foreach (string s in singles)
                {
                    // The list is cleared and refilled for each entry, while adjRegions carries
                    // its flags across all entries.
                    adjs.Clear();
                    adjs.AddRange(s.RemoveCommas(false));
                    // A piece that still contains a pipe has the row name in front, so only the
                    // part after the first pipe is classified.
                    foreach (string a in adjs)
                    {
                        if (a.Contains("|"))  // single adjustment is a grid row of 98040, which can have several locations
                            adjRegions = RegionsFromSegments(a.RemovePipes()[1], adjRegions); 
                        else
                            adjRegions = RegionsFromSegments(a, adjRegions);
                    }
                }
                // Each flag is only ever 0 or 1, so x counts distinct regions from 0 to 5. For
                // example, cervical and lumbar give 2 and add 98940; cervical, thoracic and lumbar
                // give 3 and add 98941; 0 adds nothing.
                int x = adjRegions.CervAdj + adjRegions.ThoracicAdj + adjRegions.LumbarAdj + adjRegions.SacAdj + adjRegions.PelvisAdj;
                if (x > 0)
                {
                    if (x <= 2)
                        list.Add("98940");
                    else
                        list.Add("98941");
                }
            }
            return list;
        }

        // for selecting M0xx or S0xx codes on TP for 98940/1
        public static AdjRegions RegionsFromSegments(string input, AdjRegions current)
        {
            // Merges one piece of text into the running flags by raising flags to 1 and never
            // clearing them, so regions accumulate across calls. A null current starts fresh,
            // otherwise the same object passed in is updated and returned.
            if (current == null) current = new AdjRegions();
            var t = RegionsFromSegments(input);
            if (t.CervAdj == 1) current.CervAdj = 1;
            if (t.ThoracicAdj == 1) current.ThoracicAdj = 1;
            if (t.LumbarAdj == 1) current.LumbarAdj = 1;
            if (t.SacAdj == 1) current.SacAdj = 1;
            if (t.PelvisAdj == 1) current.PelvisAdj = 1;
            return current;
        }

        /// <summary>
        /// Lowercases the text and runs case-insensitive substring checks in a fixed order, and the
        /// first match decides the single region returned. For example, "c1, l4" yields only
        /// CervAdj, because "c1" is tested before "l4". Since these are substring tests, "t1" also
        /// matches "t10" to "t12", and a short token can match inside a longer word. Empty input,
        /// or text with no match, returns all zeros.
        /// </summary>
        public static AdjRegions RegionsFromSegments(string input)
        {
            if (input.Length == 0) return new AdjRegions();
            if (input.ToLower().Contains("c1")) return new AdjRegions { CervAdj = 1 };
            if (input.ToLower().Contains("c2")) return new AdjRegions { CervAdj = 1 };
            if (input.ToLower().Contains("c3")) return new AdjRegions { CervAdj = 1 };
            if (input.ToLower().Contains("c4")) return new AdjRegions { CervAdj = 1 };
            if (input.ToLower().Contains("c5")) return new AdjRegions { CervAdj = 1 };
            if (input.ToLower().Contains("c6")) return new AdjRegions { CervAdj = 1 };
            if (input.ToLower().Contains("c7")) return new AdjRegions { CervAdj = 1 };
            if (input.ToLower().Contains("c0")) return new AdjRegions { CervAdj = 1 };
            if (input.ToLower().Contains("t1")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("t2")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("t3")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("t4")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("t5")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("t6")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("t7")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("t8")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("t9")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("t10")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("t11")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("t12")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("l1")) return new AdjRegions { LumbarAdj = 1 };
            if (input.ToLower().Contains("l2")) return new AdjRegions { LumbarAdj = 1 };
            if (input.ToLower().Contains("l3")) return new AdjRegions { LumbarAdj = 1 };
            if (input.ToLower().Contains("l4")) return new AdjRegions { LumbarAdj = 1 };
            if (input.ToLower().Contains("l5")) return new AdjRegions { LumbarAdj = 1 };
            // Tested before the pelvis and sacrum words, so text containing "s1" is counted as
            // sacral even if it also names a pelvic landmark.
            if (input.ToLower().Contains("s1")) return new AdjRegions { SacAdj = 1 };
            if (input.ToLower().Contains("l pi")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("r pi")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("l as")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("r as")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("scapula")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("psis")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("piis")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("ishial")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("ishium")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("left si")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("right si")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("aiis")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("asis")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("ilium")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("pelvis")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("sacroiliac")) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("sacrum")) return new AdjRegions { SacAdj = 1 };
            if (input.ToLower().Contains("lumbar")) return new AdjRegions { LumbarAdj = 1 };
            if (input.ToLower().Contains("thoracic")) return new AdjRegions { ThoracicAdj = 1 };
            if (input.ToLower().Contains("cervical")) return new AdjRegions { CervAdj = 1 };
            if (input.ToLower().Contains("occipital")) return new AdjRegions { CervAdj = 1 };
            if (input.ToLower().Contains("sacral")) return new AdjRegions { SacAdj = 1 };
            if (input.ToLower().Contains("AS-IN".ToLower())) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("AS-EX".ToLower())) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("PI-IN".ToLower())) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("PI-EX".ToLower())) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("ilium".ToLower())) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("Occip Flex".ToLower())) return new AdjRegions { CervAdj = 1 };
            if (input.ToLower().Contains("Occip Ext".ToLower())) return new AdjRegions { CervAdj = 1 };
            if (input.ToLower().Contains("Derefield".ToLower())) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("PIIN".ToLower())) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("PIEX".ToLower())) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("ASR".ToLower())) return new AdjRegions { PelvisAdj = 1 };
            if (input.ToLower().Contains("ASEX".ToLower())) return new AdjRegions { PelvisAdj = 1 };

            return new AdjRegions();
        }

        /// <summary>
        /// The code "98943" selects extremity rows, meaning CPT code 98943 or a name starting with
        /// "extremit" in any case. Any other code, including "", selects exactly the complementary
        /// rows. Each selected row appends its entries to the shared tilde-joined string, which
        /// stays "" for an empty list.
        /// </summary>
        public static string GetObvetroDetail(string Code, List<VisitObvetro> ObvetroList)
        {
            string detail = "";
            foreach (VisitObvetro ct in ObvetroList)
                if (Code == "98943") // want just extremity
                {
                    if (ct.CptCode == "98943" || ct.Name.ToLower().StartsWith("extremit"))
                        GetObvetroExtremities(ref detail, ct);
                }
                else
                {
                    if (ct.CptCode != "98943" && !ct.Name.ToLower().StartsWith("extremit"))
                        GetObvetroLocations(ref detail, ct);
                }
            return detail;
        }

        /// <summary>
        /// Splits the accumulated string, appends this row's entries and joins it again, which is
        /// why the string is passed by ref. When Locations holds a pipe, the first part describes
        /// the left side and the second the right, and "x" stands for no site text. For example,
        /// Locations "knee|x" gives "Name|left knee &lt;value&gt;" and "Name|right &lt;value&gt;".
        /// Custom text is added as its own entry with no name prefix.
        /// </summary>
        private static void GetObvetroExtremities(ref string locations, VisitObvetro ct)
        {
            List<string> adjs = locations.RemoveTilde();
            if (ct.Locations.Contains("|"))
            {
                string x;
                if (ct.Locations.RemovePipes()[0].Length > 0)
                {
                    x = ct.Locations.RemovePipes()[0];
                    adjs.AddToList(ct.Name + "|left " + (x == "x" ? "" : x + " ") + SoapHelpers.ExtremityValue(ct.Value));
                }
                if (ct.Locations.RemovePipes()[1].Length > 0)
                {
                    x = ct.Locations.RemovePipes()[1];
                    adjs.AddToList(ct.Name + "|right " + (x == "x" ? "" : x + " ") + SoapHelpers.ExtremityValue(ct.Value));
                }
            }
            else
            if (ct.Extremity.Length > 0)
                adjs.AddToList(ct.Name + "|" + Extensions.GetObvetroExtremityList(ct.Extremity).AddCommas(false));
            if (ct.Custom.Length > 0)
                adjs.AddToList(ct.Custom);
            locations = adjs.AddTilde();
        }

        /// <summary>
        /// Builds "Name|seg1,seg2" from the vertebrae parsed out of Locations, and adds "|Custom"
        /// only when custom text is present. A row with no locations but with custom text gives
        /// "Name|Custom", and a row with neither adds nothing.
        /// </summary>
        private static void GetObvetroLocations(ref string locations, VisitObvetro ct)
        {
            List<string> adjs = locations.RemoveTilde();
            // The name check repeats the caller's filter, so extremity rows never contribute
            // segments even when called directly.
            if (ct.Locations.Length > 0 && !ct.Name.ToLower().StartsWith("extremit"))
            {
                var verts = Methods.ObvetroLocationsHandler(ct.Locations);
                var segs = new List<string>();
                foreach (ObvetroVert v in verts)
                    segs.Add(v.Vert);
                adjs.AddToList(ct.Name + "|" + segs.AddCommas(true) + (ct.Custom.Length > 0 ? "|" + ct.Custom : ""));
            }
            else
            if (ct.Custom.Length > 0)
                adjs.AddToList(ct.Name + "|" + ct.Custom);
            locations = adjs.AddTilde();
        }
    }

    /// <summary>
    /// Holds one 0/1 flag per spinal region, which GetTpCptCodes sums to count the regions
    /// adjusted.
    /// </summary>
    public class AdjRegions
    {
        public int CervAdj { get; set; } = 0;
        public int ThoracicAdj { get; set; } = 0;
        public int LumbarAdj { get; set; } = 0;
        public int SacAdj { get; set; } = 0;
        public int PelvisAdj { get; set; } = 0;
    }
}
