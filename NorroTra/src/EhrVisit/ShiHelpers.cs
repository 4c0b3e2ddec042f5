/*
 * Builds the option lists and text lookups for a scored visit form, where each entry pairs a
 * display description with an integer value and each list begins with a -1 entry meaning "not
 * entered". The lookup methods rebuild their list on every call and match by value, falling back
 * to an empty string. CombineScores totals scores while skipping unset ones, and the GetShi
 * methods fill ref outputs for the cervical and lumbar regions from complaint, range-of-motion and
 * subluxation records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// One selectable option; the parameterless and two-argument constructors set Disability to an
    /// empty string, so GetPercRangeDesc can read its Length for those entries.
    /// </summary>
    public class ShiValue
    {
        public ShiValue()
        {
            Description = "";
            Disability = "";
        }

        public ShiValue(string description, int value)
        {
            Description = description;
            Value = value;
            Disability = "";
        }

        public ShiValue(string description, int value, string disability)
        {
            Description = description;
            Value = value;
            Disability = disability;
        }

        public string Description { get; set; }

        public int Value { get; set; }

        public string Disability { get; set; }
    }

    public static class ShiHelpers
    {
        /// <summary>
        /// Reads Constants.TheUser on every access instead of keeping a copy, so the current value
        /// is used each time.
        /// </summary>
        private static IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        /// <summary>
        /// Yields 22 entries: the blank -1, "None" for 0, then 1 through 20 with their own numbers
        /// as descriptions.
        /// </summary>
        public static List<ShiValue> Nums()
        {
            List<ShiValue> list = new List<ShiValue>
            {
                new ShiValue("", -1),
                new ShiValue("None", 0)
            };

            for (int i = 1; i <= 20; ++i)
            {
                list.Add(new ShiValue(i.ToString(), i));
            }

            return list;
        }

        public static List<ShiValue> RenvatecList()
        {
            return new List<ShiValue>
            {
                new ShiValue("", -1),
                new ShiValue("Normal", 0),
                new ShiValue("Mild", 1),
                new ShiValue("Moderate", 2),
                new ShiValue("Severe", 3)
            };
        }

        /// <summary>
        /// Matches by value and, when asked, appends " distortion" only to the three abnormal
        /// grades, compared case-insensitively; for example 2 gives "Moderate distortion" while 0
        /// stays "Normal".
        /// </summary>
        public static string GetRenvatecDesc(int value, bool includeDistortion = false)
        {
            var results = RenvatecList().Where(x => x.Value == (value));

            if (results.Any())
            {
                if (includeDistortion)
                {
                    var desc = results.First().Description.ToLower();

                    if (desc == "mild" || desc == "moderate" || desc == "severe")
                    {
                        return results.First().Description + " distortion";
                    }
                    else
                    {
                        return results.First().Description;
                    }
                }
                else
                {
                    return results.First().Description;
                }
            }

            // Values not in RenvatecList, including -1's empty description case, end up as an empty
            // string.
            return "";
        }

        /// <summary>
        /// Yields 12 entries: the blank -1, then 0 through 10.
        /// </summary>
        public static List<ShiValue> VasList()
        {
            List<ShiValue> list = new List<ShiValue>
            {
                new ShiValue("", -1)
            };

            for (int i = 0; i <= 10; ++i)
            {
                list.Add(new ShiValue(i.ToString(), i));
            }

            return list;
        }

        public static List<ShiValue> Roms()
        {
            return new List<ShiValue>
            {
                new ShiValue("", -1),
                new ShiValue("Full ROM/No Pain", 0),
                new ShiValue("Full ROM/Mild Pain", 1),
                new ShiValue("Mild Decreased ROM", 2),
                new ShiValue("Moderate Decreased ROM", 3),
                new ShiValue("Severe Decreased ROM", 4)
            };
        }

        public static List<ShiValue> Segs()
        {
            return new List<ShiValue>
            {
                new ShiValue("", -1),
                new ShiValue("0 levels", 0),
                new ShiValue("Mild", 1),
                new ShiValue("Moderate", 2),
                new ShiValue("Severe", 3)
            };
        }

        /// <summary>
        /// Yields 102 entries from -1 to 100; -1 shows as " %". A Disability label is set only on
        /// the first value of each band (0, 21, 41, 61, 81), and every other entry has an empty
        /// one.
        /// </summary>
        public static List<ShiValue> Percs()
        {
            List<ShiValue> list = new List<ShiValue>();

            for (int i = -1; i <= 100; ++i)
            {
                ShiValue value = new ShiValue();

                value.Description = (i == -1 ? " " : i.ToString()) + "%";
                value.Value = i;

                if (i == 0)
                {
                    value.Disability = "Minimal disability";
                }
                else if (i == 21)
                {
                    value.Disability = "Moderate disability";
                }
                else if (i == 41)
                {
                    value.Disability = "Severe disability";
                }
                else if (i == 61)
                {
                    value.Disability = "Crippled";
                }
                else if (i == 81)
                {
                    value.Disability = "Completely disabled";
                }
                else
                {
                    value.Disability = "";
                }

                list.Add(value);
            }

            return list;
        }

        /// <summary>
        /// Uses bands that differ from Percs: 0-9 gives "", 10-29 mild, 30-49 moderate, 50-69
        /// severe, 70-100 completely disabled, and anything above 100 or below 0 gives "". For
        /// example 35 returns "Moderate disability".
        /// </summary>
        public static string PercDesc(int score)
        {
            if (score < 0)
            {
                return "";
            }
            else if (score < 10)
            {
                return "";
            }
            else if (score <= 29)
            {
                return "Mild disability";
            }
            else if (score <= 49)
            {
                return "Moderate disability";
            }
            else if (score <= 69)
            {
                return "Severe disability";
            }
            else if (score <= 100)
            {
                return "Completely disabled";
            }

            return "";
        }

        public static List<ShiValue> PercRangeList()
        {
            return new List<ShiValue>
            {
                new ShiValue("", -1),
                new ShiValue("0%", 0),
                new ShiValue("1-20%", 1, "Mild"),
                new ShiValue("21-40%", 2, "Moderate"),
                new ShiValue("41% or higher", 3, "Severe")
            };
        }

        /// <summary>
        /// Joins the range text with its disability label, so 2 gives "21-40% - Moderate
        /// disability", while 0 gives just "0%" because its Disability is empty.
        /// </summary>
        public static string GetPercRangeDesc(int value)
        {
            var results = PercRangeList().Where(x => x.Value == (value));

            if (results.Any())
            {
                return results.First().Description + (results.First().Disability.Length == 0 ? "" : " - " + results.First().Disability + " disability");
            }

            return "";
        }

        /// <summary>
        /// Descriptions come from DaysDesc, so the -1 entry gets an empty description.
        /// </summary>
        public static List<ShiValue> Days()
        {
            List<ShiValue> list = new List<ShiValue>();

            for (int i = -1; i <= 3; ++i)
            {
                list.Add(new ShiValue(DaysDesc(i), i));
            }

            return list;
        }

        public static string DaysDesc(int value)
        {
            switch (value)
            {
                case 0:
                    return "0 to 1";
                case 1:
                    return "2 to 3";
                case 2:
                    return "4 to 5";
                case 3:
                    return "6 to 7";
            }

            return "";
        }

        /// <summary>
        /// Uses the case id as a subfolder name under the user's spool path, e.g. case 42 gives
        /// SpoolPath joined with "42"; the directory is not created here.
        /// </summary>
        public static string GetShinDir(int PatientCaseID)
        {
            return Path.Combine(TheUser.SpoolPath, PatientCaseID.ToString());
        }

		/// <summary>
		/// Any value of -1 or below counts as missing. The result stays -1 only when no score is 0
		/// or above, so (3, -1, 4) gives 7, (0, -1) gives 0, and (-1, -1) or no arguments give -1.
		/// </summary>
		public static int CombineScores(params int[] scores)
		{
			int combinedScores = -1;

			foreach (int score in scores)
			{
				if (score > -1)
				{
					if (combinedScores == -1)
					{
						combinedScores = score;
					}
					else
					{
						combinedScores += score;
					}
				}
			}

            return combinedScores;
		}

        /// <summary>
        /// Both flags are reset first so values passed in never carry over; regions are matched by
        /// exact string, and complaints in any other region are ignored. An empty list leaves both
        /// false.
        /// </summary>
        public static void GetShiRegion(List<Complaint> problem_list, ref bool cervical, ref bool lumbar)
        {
            cervical = false;
            lumbar = false;

            foreach (var c in problem_list)
            {
                if (c.Region == "Cervical/Upper Thoracic")
                {
                    cervical = true;
                }
                else if (c.Region == "Lumbar/Lower Thoracic")
                {
                    lumbar = true;
                }
            }
        }

        /// <summary>
        /// Each VAS value takes the CurrentSeverity of the first complaint in its region, but
        /// because the check is against -1, a first severity of -1 lets the next complaint in that
        /// region replace it, so in effect the first non-negative severity wins.
        /// </summary>
        public static void GetShiRegion(List<Complaint> problem_list, ref bool cervical, ref bool lumbar, ref int VasC, ref int VasL)
        {
            cervical = false;
            lumbar = false;
            VasC = -1;
            VasL = -1;

            foreach (var c in problem_list)
            {
                if (c.Region == "Cervical/Upper Thoracic")
                {
                    cervical = true;

                    if (VasC == -1)
                    {
                        VasC = c.CurrentSeverity;
                    }
                }
                else if (c.Region == "Lumbar/Lower Thoracic")
                {
                    lumbar = true;

                    if (VasL == -1)
                    {
                        VasL = c.CurrentSeverity;
                    }
                }
            }
        }

        /// <summary>
        /// Each joint's entries are selected from RomList by GetRomListByJoint and then passed to
        /// GetRomShinValue for its score; the incoming ref values are overwritten.
        /// </summary>
        public static void GetShiRom(List<ExamRom> RomList, ref int RomC, ref int RomL)
        {
            RomC = VisitHelpers.GetRomShinValue(VisitHelpers.GetRomListByJoint("Cervical", RomList));
            RomL = VisitHelpers.GetRomShinValue(VisitHelpers.GetRomListByJoint("Lumbar", RomList));
        }

        /// <summary>
        /// Scores the cervical and lumbar levels by passing the "C" and "L" codes to
        /// GetDysSegShinValue; the incoming ref values are overwritten.
        /// </summary>
        public static void GetShiSublux(List<ExamSublux> SubluxList, ref int DysSegC, ref int DysSegL)
        {
            DysSegC = VisitHelpers.GetDysSegShinValue(SubluxList, "C");
            DysSegL = VisitHelpers.GetDysSegShinValue(SubluxList, "L");
        }
    }
}
