using System;
using System.Collections.Generic;
using System.Data;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.EhrPortal
{
    public static class PortalHelpers
    {
        /// <summary>
        /// Returns true for "yes" in any case or "1", or when the first comma-separated item is one
        /// of those. Everything after the first item is rejoined into note, so "1,2019,back" gives
        /// true with note "2019,back".
        /// </summary>
        public static bool Answer(string value, ref string note) {

            note      = "";
            // Only the whole value is lowercased here; the first-item check below lowercases again
            // for itself.
            string ll = value.ToLower();
            if (ll == "yes" || ll == "1") return true;
            if (value.Contains(",")) {
                var L = value.RemoveCommas();
                if (L.Count > 1) {
                    var L2 = new List<string>();
                    // Skips index 0, which holds the yes/no part, and keeps the rest in order.
                    for (var i = 1; i <= L.Count - 1; i++) L2.Add(L[i]);
                    note = L2.AddCommas();
                } 
                if (L[0] == "1" || L[0].ToLower() == "yes") return true;
            }
            return false;
        }
        public static bool Answer(PortalQuestion q) {
            string note = "";
            return Answer(q.Answer, ref note);
        }
        /// <summary>
        /// Treats empty, "-1", and "other", "nothing" or "none" in any case as no real answer.
        /// </summary>
        public static bool Good(string value) {
            if (value.IsNullOrEmpty()) return false;
            if (value.ToLower() == "other") return false;
            if (value == "-1") return false;
            if (value.ToLower() == "nothing") return false;
            if (value.ToLower() == "none") return false;
            return true;
        }
        public static string QVal(DataTable qDt, string Description) {
            // The description is passed through Tx before being placed in the filter expression,
            // and only the first matching row is used.
            var filteredRows = qDt.Select("Description = " + CydeVo.Extensions.Tx(Description, true));
            if (filteredRows.Length > 0) return filteredRows[0].RString("Answer").Trim();
            return "";
        }
        /// <summary>
        /// "0" alone is not a no; only "no" in any case or a value starting with "0," counts.
        /// </summary>
        public static bool No(string value) {
            return (value.ToLower() == "no" || value.StartsWith("0,"));
        }
        /// <summary>
        /// When listValue includes a comma then it is likely a compound answer. In this case it would include a second bit of information to be used here.
        /// For example, when answering "Yes" to whether patient has had any skin issues with lesions, then year is noted in a field separated by a comma.
        ///
        /// This function is responsible for seperating out the year and returning it.
        /// </summary>
        public static bool AnswerYear(string value, ref string year) {
            year = "";
            // Any value starting with "yes" counts, even without a comma, but "1" needs the comma
            // to count.
            if (value.ToLower().StartsWith("yes") || value.StartsWith("1,")) {
                if (value.Contains(",") && value.RemoveCommas().Count > 1) year = value.RemoveCommas()[1];
                return true;
            }
            else return false;
        }
        /// <summary>
        /// This function will check portal problems to make it that each region has a name that goes with it. The data can get messed up and this will help to verify. 
        /// </summary>
        public static List<CodeAndValue> ScanProblemNames(IEhrDataAccess Db, List<Complaint> ProblemList) {
            string newName;
            var cs = new List<CodeAndValue>();
            foreach (Complaint c in ProblemList) {
                if (c.Region.Length > 0) {
                    var regType = c.Region;
                    // These three combined regions keep their region and are never renamed here.
                    if (regType != "Cervical/Upper Thoracic" && regType != "Lumbar/Lower Thoracic" && regType != "Extremity") {
                        if (!c.Location.ToLower().Contains(c.Region.ToLower())) {
                            newName = Db.PortalProblemName(c.Region, c.Location);
                            // The region is cleared only when the looked-up name differs, and the
                            // change is recorded as two entries for the same ID.
                            if (c.Location != newName) {
                                cs.Add(new CodeAndValue(c.ID, "Region", ""));
                                cs.Add(new CodeAndValue(c.ID, "Name", newName));
                                c.Region = "";
                                c.Location = newName;
                            } 
                        } 
                    }
                    // Runs for the combined regions too, so a blank location always takes the
                    // region as its name.
                    if (c.Location.Length == 0) {
                        c.Location = c.Region;
                        cs.Add(new CodeAndValue(c.ID, "Name", c.Region));
                    }
                } 
                // This entry is reported but c.Location itself is left unchanged.
                if (c.Location.Contains("Leg Leg")) {
                    newName = c.Location.Replace("Leg Leg", "Leg");
                    cs.Add(new CodeAndValue(c.ID, "Name", newName));
                }
            }
            return cs;
        }
    }
}
