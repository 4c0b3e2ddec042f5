/*
 * Static extension methods shared across the UI. They cover cursor and panel helpers, DataTable
 * column builders, string and number formatting, CPT code tests, patient titles and pronouns,
 * colour conversion, toolbar tools, UltraGrid column formatting, row setters marshalled to the UI
 * thread, typed cell readers keyed by column name, and RenvatecState mapping. Many are thin
 * forwards to Methods, Formatting, Ultra or HtmlHelpers. Most grid column setters first test the
 * key with the case-insensitive CheckCol, while the toolbar setters index Tools directly and
 * expect the key to exist. The G-prefixed cell readers go through GInt, GDec, GBool, GString or
 * GDateTime, which turn DBNull into a default.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Modules.Html;
using SoftCircuits.HtmlMonkey;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static NorroTra.Constants;
using static NorroTra.Ultra;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra
{
    /// <summary>
    /// Every member is static and keeps no state between calls. Each helper acts only on the object
    /// it is given.
    /// </summary>
    public static class Extensions
    {
        #region Cursors
        /// <summary>
        /// The UserControl overloads forward to Methods, while the Form overloads below set the
        /// Cursor property themselves.
        /// </summary>
        public static void ShowWaitCursor(this UserControl ctrl)
        {
            Methods.ShowWaitCursor(ctrl);
        }

        public static void ShowDefaultCursor(this UserControl ctrl)
        {
            Methods.ShowDefaultCursor(ctrl);
        }

        public static void ShowWaitCursor(this Form ctrl)
        {
            ctrl.Cursor = Cursors.WaitCursor;
        }

        public static void ShowDefaultCursor(this Form ctrl)
        {
            ctrl.Cursor = Cursors.Default;
        }
        #endregion

        #region Controls
        /// <summary>
        /// The control is added in front of any existing children, sized 5 pixels smaller than the
        /// panel in each direction, and anchored on all sides so that it follows the panel when it
        /// is resized. A null or disposed control and a null panel are ignored without error.
        /// </summary>
        public static void AddControlToPanel(this Panel pnl, Control ctrl)
        {
            if (ctrl == null || ctrl.IsDisposed)
                return;

            if (pnl == null)
                return;

            pnl.Controls.Add(ctrl);
            ctrl.Width = pnl.Width - 5;
            ctrl.Height = pnl.Height - 5;
            ctrl.Anchor = Formatting.AnchorStyleAll();
        }

        /// <summary>
        /// The tab page is emptied first, so the new control is its only child. Controls.Clear
        /// removes the old children from the page without disposing them.
        /// </summary>
        public static void AddControlToPanel(this UltraTabPageControl pnl, Control ctrl)
        {
            if (ctrl == null || ctrl.IsDisposed)
                return;

            if (pnl == null)
                return;

            pnl.Controls.Clear();
            pnl.Controls.Add(ctrl);
            ctrl.Width = pnl.Width - 5;
            ctrl.Height = pnl.Height - 5;
            ctrl.Anchor = Formatting.AnchorStyleAll();
        }
        #endregion

        #region Extensions
        /// <summary>
        /// DataColumnCollection.Add(string) creates a string column named by the caption.
        /// SetOrdinal(0) then moves it in front of every existing column, shifting the others one
        /// place right.
        /// </summary>
        public static DataTable AddFuncCol(this DataTable dt, string caption = "func", bool makeFirstCol = true)
        {
            // Null is returned as is. An existing column is left where it is and is not moved
            // first.
            if (dt == null)
                return dt;

            if (dt.CheckCol(caption))
                return dt;

            dt.Columns.Add(caption);
            if (makeFirstCol)
                dt.Columns[caption].SetOrdinal(0);

            return dt;
        }

        /// <summary>
        /// A key that CheckCol does not find is ignored, so renaming a missing column does nothing.
        /// </summary>
        public static void SetColumnName(this DataTable dt, string key, string value)
        {
            if (dt.CheckCol(key))
                dt.Columns[key].ColumnName = value;
        }

        /// <summary>
        /// The rows are scanned in order, comparing each row's RId() with id, and the scan stops at
        /// the first match. A table with an ID column but no rows returns false.
        /// </summary>
        public static bool CheckId(this DataTable dt, int id)
        {
            // A table without an ID column reports every id as present.
            if (!dt.CheckCol("ID"))
                return true;

            foreach (DataRow dRow in dt.Rows)
            {
                if (dRow.RId() == id)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The ID column is an int column that defaults to 0, and it is added only when missing.
        /// </summary>
        public static void AddIdColumn(this DataTable dt)
        {
            dt.AddIntColumn("ID");
        }

        /// <summary>
        /// Each column builder returns without change when the key already exists, whatever that
        /// column's type is. New rows get the DefaultValue, which is 0 here.
        /// </summary>
        public static void AddIntColumn(this DataTable dt, string key)
        {
            if (dt.CheckCol(key))
                return;

            var dc = new DataColumn
            {
                DataType = typeof(int),
                ColumnName = key,
                DefaultValue = 0
            };

            dt.Columns.Add(dc);
        }

        /// <summary>
        /// This builds a decimal column with default 0, following the same skip-if-present rule.
        /// </summary>
        public static void AddDecColumn(this DataTable dt, string key)
        {
            if (dt.CheckCol(key))
                return;

            var dc = new DataColumn
            {
                DataType = typeof(decimal),
                ColumnName = key,
                DefaultValue = 0
            };

            dt.Columns.Add(dc);
        }

        /// <summary>
        /// This builds a string column whose default is an empty string, so new rows hold ""
        /// instead of DBNull.
        /// </summary>
        public static void AddStringColumn(this DataTable dt, string key)
        {
            if (dt.CheckCol(key))
                return;

            var dc = new DataColumn
            {
                DataType = typeof(string),
                ColumnName = key,
                DefaultValue = ""
            };

            dt.Columns.Add(dc);
        }

        /// <summary>
        /// This builds a bool column whose default is false.
        /// </summary>
        public static void AddBoolColumn(this DataTable dt, string key)
        {
            if (dt.CheckCol(key))
                return;

            var dc = new DataColumn
            {
                DataType = typeof(bool),
                ColumnName = key,
                DefaultValue = false
            };

            dt.Columns.Add(dc);
        }

        /// <summary>
        /// No DefaultValue is set, so new rows hold DBNull in this column until a date is written.
        /// </summary>
        public static void AddDateColumn(this DataTable dt, string key)
        {
            if (dt.CheckCol(key))
                return;

            var dc = new DataColumn
            {
                DataType = typeof(DateTime),
                ColumnName = key
            };

            dt.Columns.Add(dc);
        }

        /// <summary>
        /// The result is true only where IsEqual matches the text to "true". There is no numeric or
        /// yes/no parsing here.
        /// </summary>
        public static bool ToBool(this string input)
        {
            return input.IsEqual("true");
        }

        /// <summary>
        /// Text that IsNumeric rejects gives 0. Text it accepts goes to Convert.ToInt32, which
        /// throws FormatException for text it cannot read as an integer, such as "1.5", and
        /// OverflowException beyond the int range.
        /// </summary>
        public static int ToInt(this string input)
        {
            if (!input.IsNumeric())
                return 0;

            return Convert.ToInt32(input);
        }

        /// <summary>
        /// Formatting.TitleCase does the work, using the TextInfo from Formatting.GetTextInfo.
        /// </summary>
        public static string TitleCase(this string input)
        {
            return Formatting.TitleCase(Formatting.GetTextInfo(), input);
        }

        public static string AddLineFeed(this List<string> list)
        {
            // Kept entries are joined with Formatting.Lf, with no separator before the first one.
            // An empty list, or one holding only blanks, gives "".
            var str = "";
            foreach (var def in list)
            {
                // Null and whitespace-only entries are skipped, so no blank lines appear. AddBr
                // further down skips only nulls.
                if (def == null || def.Trim().Length <= 0)
                    continue;

                str += (str.Length > 0 ? Formatting.Lf : "") + def;
            }
            return str;
        }

        public static bool HasPlaceholders(this string html)
        {
            return HtmlHelpers.HasPlaceholders(html);
        }
        public static bool HasPrompts(this string html, int start)
        {
            return HtmlHelpers.HasPrompts(html, start);
        }

        /// <summary>
        /// Eight placeholder types count as prompts: the two select types and the text option,
        /// large text option, numeric, numeric select, date and month-year prompts. Every other
        /// PhType returns false.
        /// </summary>
        public static bool IsPrompt(this PhType ph)
        {
            switch (ph)
            {
                case PhType.Select:
                case PhType.SelectOther:
                case PhType.TextOptionPrompt:
                case PhType.LargeTextOptionPrompt:
                case PhType.NumericPrompt:
                case PhType.NumericSelectPrompt:
                case PhType.DatePrompt:
                case PhType.MonthYearPrompt:
                    return true;
                default:
                    return false;
            }
        }

        public static string RemoveLinkTags(this string html)
        {
            return HtmlHelpers.RemoveLinkTags(html);
        }

        /// <summary>
        /// A node whose first occurrence begins exactly at start is not after it, so the result
        /// there is false.
        /// </summary>
        public static bool CheckNodePosition(this string html, int start, HtmlElementNode n)
        {
            // This is true when the node is absent, or when its first occurrence starts after
            // start.
            return !html.Contains(n.OuterHtml) || html.IndexOf(n.OuterHtml) > start;
        }

        /// <summary>
        /// With unique set, a value already in the list is skipped, using List.Contains, which
        /// compares strings case-sensitively. Without it, duplicates and nulls are appended as
        /// given.
        /// </summary>
        public static void AddToList(this List<string> list, string value, bool unique = false)
        {
            if (unique && list.Contains(value))
                return;

            list.Add(value);
        }

        /// <summary>
        /// Without unique, the whole range is appended in one call. With unique, each entry is
        /// tested against the list as it grows, so duplicates inside value are dropped too. For
        /// example, adding [a, a, b] to [b] gives [b, a].
        /// </summary>
        public static void AddToList(this List<string> list, List<string> value, bool unique = false)
        {
            if (!unique)
            {
                list.AddRange(value);
                return;
            }

            foreach (var entry in value)
                if (!list.Contains(entry))
                    list.Add(entry);
        }

        /// <summary>
        /// This is the int version of the string rule above: with unique set, a number already
        /// present is not added again.
        /// </summary>
        public static void AddToList(this List<int> list, int value, bool unique = false)
        {
            if (unique && list.Contains(value))
                return;

            list.Add(value);
        }

        /// <summary>
        /// Splitting on every invalid file-name character and joining the pieces deletes those
        /// characters. For example, "a/b:c" gives "abc" on Windows.
        /// </summary>
        public static string RemoveInvalidFileChars(this string input)
        {
            return string.Concat(input.Split(System.IO.Path.GetInvalidFileNameChars()));
        }

        public static string[] SplitOnce(this string input, char character)
        {
            // The split is at the first occurrence only. For example, "a=b=c" gives ["a", "b=c"].
            return input.Split(new char[] { character }, 2);
        }

        /// <summary>
        /// A pattern that Regex rejects is treated as a match, so a malformed rule never filters
        /// anything out.
        /// </summary>
        public static bool IsMatch(this string input, string regex)
        {
            // Regex.IsMatch throws ArgumentException for a bad pattern and ArgumentNullException
            // for null input or pattern. Both are caught and end in the true below.
            try
            {
                return Regex.IsMatch(input, regex);
            }
            catch (Exception) { }

            return true;
        }

        /// <summary>
        /// Nothing is trimmed here. A non-empty input gets the line feed even when append is empty.
        /// </summary>
        public static string AppendText(this string input, string append)
        {
            // An empty input gets no leading line feed.
            return input + (input.Length > 0 ? Formatting.Lf : "") + append;
        }

        public static string AppendSentence(this string input, string append)
        {
            // An empty input returns append untouched, without trimming it. For example, "Pain
            // noted " and "Improved" give "Pain noted. Improved", while "Done." and "Improved"
            // give "Done. Improved".
            if (input.Length == 0)
                return append;

            // A period is added between sentences only when the first one lacks one, and trailing
            // space is trimmed.
            if (input.Trim().EndsWith(".")) // test for trailing period
                return input.Trim() + " " + append;
            else
                return input.Trim() + ". " + append;
        }

        /// <summary>
        /// The JSON text becomes a list of NameAndLeftRight, one per region, through
        /// JsonHelpers.CreateFromJsonString. The result is whatever that call returns for the
        /// input.
        /// </summary>
        public static List<NameAndLeftRight> GetExtremityList(this string JsonInput)
        {
            return JsonHelpers.CreateFromJsonString<List<NameAndLeftRight>>(JsonInput);
        }

        /// <summary>
        /// Entries are made unique inside the result through AddToList. For example, Name "Knee"
        /// with Left "x,medial" gives "left Knee" and "left knee medial". The tendon and joint
        /// tests are case-sensitive, so an item written "Tendon" still gets the region prefix.
        /// </summary>
        public static List<string> GetExtremityList(this NameAndLeftRight r)
        {
            var temp = new List<string>();

            // In a side's comma list, "x" means the whole region and keeps the region name's
            // casing. Items naming a tendon or joint stand alone. Anything else is prefixed with
            // the lowercased region name, as in "left knee medial".
            if (r.Left.Length > 0)
            {
                foreach (string s in r.Left.RemoveCommas(false))
                {
                    if (s.ToLower() == "x")
                        temp.AddToList("left " + r.Name, true);
                    else if (s.Contains("tendon") || s.Contains("joint"))
                        temp.AddToList("left " + s, true);
                    else
                        temp.AddToList("left " + r.Name.ToLower() + " " + s, true);
                }

            }

            if (r.Right.Length > 0)
            {
                foreach (string s in r.Right.RemoveCommas(false))
                {
                    if (s.ToLower() == "x")
                        temp.AddToList("right " + r.Name, true);
                    else if (s.Contains("tendon") || s.Contains("joint"))
                        temp.AddToList("right " + s, true);
                    else
                        temp.AddToList("right " + r.Name.ToLower() + " " + s, true);
                }
            }

            // A region with no side marked is still listed, by name only.
            if (r.Left.Length == 0 && r.Right.Length == 0)
                temp.AddToList(r.Name.ToLower(), true);

            return temp;
        }

        /// <summary>
        /// This builds one comma-joined entry per region and does not de-duplicate across regions.
        /// </summary>
        public static List<string> GetObvetroExtremityList(this string Extremity)
        {
            var list = new List<string>();
            var x = new List<string>();

            foreach (NameAndLeftRight r in Extremity.GetExtremityList())
            {
                // x is reused for every region, so it is cleared on each pass. A region that
                // yields no entries adds nothing to the list.
                x.Clear();
                x.AddRange(r.GetExtremityList());

                if (x.Count > 0)
                    list.AddToList(x.AddCommas(true), false);
            }

            return list;
        }

        /// <summary>
        /// This makes one flat comma-joined summary, with duplicates across regions dropped.
        /// </summary>
        public static string GetObvetroExtremitySummary(this string Extremity)
        {
            var list = new List<string>();

            // Entries are merged with unique AddToList in region order, so each value keeps the
            // place of its first occurrence.
            foreach (NameAndLeftRight r in Extremity.GetExtremityList())
                list.AddToList(r.GetExtremityList(), true);

            return list.AddCommas(true);
        }

        /// <summary>
        /// For example, "mild, Severe" becomes "severe" and is pink. A list such as "none, wnl"
        /// matches no term, fails Normal as a whole, and ends as pink.
        /// </summary>
        public static Color SeverityColor(this string severity)
        {
            // A comma list collapses to its worst recognised severity, in the order severe,
            // moderate, mild. A list with none of these keeps the original text and goes on to the
            // checks below.
            if (severity.Contains(","))
            {
                var severities = severity.RemoveCommas(false);

                // Each item is lowercased in place, so the Contains checks below match any casing.
                for (int i = 0; i <= severities.Count - 1; i++)
                    severities[i] = severities[i].ToLower();

                if (severities.Contains("severe"))
                    severity = "severe";
                else if (severities.Contains("moderate"))
                    severity = "moderate";
                else if (severities.Contains("mild"))
                    severity = "mild";
            }

            switch (severity.ToLower())
            {
                case "none":
                // An empty severity is grey, the same as "none". "present" is the only value
                // coloured green.
                case "":
                    return Color.Gainsboro;

                case "present":
                    return Color.LightGreen;

                case "mild":
                case "x":
                    return Color.FromArgb(255, 251, 155);

                case "moderate":
                    return Color.FromArgb(255, 207, 113);

                case "severe":
                    return Color.LightPink;
            }

            // Text not matched exactly is tested as a normal term first, then by substring, worst
            // first. For example, "mild to moderate" colours as moderate. Anything left is shown
            // as severe.
            if (severity.Normal())
                return Color.Gainsboro;

            // The recursion always ends, because each literal hits a switch case.
            if (severity.ToLower().Contains("severe"))
                return "severe".SeverityColor();

            if (severity.ToLower().Contains("moderate"))
                return "moderate".SeverityColor();

            if (severity.ToLower().Contains("mild"))
                return "mild".SeverityColor();

            return Color.LightPink;
        }

        public static bool Normal(this string value)
        {
            // Empty text counts as neither normal nor abnormal.
            if (value.Length > 0)
            {
                // Matching is exact after lowercasing, so extra spaces or words, as in " normal"
                // or "normal gait", are not normal.
                var v = value.ToLower();
                if (v == "none" || v == "normal" || v == "wnl" || v == "alert" || v == "essentially normal")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// For non-empty text this is the opposite of Normal: any value outside the five normal
        /// terms is abnormal. Empty text is neither.
        /// </summary>
        public static bool Abnormal(this string value)
        {
            if (value.Length > 0)
            {
                var v = value.ToLower();
                if (v == "none" || v == "normal" || v == "wnl" || v == "alert" || v == "essentially normal")
                    return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Everything outside ASCII letters and digits is removed, including spaces, punctuation
        /// and accented letters. For example, "A-1 b/2" gives "A1b2".
        /// </summary>
        public static string StripNonAlphaNum(this string input)
        {
            return Regex.Replace(input, @"[^a-zA-Z0-9]", "");
        }

        public static string GetDayOfWeek(this int input)
        {
            // Numbering starts at 1 for Sunday and matches ToDayID. Other values give an empty
            // string.
            switch (input)
            {
                case 1: return "Sunday";
                case 2: return "Monday";
                case 3: return "Tuesday";
                case 4: return "Wednesday";
                case 5: return "Thursday";
                case 6: return "Friday";
                case 7: return "Saturday";
            }
            return "";
        }

        public static int ToDayID(this string input)
        {
            switch (input)
            {
                case "Su": return 1;
                case "Mo": return 2;
                case "Tu": return 3;
                case "We": return 4;
                case "Th": return 5;
                case "Fr": return 6;
                case "Sa": return 7;
            }

            // Codes are the exact two-letter, case-sensitive forms. Anything else gives 0.
            return 0;
        }

        /// <summary>
        /// This uses the same case-sensitive two-letter codes as ToDayID. IsWeekDay below accepts
        /// only the Monday to Friday subset of them.
        /// </summary>
        public static bool IsDayOfWeek(this string input)
        {
            var list = new List<string> { "Su", "Mo", "Tu", "We", "Th", "Fr", "Sa" };
            return list.Contains(input);
        }

        public static bool IsWeekDay(this string input)
        {
            var list = new List<string> { "Mo", "Tu", "We", "Th", "Fr" };
            return list.Contains(input);
        }

        /// <summary>
        /// Any code with the 97 prefix counts, plus three listed codes. Two of those are also
        /// classed separately below as laser and decompression.
        /// </summary>
        public static bool IsPt(this string cptCode)
        {
            // The prefix test is case-sensitive and does not trim. For example, "97110" passes by
            // prefix, and "G0283" passes through the list below.
            if (cptCode.StartsWith("97"))
                return true;

            if (cptCode.IsEqual("G0283") || cptCode.IsEqual("S9090") || cptCode.IsEqual("S8948"))
                return true;

            return false;
        }

        public static bool IsDc(this string cptCode)
        {
            // The code is upper-cased before lookup, unlike the exercise and e-stim checks, which
            // compare as given.
            return AdjCodes.Contains(cptCode.ToUpper());
        }

        /// <summary>
        /// Two codes count as standard adjustments, 98940 and 98941, compared through IsEqual.
        /// 98943 is tested separately by IsExtremAdj.
        /// </summary>
        public static bool IsStdAdj(this string cptCode)
        {
            return cptCode.IsEqual("98940") || cptCode.IsEqual("98941");
        }

        public static bool IsExtremAdj(this string cptCode)
        {
            return cptCode.IsEqual("98943");
        }

        /// <summary>
        /// These tests are prefixes: codes starting 9920 count for IsNpExam and codes starting 9921
        /// for IsReExam. For example, "99203" is the first kind and "99213" the second.
        /// </summary>
        public static bool IsNpExam(this string cptCode)
        {
            return cptCode.StartsWith("9920");
        }

        public static bool IsReExam(this string cptCode)
        {
            return cptCode.StartsWith("9921");
        }

        public static bool IsExam(this string cptCode)
        {
            return cptCode.IsNpExam() || cptCode.IsReExam();
        }

        /// <summary>
        /// Every code starting with 7 counts as an x-ray.
        /// </summary>
        public static bool IsXray(this string cptCode)
        {
            return cptCode.StartsWith("7");
        }

        public static bool IsExamOrXray(this string cptCode)
        {
            return cptCode.IsExam() || cptCode.IsXray();
        }

        /// <summary>
        /// The exercise and e-stim lookups are exact list matches in ExerciseCodes and EstimCodes,
        /// the static lists brought in by the using static imports.
        /// </summary>
        public static bool IsExercise(this string cptCode)
        {
            return ExerciseCodes.Contains(cptCode);
        }

        public static bool IsEstim(this string cptCode)
        {
            return EstimCodes.Contains(cptCode);
        }

        /// <summary>
        /// Laser and decompression are single codes that IsPt also accepts, which is why
        /// IsManualTherapy has to exclude them.
        /// </summary>
        public static bool IsLaser(this string cptCode)
        {
            return cptCode.IsEqual("S8948");
        }

        public static bool IsDecomp(this string cptCode)
        {
            return cptCode.IsEqual("S9090");
        }

        /// <summary>
        /// For example, a code starting with 97 that is in neither the e-stim list nor the exercise
        /// list counts. S9090 and S8948 never count, and neither does G0283 if it is in the e-stim
        /// or exercise list.
        /// </summary>
        public static bool IsManualTherapy(this string cptCode)
        {
            // Manual therapy is whatever PT code remains after removing e-stim, exercise, laser
            // and decompression.
            return cptCode.IsPt() && !cptCode.IsEstim() && !cptCode.IsExercise() && !cptCode.IsLaser() && !cptCode.IsDecomp();
        }

        /// <summary>
        /// The item's own code is checked first, and its CPT code is looked up only when that
        /// fails. Both lookups assume the item exists.
        /// </summary>
        public static bool IsPt(this int itemId, IInventoryData invData)
        {
            if (invData.GetItem(itemId).Code.IsPt())
                return true;

            return invData.GetItemCptCode(itemId).IsPt();
        }

        /// <summary>
        /// The other item-id tests follow the IsPt pattern: the item's own code first, then its CPT
        /// code from invData.
        /// </summary>
        public static bool IsDc(this int itemId, IInventoryData invData)
        {
            if (invData.GetItem(itemId).Code.IsDc())
                return true;

            return invData.GetItemCptCode(itemId).IsDc();
        }

        public static bool IsNpExam(this int itemId, IInventoryData invData)
        {
            if (invData.GetItem(itemId).Code.IsNpExam())
                return true;

            return invData.GetItemCptCode(itemId).IsNpExam();
        }

        public static bool IsReExam(this int itemId, IInventoryData invData)
        {
            if (invData.GetItem(itemId).Code.IsReExam())
                return true;

            return invData.GetItemCptCode(itemId).IsReExam();
        }

        public static bool IsXray(this int itemId, IInventoryData invData)
        {
            if (invData.GetItem(itemId).Code.IsXray())
                return true;

            return invData.GetItemCptCode(itemId).IsXray();
        }

        /// <summary>
        /// The Item overloads skip the GetItem lookup, test item.Code directly, and then fall back
        /// to the CPT code found through item.ID.
        /// </summary>
        public static bool IsPt(this Item item, IInventoryData invData)
        {
            if (item.Code.IsPt())
                return true;

            return invData.GetItemCptCode(item.ID).IsPt();
        }

        public static bool IsDc(this Item item, IInventoryData invData)
        {
            if (item.Code.IsDc())
                return true;

            return invData.GetItemCptCode(item.ID).IsDc();
        }

        public static bool IsNpExam(this Item item, IInventoryData invData)
        {
            if (item.Code.IsNpExam())
                return true;

            return invData.GetItemCptCode(item.ID).IsNpExam();
        }

        public static bool IsReExam(this Item item, IInventoryData invData)
        {
            if (item.Code.IsReExam())
                return true;

            return invData.GetItemCptCode(item.ID).IsReExam();
        }

        public static bool IsXray(this Item item, IInventoryData invData)
        {
            if (item.Code.IsXray())
                return true;

            return invData.GetItemCptCode(item.ID).IsXray();
        }

        /// <summary>
        /// Plain == is used instead of IsEqual, so both the item's code and the CPT fallback must
        /// be exactly "98943".
        /// </summary>
        public static bool IsExtremAdj(this Item item, IInventoryData invData)
        {
            if (item.Code == "98943")
                return true;

            return invData.GetItemCptCode(item.ID) == "98943";
        }

        public static string Bold(this string input)
        {
            return Formatting.Bold(input);
        }

        /// <summary>
        /// Appends copies of the source rows to the table (Methods.AddDataRows).
        /// </summary>
        public static void AddDataRows(this DataTable destDt, DataTable sourceDt, bool addMissingCols = true)
        {
            Methods.AddDataRows(destDt, sourceDt, addMissingCols);
        }

        /// <summary>
        /// The text in an HTML font tag of the colour, e.g. "green".
        /// </summary>
        public static string FontColor(this string input, string color)
        {
            return "<font color=\"" + color + "\">" + input + "</font>";
        }

        /// <summary>
        /// The text coloured for the formatted-text editors and labels, e.g. "red".
        /// </summary>
        public static string FontColorFt(this string input, string color)
        {
            return "<span style=\"color:" + color + ";\">" + input + "</span>";
        }

        public static string Para(this string input)
        {
            return Formatting.Para(input);
        }

        /// <summary>
        /// Line feeds are turned into Br tags through ReplaceLineFeedWithBr first, and the result
        /// is then wrapped by Formatting.Para.
        /// </summary>
        public static string FormatPara(this string input)
        {
            return Formatting.Para(input.ReplaceLineFeedWithBr());
        }

        public static string ReplaceLineFeedWithBr(this string input)
        {
            return input.RemoveLineFeed().AddBr();
        }
        
        /// <summary>
        /// Every occurrence of Formatting.Edsp() is replaced by Formatting.Nbsp().
        /// </summary>
        public static string ReplaceEdsp(this string input)
        {
            return input.Replace(Formatting.Edsp(), Formatting.Nbsp());
        }

        /// <summary>
        /// Null entries are skipped but empty strings are kept. For example, ["a", "", "b"] gives
        /// a, Br, Br, b, because the empty piece still adds its separator.
        /// </summary>
        public static string AddBr(this List<string> input)
        {
            var str = "";
            foreach (var def in input)
                if (def != null)
                    str += (str.Length > 0 ? Formatting.Br : "") + def;

            return str;
        }

        /// <summary>
        /// With nearest 100, 149 gives (149+50)/100*100 = 100 and 150 gives 200.
        /// </summary>
        public static int Round(this int i, int nearest)
        {
            // Only positive multiples of 10 are accepted, so half the step is always a whole
            // number.
            if (nearest <= 0 || nearest % 10 != 0)
                throw new ArgumentOutOfRangeException("nearest", "Must round to a positive multiple of 10");
            // This rounds half up to the nearest multiple, using integer division. 5 * nearest /
            // 10 is half the step. For example, with nearest 10, 47 gives (47+5)/10*10 = 50 and 44
            // gives 40. Negative input truncates toward zero: -47 gives -40.
            return (i + 5 * nearest / 10) / nearest * nearest;
        }

        public static string TimeStr(this int min)
        {
            // Only values above 60 split into hours. Exactly 60 reads "60 min", and 61 reads "1 hr
            // 1 min".
            if (min > 60)
                return string.Format("{0} hr {1} min", min / 60, min % 60);

            return string.Format("{0} min", min);
        }

        /// <summary>
        /// More examples: 17 days is 2.43 weeks, giving "two weeks". 66 days is 9.43, giving "nine
        /// weeks". 67 days is 9.57, which rounds to 10 and gives "10 weeks".
        /// </summary>
        public static string GetWeeks(this int days)
        {
            const string weeks = "weeks";
            // Days are rounded to whole weeks. For example, 10 days is 1.43 weeks, which rounds to
            // "one week". Values from 0 to 3 days round to 0, and those and negatives fall to "a
            // week". 70 days gives "10 weeks".
            var doubleWeeks = Math.Round(days / (double)7, 0);

            if (doubleWeeks >= 10)
                return doubleWeeks.ToString() + " " + weeks;

            switch (doubleWeeks)
            {
                case 1:
                    return "one week";
                case 2:
                    return "two " + weeks;
                case 3:
                    return "three " + weeks;
                case 4:
                    return "four " + weeks;
                case 5:
                    return "five " + weeks;
                case 6:
                    return "six " + weeks;
                case 7:
                    return "seven " + weeks;
                case 8:
                    return "eight " + weeks;
                case 9:
                    return "nine " + weeks;
                default:
                    return "a week";
            }
        }

        public static string GetVisits(this int visits)
        {
            const string visit = "visits";

            // Values of 10 and up are written as digits. Zero, one and negatives all read "one
            // visit".
            if (visits >= 10)
                return visits.ToString() + " " + visit;

            // For example, 3 gives "three visits" and 12 gives "12 visits".
            switch (visits)
            {
                case 2:
                    return "two " + visit;
                case 3:
                    return "three " + visit;
                case 4:
                    return "four " + visit;
                case 5:
                    return "five " + visit;
                case 6:
                    return "six " + visit;
                case 7:
                    return "seven " + visit;
                case 8:
                    return "eight " + visit;
                case 9:
                    return "nine " + visit;
                default:
                    return "one visit";
            }
        }

        /// <summary>
        /// These compare a stored int, such as a grid column value, with the enum's underlying
        /// number, so they rely on the stored numbers matching the enum's numbering.
        /// </summary>
        public static bool IsSource(this int input, PmtSource source)
        {
            return input == (int)source;
        }

        public static bool IsType(this int input, PmtType type)
        {
            return input == (int)type;
        }

        public static bool IsBillTo(this int input, BillTo billTo)
        {
            return input == (int)billTo;
        }

        public static double FtoC(this double input)
        {
            // For example, 212°F gives (212-32)*5/9 = 100°C.
            return (input - 32) * 5 / 9;
        }

        /// <summary>
        /// This is the inverse of FtoC. For example, 37°C gives 37*9/5+32 = 98.6°F.
        /// </summary>
        public static double CtoF(this double input)
        {
            return input * 9 / 5 + 32;
        }

        /// <summary>
        /// Negative amounts keep their sign, so -3.5 gives "-3.5". Values below one lose the
        /// leading zero, because "#.##" prints no integer digit, so 0.5 gives ".5".
        /// </summary>
        public static string TranMoneyString(this decimal input)
        {
            // "#.##" rounds to two places and drops trailing zeros, so 12.50 gives "12.5" and zero
            // gives an empty string. The split is on '.' only. Under a culture whose decimal
            // separator differs, the whole string comes back through the one-word branch.
            var words = input.ToString("#.##").Split(new char[] { '.' });

            if (words.Length == 1)
                return words[0]; // it is whole dollars

            // After "#.##" the fraction part is at most two digits. Left(2) only guards the
            // length.
            return words[0] + (words[1].Left(2) == "00" ? "" : "." + words[1].Left(2));
        }

        /// <summary>
        /// Each element is cloned through ICloneable.Clone and cast back to T. The list is new, but
        /// how deep each copy goes depends on T's Clone. A null element throws when Clone is called
        /// on it.
        /// </summary>
        public static IList<T> CloneList<T>(this IList<T> list) where T : ICloneable
        {
            if (list == null)
                return null;

            var clonedList = new List<T>(list == null ? 0 : list.Count);

            if (list != null)
                foreach (var item in list)
                    clonedList.Add((T)item.Clone());

            return clonedList;
        }

        public static bool Compare(this List<IdAndDesc> list, List<IdAndDesc> comp)
        {
            // The comparison is positional, so the same items in another order compare as
            // different.
            if (list.Count != comp.Count)
                return false;

            for (int i = 0; i <= list.Count-1; i++)
            {
                // Entries match only when ID, Code and Description are all equal. A null comp list
                // throws at the Count check.
                if (list[i].ID != comp[i].ID || list[i].Code != comp[i].Code || list[i].Description != comp[i].Description)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Each doctor is wrapped in a new DoctorViewModel, in the same order. The visit-code
        /// overload below works the same way.
        /// </summary>
        public static List<DoctorViewModel> AsViewModel(this List<Doctor> doctors)
        {
            var list = new List<DoctorViewModel>();

            foreach (var doctor in doctors)
                list.Add(new DoctorViewModel(doctor));

            return list;
        }

        public static List<VisitCodeViewModel> AsViewModel(this List<VisitCode> visitCodes)
        {
            var list = new List<VisitCodeViewModel>();

            foreach (var visitCode in visitCodes)
                list.Add(new VisitCodeViewModel(visitCode));

            return list;
        }

        /// <summary>
        /// Each TpText becomes a TpViewModel with false, its ID as text, and Value passed twice,
        /// with the order kept.
        /// </summary>
        public static List<TpViewModel> AsTpViewModel(this List<TpText> list)
        {
            var l = new List<TpViewModel>();

            foreach (var x in list)
                l.Add(new TpViewModel(false, x.ID.ToString(), x.Value, x.Value));

            return l;
        }

        /// <summary>
        /// AsCodeAndValue and AsCodeAndDesc build the same pairs from Code and Value and differ
        /// only in the result type.
        /// </summary>
        public static List<CodeAndValue> AsCodeAndValue(this List<CategoryCode> list)
        {
            var l = new List<CodeAndValue>();

            foreach (var x in list)
                l.Add(new CodeAndValue(x.Code, x.Value));

            return l;
        }

        public static List<CodeAndDesc> AsCodeAndDesc(this List<CategoryCode> list)
        {
            var l = new List<CodeAndDesc>();

            foreach (var x in list)
                l.Add(new CodeAndDesc(x.Code, x.Value));

            return l;
        }

        /// <summary>
        /// This is the reverse of AsCodeAndValue. Every entry gets the one category given.
        /// </summary>
        public static List<CategoryCode> AsCategoryCode(this List<CodeAndValue> list, string category)
        {
            var l = new List<CategoryCode>();

            foreach (var x in list)
                l.Add(new CategoryCode(category, x.Code, x.Value));

            return l;
        }

        /// <summary>
        /// The result is true when one single range contains start to end, inclusive at both ends.
        /// A span covered only by two adjoining ranges gives false. For example, [8,12] covers
        /// (9,11) and (8,12) but not (11,13).
        /// </summary>
        public static bool CheckRange(this List<ExTimeRange> list, int start, int end)
        {
            foreach (var timeRange in list)
                if (timeRange.Start <= start && timeRange.End >= end)
                    return true;

            return false;
        }

        /// <summary>
        /// The first entry in list order whose category IsEqual matches and whose value IsNumeric
        /// supplies the id, through ToInt. With no such entry, the result is 0.
        /// </summary>
        public static int GetId(this List<TpValue> list, string category)
        {
            var forms = list.Where(x => x.Category.IsEqual(category) && x.Value.IsNumeric());
            if (forms.Any())
                return forms.First().Value.ToInt();
            return 0;
        }

        /// <summary>
        /// The six scheduling fields are copied member by member into a new Freq. Pcp.Copy relies
        /// on this for each of its Freqs.
        /// </summary>
        public static Freq Copy(this Freq freq)
        {
            var result = new Freq();
            result.Ordinal = freq.Ordinal;
            result.FreqNum = freq.FreqNum;
            result.FreqTimeSpan = freq.FreqTimeSpan;
            result.Interval = freq.Interval;
            result.DurNum = freq.DurNum;
            result.DurTimeSpan = freq.DurTimeSpan;
            return result;
        }

        /// <summary>
        /// Every member, including Item, is assigned directly into a new PcpVisit. Pcp.Copy uses
        /// this for each Detail entry.
        /// </summary>
        public static PcpVisit Copy(this PcpVisit pcpVisit)
        {
            var result = new PcpVisit();
            result.ID = pcpVisit.ID;
            result.PcpID = pcpVisit.PcpID;
            result.VisitNo = pcpVisit.VisitNo;
            result.Ordinal = pcpVisit.Ordinal;
            result.ItemID = pcpVisit.ItemID;
            result.Item = pcpVisit.Item;
            result.Description = pcpVisit.Description;
            result.CPTCode = pcpVisit.CPTCode;
            result.Units = pcpVisit.Units;
            result.Ins = pcpVisit.Ins;
            return result;
        }

        /// <summary>
        /// Freqs and Detail get new lists of copied entries. Other members are assigned directly.
        /// </summary>
        public static Pcp Copy(this Pcp pcp)
        {
            var result = new Pcp();
            result.ID = pcp.ID;
            result.ParentID = pcp.ParentID;
            result.Ordinal = pcp.Ordinal;
            result.EntryDate = pcp.EntryDate;
            result.PatientCaseID = pcp.PatientCaseID;
            result.FeeSchedID = pcp.FeeSchedID;
            result.Description = pcp.Description;
            result.Visits = pcp.Visits;
            result.InsVisits = pcp.InsVisits;
            result.Active = pcp.Active;
            result.Freqs = new List<Freq>();
            // A null Freqs or Detail list on the source throws in these loops.
            foreach (var f in pcp.Freqs)
                result.Freqs.Add(f.Copy());
            result.Detail = new List<PcpVisit>();
            foreach (var d in pcp.Detail)
                result.Detail.Add(d.Copy());
            return result;
        }

        /// <summary>
        /// The account number comes first, then the title-cased last and first names, with the
        /// nickname in parentheses only when it is non-empty. The Patient overload below builds the
        /// same text.
        /// </summary>
        public static string Identifier(this IPatientData p)
        {
            return string.Format("{0}: {1}, {2}{3}", p.AcctNo, Formatting.TitleCase(p.LastName), Formatting.TitleCase(p.FirstName), p.NickName.Length > 0 ? " (" + Formatting.TitleCase(p.NickName) + ")" : "");
        }

        public static string Identifier(this Patient p)
        {
            return string.Format("{0}: {1}, {2}{3}", p.AcctNo, Formatting.TitleCase(p.LastName), Formatting.TitleCase(p.FirstName), p.NickName.Length > 0 ? " (" + Formatting.TitleCase(p.NickName) + ")" : "");
        }

        /// <summary>
        /// Sex codes are matched exactly: "X" here, "F" below. Lowercase codes fall through to the
        /// male forms.
        /// </summary>
        private static bool IsNonBinary(this Patient p)
        {
            return p.Sex != null && p.Sex == "X";
        }

        private static bool IsFemale(this Patient p)
        {
            return p.Sex != null && p.Sex == "F";
        }

        /// <summary>
        /// Precedence runs as follows. A stored title wins. Females get "Mrs" when MaritalStatID is
        /// 2, otherwise "Ms" or "Miss" by age 18 when a birth date is known, and "Ms" when it is
        /// not. "X" gets no title. Any other sex value, including null, gets "Mr".
        /// </summary>
        public static string Title(this Patient p)
        {
            if (p.Title.Length > 0)
                return p.Title;

            if (IsFemale(p))
            {
                if (p.MaritalStatID == 2)
                    return "Mrs";

                if (p.DOB.HasValue)
                    return p.DOB.Value.GetAgeInYears() >= 18 ? "Ms" : "Miss";

                return "Ms";
            }

            if (IsNonBinary(p))
                return "";

            return "Mr";
        }

        /// <summary>
        /// For example, title "Mr" and last name "doe" give "Mr. " followed by the title-cased last
        /// name, while "Miss" gives "Miss " followed by the last name.
        /// </summary>
        public static string TitleLast(this Patient p)
        {
            // "Miss" is written without a period. Other titles get a period unless they already
            // end with one, so "Dr." does not become "Dr..".
            return p.Title() != "Miss" ? string.Format("{0}{1} {2}", p.Title(), p.Title().EndsWith(".") ? "" : ".", p.LastName.TitleCase()) : string.Format("{0} {1}", p.Title(), p.LastName.TitleCase());
        }

        /// <summary>
        /// The pronoun helpers share one rule: "X" gives the plural forms, "F" gives the female
        /// forms, and every other value, including null and lowercase codes, gives the male forms.
        /// </summary>
        public static string Hisher(this Patient p)
        {
            if (p.IsNonBinary())
                return "their";

            return p.IsFemale() == false ? "his" : "her";
        }

        public static string Himher(this Patient p)
        {
            if (p.IsNonBinary())
                return "them";

            return p.IsFemale() == false ? "him" : "her";
        }

        public static string Heshe(this Patient p)
        {
            if (p.IsNonBinary())
                return "they";

            return p.IsFemale() == false ? "he" : "she";
        }

        public static string CapHeShe(this Patient p)
        {
            if (p.IsNonBinary())
                return "They";

            return p.IsFemale() == false ? "He" : "She";
        }

        public static string FormatText(this Patient p, string input)
        {
            // "The patient" is replaced first, and only with exactly this casing, because Replace
            // is case-sensitive. Each placeholder exists in an XXX form and a bracket form. Both
            // forms of PatientFirstName are filled with the title and last name, not the first
            // name.
            input = input.Replace("The patient", p.TitleLast());
            input = input.Replace("XXXTitleLastXXX", p.TitleLast());
            // Because Replace is case-sensitive, XXXhesheXXX and XXXHeSheXXX are separate tokens,
            // and replacing one cannot touch the other.
            input = input.Replace("XXXhimherXXX", p.Himher()).Replace("XXXPatientFirstNameXXX", p.TitleLast()).Replace("XXXhisherXXX", p.Hisher()).Replace("XXXhesheXXX", p.Heshe());
            // The capitalised pronoun token carries its own sentence break (".  "), so templates
            // put it straight after a clause without a period.
            input = input.Replace("XXXHeSheXXX", ".  " + p.CapHeShe());

            input = input.Replace("[TitleLast]", p.TitleLast());
            input = input.Replace("[himher]", p.Himher()).Replace("[PatientFirstName]", p.TitleLast()).Replace("[hisher]", p.Hisher()).Replace("[heshe]", p.Heshe());
            // For example, for a female patient, "Walks unaided[HeShe] reports less pain" becomes
            // "Walks unaided.  She reports less pain".
            input = input.Replace("[HeShe]", ".  " + p.CapHeShe());
            return input;
        }

        /// <summary>
        /// The nickname stands in for the first name when it is present. NiceFormalName below
        /// always uses the first name.
        /// </summary>
        public static string NiceName(this Patient p)
        {
            return string.Format("{0} {1}", p.NickName.Length > 0 ? p.NickName.TitleCase() : p.FirstName.TitleCase(), p.LastName.TitleCase());
        }

        public static string NiceName(this IPatientData p)
        {
            return string.Format("{0} {1}", p.NickName.Length > 0 ? p.NickName.TitleCase() : p.FirstName.TitleCase(), p.LastName.TitleCase());
        }

        public static string NiceFormalName(this Patient p)
        {
            return string.Format("{0} {1}", p.FirstName.TitleCase(), p.LastName.TitleCase());
        }

        /// <summary>
        /// This uses the same field mapping as Freq.Copy, but reads TpFreq records. The order is
        /// kept.
        /// </summary>
        public static List<Freq> ToFreq(this List<TpFreq> list)
        {
            var freq = new List<Freq>();

            foreach (var tpf in list)
            {
                freq.Add(new Freq
                {
                    Ordinal = tpf.Ordinal,
                    FreqNum = tpf.FreqNum,
                    FreqTimeSpan = tpf.FreqTimeSpan,
                    Interval = tpf.Interval,
                    DurNum = tpf.DurNum,
                    DurTimeSpan = tpf.DurTimeSpan
                });
            }

            return freq;
        }

        /// <summary>
        /// The cast truncates toward zero. For example, 1 pixel gives 15 twips at 96 DPI and 12 at
        /// 120 DPI.
        /// </summary>
        public static int PixelsToTwips(this int pixels, Graphics gfx)
        {
            // There are 72 points per inch and 20 twips per point. At 96 DPI, 10 pixels gives
            // 10*72/96*20 = 150 twips.
            return (int)(pixels * 72 / gfx.DpiX * 20d);
        }

        public static string GetHexColor(this int iColor)
        {
            int red;
            int green;
            int blue;

            string sColor = Convert.ToString(iColor, 16);
            // Left-padding to six digits keeps the Substring offsets valid for small values. For
            // example, 255 becomes "0000ff".
            sColor = ("000000" + sColor).Right(6);

            red = int.Parse(sColor.Substring(0, 2), NumberStyles.HexNumber);
            green = int.Parse(sColor.Substring(2, 2), NumberStyles.HexNumber);
            blue = int.Parse(sColor.Substring(4, 2), NumberStyles.HexNumber);

            // The six hex digits are read high byte first, so the value named red holds the high
            // byte and blue holds the low byte. The output writes the low byte first. For example,
            // 0x0000FF gives "#FF0000" and 0x123456 gives "#563412". Digits above the low three
            // bytes are dropped by Right(6), including the leading FF digits that a negative value
            // produces.
            return $"#{blue:X2}{green:X2}{red:X2}";
        }

        public static int GetIColorFromHex(this string hexColor)
        {
            // Both "" and "#" alone give 0. Non-hex text makes int.Parse throw.
            if (hexColor.Length == 0)
                return 0;

            // Only one leading # is removed, so "##" leaves "#", and int.Parse then throws.
            if (hexColor[0] == '#')
                hexColor = hexColor.Substring(1);

            if (hexColor.Length == 0)
                return 0;

            return int.Parse(hexColor, NumberStyles.HexNumber);
        }

        /// <summary>
        /// A # is added when missing before ColorTranslator.FromHtml parses the text, so "FF0000"
        /// and "#FF0000" give the same colour.
        /// </summary>
        public static Color GetColorFromHex(this string hexColor)
        {
            return ColorTranslator.FromHtml((hexColor.StartsWith("#") ? "" : "#") + hexColor);
        }

        public static string GetContrastColor(this int iColor)
        {
            int red;
            int green;
            int blue;

            string sColor = Convert.ToString(iColor, 16);
            sColor = ("000000" + sColor).Right(6);

            // As in GetHexColor, the value named red holds the high byte and blue the low byte, so
            // the 0.299 weight falls on the low byte. For example, 0x0000FF gives 0.299*255/255 =
            // 0.299, which is not above 0.5, so the text is white. 0xFFFFFF gives 1.0, so it is
            // black. A value of exactly 0.5 gives white.
            red = int.Parse(sColor.Substring(0, 2), NumberStyles.HexNumber);
            green = int.Parse(sColor.Substring(2, 2), NumberStyles.HexNumber);
            blue = int.Parse(sColor.Substring(4, 2), NumberStyles.HexNumber);

            // Counting the perceptive luminance - human eye favors green color...
            if ((0.299 * blue + 0.587 * green + 0.114 * red) / 255 > 0.5)
                return "#000000"; // bright colors - black font

            return "#ffffff"; // dark colors - white font
        }

        public static string GetContrastColor(this string hexColor)
        {
            // An empty colour gets black text.
            if (hexColor.Length == 0)
                return "#000000";

            // Text that is not hex throws from int.Parse inside GetIColorFromHex.
            return hexColor.GetIColorFromHex().GetContrastColor();
        }

        public static bool IsDbNull(this object value)
        {
            return CydeVo.Extensions.IsDbNull(value);
        }

        public static bool IsDbNull(this UltraGridCell cell)
        {
            return cell.Value.IsDbNull();
        }

        public static Color GetBackColor(this UltraButton btn)
        {
            // This reads back the style set written by SetBackColor. "Selected" and any unknown
            // set return Yellow, which maps back to "Selected".
            if (btn.StyleSetName == "")
                return Color.Gainsboro;

            switch (btn.StyleSetName)
            {
                case "Normal":
                    return Color.LightGreen;

                case "Mild":
                    return Color.FromArgb(255, 251, 155);

                case "Moderate":
                    return Color.FromArgb(255, 207, 113);

                case "Severe":
                    return Color.LightPink;
            }

            return Color.Yellow;
        }

        public static void SetBackColor(this UltraButton btn, RenvatecState renvatec)
        {
            // NotSet and the in-between states set no colour here and leave the current style in
            // place.
            switch (renvatec)
            {
                case RenvatecState.Normal:
                    btn.SetBackColor(Color.LightGreen);
                    break;

                case RenvatecState.Severe:
                    btn.SetBackColor(Color.LightPink);
                    break;

                // Orange and LightYellow are named colours that SetBackColor(Color) maps to the
                // Moderate and Mild style sets.
                case RenvatecState.Moderate:
                    btn.SetBackColor(Color.Orange);
                    break;

                case RenvatecState.Mild:
                    btn.SetBackColor(Color.LightYellow);
                    break;
            }
        }

        public static void SetBackColor(this UltraButton btn, Color col)
        {
            // Each check is independent, and a colour outside this set leaves StyleSetName
            // unchanged. System.Drawing.Color equality also compares the known-colour identity, so
            // a named colour and FromArgb with the same components are not equal. Both forms are
            // listed for mild and moderate.
            if (col == Color.Gainsboro)
                btn.StyleSetName = "";

            if (col == Color.Yellow)
                btn.StyleSetName = "Selected";

            if (col == Color.LightGreen)
                btn.StyleSetName = "Normal";

            if (col == Color.LightYellow ||  col == Color.FromArgb(255, 251, 155))
                btn.StyleSetName = "Mild";

            if (col == Color.Orange ||  col == Color.FromArgb(255, 207, 113))
                btn.StyleSetName = "Moderate";

            if (col == Color.LightPink)
                btn.StyleSetName = "Severe";

            // Invalidate repaints the button, so the new style set shows at once.
            btn.Invalidate();
        }

        /// <summary>
        /// These style set names differ from the ones SetBackColor uses. GetBackColor does not list
        /// them and reads them back as Yellow.
        /// </summary>
        public static void SetRenvatecBackColor(this UltraButton btn, RenvatecState renvatecState)
        {
            // Any state not named above, including values outside the enum, gets the severe style.
            if (renvatecState == RenvatecState.NotSet)
            {
                btn.StyleSetName = "";
            }
            else if (renvatecState == RenvatecState.Normal)
            {
                btn.StyleSetName = "Normal2";
            }
            else if (renvatecState == RenvatecState.Mild)
            {
                btn.StyleSetName = "Mild2";
            }
            else if (renvatecState == RenvatecState.MildToModerate)
            {
                btn.StyleSetName = "MildModerate";
            }
            else if (renvatecState == RenvatecState.Moderate)
            {
                btn.StyleSetName = "Moderate2";
            }
            else if (renvatecState == RenvatecState.ModerateToSevere)
            {
                btn.StyleSetName = "ModerateSevere";
            }
            else
            {
                btn.StyleSetName = "Severe2";
            }

            btn.Invalidate();
        }

        public static void SetBackColorAndUnderline(this UltraButton btn, Color col)
        {
            btn.SetBackColor(col);

            // Grey is the unset state and is not underlined. Every other colour underlines the
            // caption.
            if (col == Color.Gainsboro)
            {
                btn.Appearance.FontData.Underline = DefaultableBoolean.False;
                return;
            }

            btn.Appearance.FontData.Underline = DefaultableBoolean.True;
        }

        #region Toolbars
        public static void FormatToolbarManager(this UltraToolbarsManager tbm, int toolSpacing = 5)
        {
            Ultra.FormatToolbarManager(tbm, toolSpacing);
        }

        public static bool ToolExists(this UltraToolbarsManager tbm, string key)
        {
            return tbm.Tools.Exists(key);
        }

        /// <summary>
        /// A missing key is ignored here and in ShowTool. The Set* helpers further down index Tools
        /// without checking.
        /// </summary>
        public static void HideTool(this UltraToolbarsManager tbm, string key)
        {
            if (tbm.ToolExists(key))
                tbm.Tools[key].SharedProps.Visible = false;
        }

        public static void HideTools(this UltraToolbarsManager tbm, params string[] keys)
        {
            foreach (var key in keys)
                tbm.HideTool(key);
        }

        public static void ShowTool(this UltraToolbarsManager tbm, string key)
        {
            if (tbm.ToolExists(key))
                tbm.Tools[key].SharedProps.Visible = true;
        }

        public static void ShowTools(this UltraToolbarsManager tbm, params string[] keys)
        {
            foreach (var key in keys)
                tbm.ShowTool(key);
        }

        /// <summary>
        /// The overloads differ only in how the image is supplied: none, an app image name resolved
        /// with GetAppImage, an Image, an Img or Fa value, or the key itself used as the image
        /// name.
        /// </summary>
        public static ButtonTool AddButtonTool(this UltraToolbarsManager tbm, string key, string caption)
        {
            return Ultra.AddToolbarButton(tbm, key, caption, null);
        }

        public static ButtonTool AddButtonTool(this UltraToolbarsManager tbm, string key, string caption, string image)
        {
            return Ultra.AddToolbarButton(tbm, key, caption, image.GetAppImage());
        }

        public static ButtonTool AddButtonTool(this UltraToolbarsManager tbm, string key, string caption, Image image)
        {
            return Ultra.AddToolbarButton(tbm, key, caption, image);
        }

        public static ButtonTool AddButtonTool(this PopupMenuTool menu, string key, string caption, Image image)
        {
            return Ultra.AddToolbarMenuButton(menu, key, caption, image);
        }

        public static ButtonTool AddButtonTool(this UltraToolbarsManager tbm, string key, Image image, string tool_tip)
        {
            return Ultra.AddToolbarButton(tbm, key, "", image, tool_tip);
        }

        public static ButtonTool AddButtonTool(this UltraToolbarsManager tbm, string key)
        {
            return Ultra.AddToolbarButton(tbm, key, "", key.GetAppImage());
        }

        /// <summary>
        /// The Img and Fa overloads return nothing, so callers cannot use the created tool from
        /// them.
        /// </summary>
        public static void AddButtonTool(this UltraToolbarsManager tbm, string key, string caption, Img image)
        {
            Ultra.AddToolbarButton(tbm, key, caption, image.GetAppImage());
        }

        public static void AddButtonTool(this UltraToolbarsManager tbm, string key, string caption, Fa image)
        {
            Ultra.AddToolbarButton(tbm, key, caption, image.GetAppImage());
        }

        public static void AddSpringTool(this UltraToolbarsManager tbm)
        {
            var tool = new LabelTool("spring");
            tool.SharedProps.Spring = true;
            tbm.Tools.Add(tool);
            // This assumes a toolbar keyed "tbrMain" and always uses the tool key "spring".
            tbm.Toolbars["tbrMain"].Tools.AddTool("spring");
        }

        /// <summary>
        /// The default images are the app images named "square" and "check_square", for the
        /// unpressed and pressed states.
        /// </summary>
        public static StateButtonTool AddStateButtonTool(this UltraToolbarsManager tbm, string key, string caption, string toolTip = "", string image = "square", string pressed_image = "check_square")
        {
            return Ultra.AddToolbarStateButton(tbm, key, caption, image, pressed_image, toolTip);
        }

        /// <summary>
        /// With the default value, the caption is cleared.
        /// </summary>
        public static void SetToolCaption(this UltraToolbarsManager tbm, string key, string value = "")
        {
            tbm.Tools[key].SharedProps.Caption = value;
        }

        public static void SetToolToolTip(this UltraToolbarsManager tbm, string key, string value)
        {
            tbm.Tools[key].SharedProps.ToolTipText = value;
        }

        private delegate void SetToolVisibleDelegate(UltraToolbarsManager tbm, string key, bool value);
        public static void SetToolVisible(this UltraToolbarsManager tbm, string key, bool value)
        {
            tbm.Tools[key].SharedProps.Visible = value;
        }

        /// <summary>
        /// No key is checked here, so every key must name an existing tool.
        /// </summary>
        public static void SetToolsVisible(this UltraToolbarsManager tbm, bool value, params string[] keys)
        {
            foreach (var key in keys)
                tbm.Tools[key].SharedProps.Visible = value;
        }

        public static void SetToolEnabled(this UltraToolbarsManager tbm, string key, bool value)
        {
            tbm.Tools[key].SharedProps.Enabled = value;
        }

        public static void SetStateToolImages(this UltraToolbarsManager tbm, string key, Image img, Image pressedImg)
        {
            tbm.Tools[key].SharedProps.AppearancesSmall.Appearance.Image = img;
            tbm.Tools[key].SharedProps.AppearancesSmall.PressedAppearance.Image = pressedImg;
        }

        public static void SetToolImage(this UltraToolbarsManager tbm, string key, string image)
        {
            tbm.Tools[key].SharedProps.AppearancesSmall.Appearance.Image = image.GetAppImage();
        }

        public static void SetToolImage(this UltraToolbarsManager tbm, string key)
        {
            tbm.Tools[key].SharedProps.AppearancesSmall.Appearance.Image = key.GetAppImage();
        }

        public static void SetToolImage(this UltraToolbarsManager tbm, string key, Image image)
        {
            tbm.Tools[key].SharedProps.AppearancesSmall.Appearance.Image = image;
        }

        public static void SetToolImage(this ButtonTool tool, Image image)
        {
            tool.SharedProps.AppearancesSmall.Appearance.Image = image;
        }

        public static void SetToolImages(this StateButtonTool tool, string image, string pressed_image)
        {
            tool.SharedProps.AppearancesSmall.Appearance.Image = image.GetAppImage();
            tool.SharedProps.AppearancesSmall.PressedAppearance.Image = pressed_image.GetAppImage();
        }

        public static void SetToolCaption(this ButtonTool tool, string caption)
        {
            tool.SharedProps.Caption = caption;
        }

        public static void SetToolTooltip(this ToolBase tool, string value)
        {
            tool.SharedProps.ToolTipText = value;
        }

        public static void SetToolImage(this UltraToolbarsManager tbm, string key, Fa image)
        {
            tbm.Tools[key].SharedProps.AppearancesSmall.Appearance.Image = image.GetAppImage();
        }

        public static void SetToolImage(this UltraToolbarsManager tbm, string key, Img image)
        {
            tbm.Tools[key].SharedProps.AppearancesSmall.Appearance.Image = image.GetAppImage();
        }

        /// <summary>
        /// A null image removes the tool's small image.
        /// </summary>
        public static void ClearToolImage(this UltraToolbarsManager tbm, string key)
        {
            tbm.Tools[key].SharedProps.AppearancesSmall.Appearance.Image = null;
        }

        public static ToolBase GetTool(this UltraToolbarsManager tbm, string key)
        {
            return tbm.Tools[key];
        }

        /// <summary>
        /// The cast throws InvalidCastException when the tool has another type. GetStateButtonTool
        /// below behaves the same way.
        /// </summary>
        public static ButtonTool GetButtonTool(this UltraToolbarsManager tbm, string key)
        {
            return (ButtonTool)tbm.GetTool(key);
        }

        public static StateButtonTool GetStateButtonTool(this UltraToolbarsManager tbm, string key)
        {
            return (StateButtonTool)tbm.GetTool(key);
        }
        #endregion // Toolbars

        private delegate void SetButtonImageDelegate(UltraButton btn, Image img);
        public static void SetButtonImage(this UltraButton btn, Image img)
        {
            // Controls may only be touched on their UI thread, so calls from other threads
            // re-enter through Invoke and return.
            if (btn.InvokeRequired)
            {
                btn.Invoke(new SetButtonImageDelegate(SetButtonImage), new object[] { btn, img });
                return;
            }

            btn.Appearance.Image = img;
        }

        public static void FormatNoteReason(this UltraGridRow dRow)
        {
            if (dRow.GReason().Length == 0)
                return;

            // The reason is appended under the existing notes, on a new line only when notes
            // exist.
            dRow.SetGridRowValue("Notes", dRow.GNotes() + (dRow.GNotes().Length > 0 && dRow.GReason().Length > 0 ? "\r\n" : "") + dRow.GReason());
        }

        #region UltraGrid
        /// <summary>
        /// The band's columns are indexed with no CheckCol, unlike most of the setters below.
        /// </summary>
        public static UltraGridColumn GetColumn(this UltraGridBand band, string key)
        {
            return band.Columns[key];
        }

        public static void SetColHeader(this UltraGridBand band, string key, string caption)
        {
            if (band.CheckCol(key))
                band.Columns[key].Header.Caption = caption;
        }

        public static void SetColHeaderAlignment(this UltraGridBand band, HAlign align, params string[] keys)
        {
            foreach (var key in keys)
                if (band.CheckCol(key))
                    band.Columns[key].Header.Appearance.TextHAlign = align;
        }

        public static void SetColHeaderUnderline(this UltraGridBand band, params string[] keys)
        {
            foreach (var key in keys)
                if (band.CheckCol(key))
                    band.Columns[key].Header.Appearance.FontData.Underline = DefaultableBoolean.True;
        }

        /// <summary>
        /// This only narrows: a column already at or below width is left as it is.
        /// </summary>
        public static void CheckColWidth(this UltraGridBand band, string key, int width)
        {
            if (band.CheckCol(key))
            {
                if (band.Columns[key].Width > width)
                    band.Columns[key].Width = width;
            }
        }

        /// <summary>
        /// This overload works by position, with no range check, and defaults to 100.
        /// </summary>
        public static void CheckColWidth(this UltraGridBand band, int idx, int width = 100)
        {
            if (band.Columns[idx].Width > width)
                band.Columns[idx].Width = width;
        }

        /// <summary>
        /// A missing column reads as width 0.
        /// </summary>
        public static int GetColWidth(this UltraGridBand band, string key)
        {
            if (band.CheckCol(key))
                return band.Columns[key].Width;

            return 0;
        }

        public static void SetColWidthAll(this UltraGridBand band, string key, int width)
        {
            if (!band.CheckCol(key))
                return;
            var col = band.Columns[key];
            // The chained assignment sets MaxWidth, then MinWidth, then Width, all to the same
            // value.
            col.Width = band.Columns[key].MinWidth = band.Columns[key].MaxWidth = width;
        }

        /// <summary>
        /// A missing key is ignored. SetColWidths below applies one width to several keys in the
        /// same way.
        /// </summary>
        public static void SetColWidth(this UltraGridBand band, string key, int width)
        {
            if (band.CheckCol(key))
                band.Columns[key].Width = width;
        }

        public static void SetColWidths(this UltraGridBand band, int width, params string[] keys)
        {
            foreach (var key in keys)
                if (band.CheckCol(key))
                    band.Columns[key].Width = width;
        }

        /// <summary>
        /// Missing keys are skipped here and in the plural overload below.
        /// </summary>
        public static void SetColMinWidth(this UltraGridBand band, string key, int min_width)
        {
            if (band.CheckCol(key))
                band.Columns[key].MinWidth = min_width;
        }

        public static void SetColMinWidths(this UltraGridBand band, int min_width, params string[] keys)
        {
            foreach (var key in keys)
                if (band.CheckCol(key))
                    band.Columns[key].MinWidth = min_width;
        }

        /// <summary>
        /// Set column MaxWidth
        /// </summary>
        public static void SetColMaxWidth(this UltraGridBand band, string key, int max_width)
        {
            if (band.CheckCol(key))
                band.Columns[key].MaxWidth = max_width;
        }

        /// <summary>
        /// MaxLength limits how many characters a cell in the column accepts. Missing keys are
        /// skipped.
        /// </summary>
        public static void SetColMaxLength(this UltraGridBand band, string key, int max_length)
        {
            if (band.CheckCol(key))
                band.Columns[key].MaxLength = max_length;
        }

        public static void SetColMaxLength(this UltraGridBand band, int max_length, List<string> keys)
        {
            foreach (var key in keys)
                if (band.CheckCol(key))
                    band.Columns[key].MaxLength = max_length;
        }

        /// <summary>
        /// The int overloads box the value into MinValue and MaxValue. The params versions below
        /// loop through the single-key ones.
        /// </summary>
        public static void SetIntColMinValue(this UltraGridBand band, string key, int min_value)
        {
            if (band.CheckCol(key))
                band.Columns[key].MinValue = min_value;
        }

        public static void SetIntColMinValue(this UltraGridBand band, int min_value, params string[] keys)
        {
            foreach (var key in keys)
                band.SetIntColMinValue(key, min_value);
        }

        public static void SetIntColMaxValue(this UltraGridBand band, string key, int max_value)
        {
            if (band.CheckCol(key))
                band.Columns[key].MaxValue = max_value;
        }

        public static void SetIntColMaxValue(this UltraGridBand band, int max_value, params string[] keys)
        {
            foreach (var key in keys)
                band.SetIntColMaxValue(key, max_value);
        }

        /// <summary>
        /// MaxWidth and then MinWidth are pinned to the current width, which stops resizing. Width
        /// itself is left as it is.
        /// </summary>
        public static void LockColWidth(this UltraGridBand band, params string[] keys)
        {
            foreach (var key in keys)
                if (band.CheckCol(key))
                    band.Columns[key].MinWidth = band.Columns[key].MaxWidth = band.GetColWidth(key);
        }

        public static void SetColStyle(this UltraGridBand band, string key, ColumnStyle style)
        {
            if (band.CheckCol(key))
                band.Columns[key].Style = style;
        }

        public static void SetColBackColor(this UltraGridBand band, string key, Color color)
        {
            if (band.CheckCol(key))
                band.Columns[key].CellAppearance.BackColor = color;
        }

        /// <summary>
        /// Missing keys are skipped. The List overload below converts to an array and calls this
        /// one.
        /// </summary>
        public static void SetCellActivation(this UltraGridBand band, Activation activation, params string[] keys)
        {
            foreach (var key in keys)
                if (band.CheckCol(key))
                    band.Columns[key].CellActivation = activation;
        }

        public static void SetCellActivation(this UltraGridBand band, Activation activation, List<string> keys) => band.SetCellActivation(activation, keys.ToArray());

        /// <summary>
        /// The column is not checked before it is unhidden. A non-empty caption is applied through
        /// SetColHeader.
        /// </summary>
        public static void SetColVisible(this UltraGridBand band, string key, string caption = "")
        {
            band.Columns[key].Hidden = false;
            if (caption.Length > 0)
                band.SetColHeader(key, caption);
        }

        /// <summary>
        /// These read and write header positions without CheckCol.
        /// </summary>
        public static int GetVisiblePosition(this UltraGridBand band, string key)
        {
            return band.Columns[key].Header.VisiblePosition;
        }

        public static void SetVisiblePosition(this UltraGridBand band, string key, int position)
        {
            band.Columns[key].Header.VisiblePosition = position;
        }

        /// <summary>
        /// The same hidden flag is applied to every existing key given.
        /// </summary>
        public static void SetColHidden(this UltraGridBand band, bool hidden, params string[] keys)
        {
            foreach (var key in keys)
                if (band.CheckCol(key))
                    band.Columns[key].Hidden = hidden;
        }

        public static void SetColOrder(this UltraGridBand band, List<string> keys)
        {
            // Missing keys take no position, so the listed columns that exist are packed from 0.
            int x = 0;
            foreach (var key in keys)
            {
                if (band.CheckCol(key))
                {
                    band.Columns[key].Header.VisiblePosition = x;
                    x += 1;
                }
            }
        }

        /// <summary>
        /// The value list must already be registered in the layout's ValueLists under
        /// valuelist_key. SetCellValueList below sets it for one row's cell only.
        /// </summary>
        public static void SetColValueList(this UltraGridBand band, string column_key, string valuelist_key)
        {
            if (band.CheckCol(column_key))
                band.Columns[column_key].ValueList = band.Layout.ValueLists[valuelist_key];
        }

        public static void SetCellValueList(this UltraGridRow row, string column_key, string valuelist_key)
        {
            if (row.Band.CheckCol(column_key))
                row.Cells[column_key].ValueList = row.Band.Layout.ValueLists[valuelist_key];
        }

        /// <summary>
        /// Format column as Func
        /// </summary>
        public static void FormatFuncCol(this UltraGridBand band, string key, Image image, HAlign imageHalign = HAlign.Center, string toolTip = "", int colWidth = 23)
        {
            if (!band.CheckCol(key))
                return;

            // The header is blanked, a button shows when the cell is activated, and LockWidth pins
            // minimum, maximum and width to colWidth, which is 23 by default.
            var col = band.Columns[key];
            col.Header.Caption = "";
            col.Style = ColumnStyle.Button;
            col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            col.CellButtonAppearance.ImageHAlign = imageHalign;
            col.CellButtonAppearance.ImageVAlign = VAlign.Middle;
            col.CellButtonAppearance.Image = image;
            col.LockWidth(colWidth);

            // Tooltips go only onto root-band rows that already exist. Rows added later get none.
            if (toolTip.Length > 0 && band.Index == 0)
                foreach (var row in band.Layout.Grid.Rows)
                    row.Cells[key].ToolTipText = toolTip;
        }

        /// <summary>
        /// Format column as Func
        /// </summary>
        public static void FormatFuncCol(this UltraGridBand band, string key, string caption, Image image = null, bool lockWidth = true)
        {
            // This uses the same button setup with a centred caption. The width is locked at 23
            // only when lockWidth is true.
            if (!band.CheckCol(key))
                return;

            var col = band.Columns[key];
            col.Header.Caption = caption;
            col.Header.Appearance.TextHAlign = HAlign.Center;
            col.Style = ColumnStyle.Button;
            col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            col.CellButtonAppearance.Image = image;

            if (lockWidth)
                col.LockWidth(23);
        }

        /// <summary>
        /// With textHalign left at Default, alignment is not touched. Any other value aligns both
        /// the cell text and the button text.
        /// </summary>
        public static void FormatButtonCol(this UltraGridBand band, string key, string caption, Image image = null, HAlign textHalign = HAlign.Default)
        {
            if (!band.CheckCol(key))
                return;

            var col = band.Columns[key];
            col.Header.Caption = caption;
            col.Style = ColumnStyle.Button;
            col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            col.CellButtonAppearance.Image = image;

            if (textHalign != HAlign.Default)
            {
                col.CellAppearance.TextHAlign = textHalign;
                col.CellButtonAppearance.TextHAlign = textHalign;
            }
        }

        /// <summary>
        /// This overload shows the button when the mouse enters the cell, not when the cell is
        /// activated.
        /// </summary>
        public static void FormatButtonCol(this UltraGridBand band, string key)
        {
            if (!band.CheckCol(key))
                return;

            var col = band.Columns[key];
            col.Style = ColumnStyle.Button;
            col.ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
        }

        /// <summary>
        /// The button text and cell text are centred, and the cursor over the button becomes a
        /// hand.
        /// </summary>
        public static void FormatButtonColumn(this UltraGridBand band, string key)
        {
            if (!band.CheckCol(key))
                return;

            var col = band.Columns[key];
            col.Style = ColumnStyle.Button;
            col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            col.CellButtonAppearance.TextHAlign = HAlign.Center;
            col.CellButtonAppearance.TextVAlign = VAlign.Middle;
            col.CellButtonAppearance.Cursor = Cursors.Hand;
            col.CellAppearance.TextHAlign = HAlign.Center;
        }
        public static void FormatFuncColumn(this UltraGridBand band, string key, Image img, string caption = "", ButtonDisplayStyle buttonDisplay = ButtonDisplayStyle.OnCellActivate, ColumnStyle columnStyle = ColumnStyle.EditButton, HAlign textAlign = HAlign.Left)
        {
            if (!band.CheckCol(key))
                return;

            var col = band.Columns[key];
            // The column is unhidden first, so calling this on a hidden column makes it visible.
            col.Hidden = false;
            col.Style = columnStyle;

            // Only plain button columns are narrowed to 23. Edit-button columns keep their width.
            if (columnStyle == ColumnStyle.Button)
                col.Width = 23;

            col.ButtonDisplayStyle = buttonDisplay;
            col.CellButtonAppearance.TextHAlign = HAlign.Center;
            col.CellButtonAppearance.ImageHAlign = HAlign.Center;
            col.CellButtonAppearance.ImageVAlign = VAlign.Middle;
            // A caption of "x" blanks the header, and an empty caption keeps the existing one.
            col.Header.Caption = caption.Length > 0 ? caption == "x" ? "" : caption : col.Header.Caption;
            col.CellButtonAppearance.Image = img;
            col.CellAppearance.TextHAlign = textAlign;
        }

        /// <summary>
        /// The column overloads skip CheckCol, since the caller already holds the column. This one
        /// locks the width at 23, and the next one uses 25.
        /// </summary>
        public static void FormatFuncCol(this UltraGridColumn col, Image image = null)
        {
            col.Header.Caption = "";
            col.Style = ColumnStyle.Button;
            col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            col.CellButtonAppearance.ImageHAlign = HAlign.Center;
            col.CellButtonAppearance.ImageVAlign = VAlign.Middle;
            col.CellButtonAppearance.Image = image;
            col.LockWidth(23);
        }

        public static void FormatFuncCol(this UltraGridColumn col, string caption, Image image)
        {
            col.Header.Caption = caption;
            col.Style = ColumnStyle.Button;
            col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
            col.CellButtonAppearance.Image = image;
            // The assignment runs right to left: MaxWidth, then MinWidth, then Width all become
            // 25.
            col.Width = col.MinWidth = col.MaxWidth = 25;
        }

        /// <summary>
        /// The key is not checked before Ultra.FormatPhoneColumn and SetColHeader use it.
        /// </summary>
        public static void FormatPhoneCol(this UltraGridBand b, string key, string caption)
        {
            Ultra.FormatPhoneColumn(b.Columns[key]);
            Ultra.SetColHeader(b.Columns[key], caption);
        }

        public static void FormatDateColumn(this UltraGridBand b, string key, string caption = "", ColumnStyle style = ColumnStyle.Date, bool rightAlign = false, bool nullable = true, string nullText = "", bool niceFormat = false)
        {
            if (!b.CheckCol(key))
                return;

            var col = b.Columns[key];
            col.Style = style;

            if (rightAlign)
                Ultra.ColumnAlignedRight(col);

            // Caption "x" blanks the header, and an empty caption keeps the current one, as in
            // FormatFuncColumn.
            col.Header.Caption = caption.Length > 0 ? caption == "x" ? "" : caption : col.Header.Caption;

            // nullable chooses between Nullable.Null and Nullable.Nothing for how an emptied cell
            // is stored.
            if (nullable)
                col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Null;
            else
                col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;

            col.NullText = nullText;

            // Only the Date style gets a 90-pixel minimum width. niceFormat applies the short-date
            // format "d".
            if (style == ColumnStyle.Date)
                col.MinWidth = 90;

            if (niceFormat)
                col.Format = "d";
        }

        /// <summary>
        /// A missing key returns. Otherwise the UltraGridColumn overload does the work.
        /// </summary>
        public static void FormatCurrencyColumn(this UltraGridBand b, string key, string caption = "", ColumnStyle style = ColumnStyle.Currency, bool includeCommas = true, HAlign alignment = HAlign.Right)
        {
            if (!b.CheckCol(key))
                return;

            b.Columns[key].FormatCurrencyColumn(caption, style, includeCommas, alignment);
        }

        public static void FormatCurrencyColumn(this UltraGridBand b, int ordinal, string caption = "", ColumnStyle style = ColumnStyle.Currency, bool includeCommas = true)
        {
            // A negative or out-of-range ordinal is ignored instead of throwing.
            if (b.Columns.Count < ordinal + 1)
                return;

            b.Columns[ordinal].FormatCurrencyColumn(caption, style, includeCommas, HAlign.Right);
        }

        public static void FormatCurrencyColumn(this UltraGridColumn col, string caption = "", ColumnStyle style = ColumnStyle.Currency, bool includeCommas = true, HAlign alignment = HAlign.Right)
        {
            col.Style = style;

            // "c" is the current culture's currency format. For example, 1234.5 shows as
            // "$1,234.50" under en-US.
            if (includeCommas)
                col.Format = "c";

            // A space prompt char keeps empty mask positions blank instead of showing underscores.
            col.PromptChar = ' ';
            Ultra.ColumnAlignedRight(col);

            if (caption.Length > 0)
                col.SetCaption(caption == "x" ? "" : caption);

            col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            col.NullText = "";

            // This is set after ColumnAlignedRight, so a non-right alignment passed in wins for
            // the cell text.
            col.CellAppearance.TextHAlign = alignment;
        }

        public static void FormatPcaseColumn(this UltraGridBand b, string key, IPatientData pt, string caption = "", bool isDropDown = false, bool fullDesc = false, bool active_only = false)
        {
            if (!b.CheckCol(key))
                return;

            // Caption "x" blanks the header. isDropDown chooses DropDownList, which limits entry
            // to the listed cases, and otherwise Edit.
            var col = b.Columns[key];

            // The "pcase" list is built once per layout and reused. Later calls with another
            // patient, or another fullDesc setting, get the first list.
            if (!b.Layout.ValueLists.Exists("pcase"))
            {
                b.Layout.ValueLists.Add("pcase");

                // With active_only set, only active cases are listed. Otherwise every case is
                // listed.
                foreach (var pc in pt.GetCases().Where(x => x.Active || (!active_only && (!x.Active))))
                {
                    // Each item's data value is the case ID. With fullDesc, the text comes from
                    // Methods.CaseDesc, built from CaseType, the case's FinCat, Description and
                    // IsDefault. Otherwise only CaseType is shown.
                    if (fullDesc)
                        b.Layout.ValueLists["pcase"].ValueListItems.Add(pc.ID, Methods.CaseDesc(pc.CaseType, pc.PatientFinCat.FinCat, pc.Description, pc.IsDefault));
                    else
                        b.Layout.ValueLists["pcase"].ValueListItems.Add(pc.ID, pc.CaseType);
                }
            }

            col.Hidden = false;
            col.ValueList = b.Layout.ValueLists["pcase"];

            if (isDropDown)
                col.Style = ColumnStyle.DropDownList;
            else
                col.Style = ColumnStyle.Edit;

            if (caption.Length > 0)
                col.SetCaption(caption == "x" ? "" : caption);
        }

        public static void FormatPercColumn(this UltraGridBand b, string key, string caption = "", bool showLookup = false, bool allowNegatives = true, bool showPct = false)
        {
            if (!b.CheckCol(key))
                return;

            var col = b.Columns[key];
            col.Hidden = false;
            // IncludeLiterals keeps the decimal point and any " %" in the text shown outside edit
            // mode.
            col.MaskDisplayMode = MaskMode.IncludeLiterals;

            // The mask allows three integer and two decimal digits, so values at or above 1000
            // cannot be entered.
            if (allowNegatives)
                col.MaskInput = "-nnn.nn" + (showPct ? " %" : "");
            else
                col.MaskInput = "nnn.nn" + (showPct ? " %" : "");

            // The lookup adds an edit button with the statement image on a white background, shown
            // when the cell is activated.
            if (showLookup)
            {
                col.Style = ColumnStyle.EditButton;
                col.ButtonDisplayStyle = ButtonDisplayStyle.OnCellActivate;
                col.CellButtonAppearance.Image = Img.img_16_statement.GetAppImage();
                col.CellButtonAppearance.BackColor = Color.White;
            }

            Ultra.ColumnAlignedRight(col);

            if (caption.Length > 0)
                col.SetCaption(caption == "x" ? "" : caption);
        }

        public static void FormatTaxColumn(this UltraGridBand b, string key, string caption = "")
        {
            if (!b.CheckCol(key))
                return;

            var col = b.Columns[key];
            var layout = b.Layout;

            // The tax list is likewise cached on the layout by key, so it is loaded only on first
            // use.
            if (!layout.ValueLists.Exists("tax"))
            {
                layout.ValueLists.Add("tax");

                // Items pair each tax ID with its Code, taken from Constants.TheUser's inventory
                // data at first use.
                foreach (var tax in Constants.TheUser.InventoryData.GetTaxList())
                    layout.ValueLists["tax"].ValueListItems.Add(tax.ID, tax.Code);
            }

            col.ValueList = layout.ValueLists["tax"];
            col.Style = ColumnStyle.DropDownList;

            if (caption.Length > 0)
                b.SetColHeader(key, caption);
        }

        /// <summary>
        /// The ordinal is guarded as in FormatCurrencyColumn. No alignment is passed, so the column
        /// overload's Right default applies.
        /// </summary>
        public static void FormatIntColumn(this UltraGridBand b, int ordinal, string caption = "", ColumnStyle style = ColumnStyle.Integer, bool includeCommas = false)
        {
            if (b.Columns.Count < ordinal + 1)
                return;

            b.Columns[ordinal].FormatIntColumn(caption, style, includeCommas);
        }

        public static void FormatIntColumn(this UltraGridBand b, string key, string caption = "", ColumnStyle style = ColumnStyle.Integer, bool includeCommas = false, HAlign alignment = HAlign.Right)
        {
            if (!b.CheckCol(key))
                return;

            b.Columns[key].FormatIntColumn(caption, style, includeCommas, alignment);
        }

        /// <summary>
        /// Ultra.FormatIntColumn does the work. The band overloads above only find the column
        /// first.
        /// </summary>
        public static void FormatIntColumn(this UltraGridColumn col, string caption = "", ColumnStyle style = ColumnStyle.Integer, bool includeCommas = false, HAlign alignment = HAlign.Right)
        {
            Ultra.FormatIntColumn(col, caption, style, includeCommas, alignment);
        }

        /// <summary>
        /// Both the cells and the header get the same horizontal alignment.
        /// </summary>
        public static void AlignColumn(this UltraGridColumn col, HAlign alignment)
        {
            col.CellAppearance.TextHAlign = alignment;
            col.Header.Appearance.TextHAlign = alignment;
        }

        /// <summary>
        /// A missing ordinal or key returns. places is passed on to Ultra.FormatDecimalColumn.
        /// </summary>
        public static void FormatDecimalColumn(this UltraGridBand b, int ordinal, int places, string caption = "", ColumnStyle style = ColumnStyle.Integer)
        {
            if (b.Columns.Count < ordinal + 1)
                return;

            Ultra.FormatDecimalColumn(b.Columns[ordinal], places, caption, style);
        }

        public static void FormatDecimalColumn(this UltraGridBand b, string key, int places, string caption = "", ColumnStyle style = ColumnStyle.Integer)
        {
            if (!b.CheckCol(key))
                return;

            Ultra.FormatDecimalColumn(b.Columns[key], places, caption, style);
        }

        /// <summary>
        /// The assignment runs right to left: Width first, then MaxWidth and MinWidth take the same
        /// value.
        /// </summary>
        public static void LockWidth(this UltraGridColumn col, int width)
        {
            col.MinWidth = col.MaxWidth = col.Width = width;
        }

        public static void SetCaption(this UltraGridColumn col, string value)
        {
            col.Header.Caption = value;
        }

        /// <summary>
        /// The check is made on the row's band, so it tells whether the column is defined there,
        /// whatever the cell holds.
        /// </summary>
        public static bool CheckCol(this UltraGridRow dRow, string col)
        {
            return dRow.Band.CheckCol(col);
        }

        /// <summary>
        /// Check if column name exists
        /// </summary>
        public static bool CheckCol(this UltraGridBand b, string col)
        {
            // Column keys are matched case-insensitively.
            foreach (var column in b.Columns)
                if (column.Key.ToLower() == col.ToLower())
                    return true;

            return false;
        }

        /// <summary>
        /// Only band 0 is searched. The overload below takes a band index for child bands.
        /// </summary>
        public static bool CheckCol(this UltraGrid g, string col)
        {
            foreach (var column in g.DisplayLayout.Bands[0].Columns)
                if (column.Key.ToLower() == col.ToLower())
                    return true;

            return false;
        }

        /// <summary>
        /// The band index is not range-checked.
        /// </summary>
        public static bool CheckCol(this UltraGrid g, int band, string col)
        {
            foreach (var column in g.DisplayLayout.Bands[band].Columns)
                if (column.Key.ToLower() == col.ToLower())
                    return true;

            return false;
        }

        /// <summary>
        /// Thread safe value set
        /// </summary>
        private delegate void SetCellValueDelegate(UltraGridRow dRow, string key, object value);
        public static void SetCellValue(this UltraGridRow dRow, string key, object value)
        {
            // The call is marshalled to the grid's thread. The same pattern is used by the row
            // setters below.
            if (dRow.Band.Layout.Grid.InvokeRequired)
            {
                dRow.Band.Layout.Grid.Invoke(new SetCellValueDelegate(SetCellValue), new object[] { dRow, key, value });
                return;
            }

            dRow.Cells[key].Value = value;
        }

        private delegate void ActivateGridRowDelegate(UltraGridRow dRow);
        public static void ActivateGridRow(this UltraGridRow dRow)
        {
            if (dRow == null || dRow.Disposed)
                return;

            if (dRow.Band.Layout.Grid.InvokeRequired)
            {
                dRow.Band.Layout.Grid.Invoke(new ActivateGridRowDelegate(ActivateGridRow), new object[] { dRow });
                return;
            }

            // This check is repeated after marshalling, because the row can be disposed while the
            // call waits for the UI thread.
            if (dRow == null || dRow.Disposed)
                return;

            dRow.Activate();
        }

        private delegate void SetGridRowSelectedDelegate(UltraGridRow dRow, bool value);
        public static void SetGridRowSelected(this UltraGridRow dRow, bool value)
        {
            if (dRow == null || dRow.Disposed)
                return;

            if (dRow.Band.Layout.Grid.InvokeRequired)
            {
                dRow.Band.Layout.Grid.Invoke(new SetGridRowSelectedDelegate(SetGridRowSelected), new object[] { dRow, value });
                return;
            }

            if (dRow == null || dRow.Disposed)
                return;

            dRow.Selected = value;
        }

        private delegate void SetGridRowValueDelegate(UltraGridRow dRow, string key, object value);
        public static void SetGridRowValue(this UltraGridRow dRow, string key, object value)
        {
            // The grid is also checked, because Invoke on a disposed grid throws.
            if (dRow == null || dRow.Disposed || dRow.Band.Layout.Grid.IsDisposed)
                return;

            if (dRow.Band.Layout.Grid.InvokeRequired)
            {
                dRow.Band.Layout.Grid.Invoke(new SetGridRowValueDelegate(SetGridRowValue), new object[] { dRow, key, value });
                return;
            }

            if (dRow == null || dRow.Disposed)
                return;

            // The column check happens on the UI thread. A missing key skips both the write and
            // the Update.
            if (dRow.CheckCol(key))
            {
                if (dRow == null || dRow.Disposed)
                    return;

                dRow.Cells[key].Value = value;
                // Update commits the cell edit to the underlying data source straight away.
                dRow.Update();
            }
        }

        private delegate void SetCellTooltipDelegate(UltraGridRow dRow, string key, string value);
        /// <summary>
        /// This has only the thread marshalling, with no null, disposed or column checks.
        /// SetCellImage and SetCellButtonImage below follow the same shape.
        /// </summary>
        public static void SetCellTooltip(this UltraGridRow dRow, string key, string value)
        {
            if (dRow.Band.Layout.Grid.InvokeRequired)
            {
                dRow.Band.Layout.Grid.Invoke(new SetCellTooltipDelegate(SetCellTooltip), new object[] { dRow, key, value });
                return;
            }

            dRow.Cells[key].ToolTipText = value;
        }

        private delegate void SetCellImageDelegate(UltraGridRow dRow, string key, Image img);
        public static void SetCellImage(this UltraGridRow dRow, string key, Image img)
        {
            if (dRow.Band.Layout.Grid.InvokeRequired)
            {
                dRow.Band.Layout.Grid.Invoke(new SetCellImageDelegate(SetCellImage), new object[] { dRow, key, img });
                return;
            }

            dRow.Cells[key].Appearance.Image = img;
        }

        private delegate void SetCellButtonImageDelegate(UltraGridRow dRow, string key, Image img);
        public static void SetCellButtonImage(this UltraGridRow dRow, string key, Image img)
        {
            if (dRow.Band.Layout.Grid.InvokeRequired)
            {
                dRow.Band.Layout.Grid.Invoke(new SetCellButtonImageDelegate(SetCellButtonImage), new object[] { dRow, key, img });
                return;
            }

            dRow.Cells[key].ButtonAppearance.Image = img;
        }

        private delegate void SetCellActivationDelegate(UltraGridRow dRow, Activation value, params string[] keys);
        public static void SetCellActivation(this UltraGridRow dRow, Activation value, params string[] keys)
        {
            if (dRow.Band.Layout.Grid.InvokeRequired)
            {
                dRow.Band.Layout.Grid.Invoke(new SetCellActivationDelegate(SetCellActivation), new object[] { dRow, value, keys });
                return;
            }

            // The keys array travels through Invoke as one element of the object array, so it
            // reaches the UI thread intact. Missing columns are skipped.
            foreach (var key in keys)
                if (dRow.CheckCol(key))
                    dRow.Cells[key].Activation = value;
        }

        private delegate void SetCellBoldDelegate(UltraGridRow dRow, bool value, params string[] keys);
        public static void SetCellBold(this UltraGridRow dRow, bool value, params string[] keys)
        {
            if (dRow.Band.Layout.Grid.InvokeRequired)
            {
                dRow.Band.Layout.Grid.Invoke(new SetCellBoldDelegate(SetCellBold), new object[] { dRow, value, keys });
                return;
            }

            foreach (var key in keys)
                if (dRow.CheckCol(key))
                    dRow.Cells[key].Appearance.FontData.Bold = value ? DefaultableBoolean.True : DefaultableBoolean.False;
        }

        public delegate void SetRowStrikeoutDelegate(UltraGridRow TheRow, DefaultableBoolean value);
        /// <summary>
        /// A null or disposed row is ignored. DefaultableBoolean.Default lets the row take
        /// strikeout from higher-level appearances.
        /// </summary>
        public static void SetRowStrikeout(this UltraGridRow TheRow, DefaultableBoolean value)
        {
            if (TheRow == null || TheRow.Disposed)
                return;

            if (TheRow.Band.Layout.Grid.InvokeRequired)
            {
                TheRow.Band.Layout.Grid.Invoke(new SetRowStrikeoutDelegate(SetRowStrikeout), new object[] { TheRow, value });
                return;
            }

            TheRow.Appearance.FontData.Strikeout = value;
        }

        public delegate void SetCellStrikeoutDelegate(UltraGridRow TheRow, string key, DefaultableBoolean value);
        /// <summary>
        /// The column is not checked, so the key must exist in the row's band.
        /// </summary>
        public static void SetCellStrikeout(this UltraGridRow TheRow, string key, DefaultableBoolean value)
        {
            if (TheRow == null || TheRow.Disposed)
                return;

            if (TheRow.Band.Layout.Grid.InvokeRequired)
            {
                TheRow.Band.Layout.Grid.Invoke(new SetCellStrikeoutDelegate(SetCellStrikeout), new object[] { TheRow, key, value });
                return;
            }

            TheRow.Cells[key].Appearance.FontData.Strikeout = value;
        }

        public delegate void SetRowColorDelegate(UltraGridRow TheRow, Color iColor);
        public static void SetRowColor(this UltraGridRow TheRow, Color iColor)
        {
            if (TheRow == null || TheRow.Disposed)
                return;

            if (TheRow.Band.Layout.Grid.InvokeRequired)
            {
                TheRow.Band.Layout.Grid.Invoke(new SetRowColorDelegate(SetRowColor), new object[] { TheRow, iColor });
                return;
            }

            // The colour goes on the row's CellAppearance, which applies to the cells of that row.
            TheRow.CellAppearance.BackColor = iColor;
        }

        private delegate void SetCellBackColorDelegate(UltraGridRow dRow, Color value, params string[] keys);
        public static void SetCellBackColor(this UltraGridRow dRow, Color value, params string[] keys)
        {
            if (dRow.Band.Layout.Grid.InvokeRequired)
            {
                dRow.Band.Layout.Grid.Invoke(new SetCellBackColorDelegate(SetCellBackColor), new object[] { dRow, value, keys });
                return;
            }

            foreach (var key in keys)
            {
                if (dRow.CheckCol(key))
                {
                    // Both the cell and its button appearance get the colour, so cells with a
                    // button style match plain ones. SetCellForeColor below does the same for the
                    // text colour.
                    dRow.Cells[key].Appearance.BackColor = value;
                    dRow.Cells[key].ButtonAppearance.BackColor = value;
                }
            }
        }

        private delegate void SetCellForeColorDelegate(UltraGridRow dRow, Color value, params string[] keys);
        public static void SetCellForeColor(this UltraGridRow dRow, Color value, params string[] keys)
        {
            if (dRow.Band.Layout.Grid.InvokeRequired)
            {
                dRow.Band.Layout.Grid.Invoke(new SetCellForeColorDelegate(SetCellForeColor), new object[] { dRow, value, keys });
                return;
            }

            foreach (var key in keys)
            {
                if (dRow.CheckCol(key))
                {
                    dRow.Cells[key].Appearance.ForeColor = value;
                    dRow.Cells[key].ButtonAppearance.ForeColor = value;
                }
            }
        }

        private delegate void ResetCellBackColorDelegate(UltraGridRow dRow, params string[] keys);
        /// <summary>
        /// Only the cell appearance is reset. A button BackColor set by SetCellBackColor stays.
        /// </summary>
        public static void ResetCellBackColor(this UltraGridRow dRow, params string[] keys)
        {
            if (dRow.Band.Layout.Grid.InvokeRequired)
            {
                dRow.Band.Layout.Grid.Invoke(new ResetCellBackColorDelegate(ResetCellBackColor), new object[] { dRow, keys });
                return;
            }

            foreach (var key in keys)
                if (dRow.CheckCol(key))
                    dRow.Cells[key].Appearance.ResetBackColor();
        }

        private delegate bool SetSelectedDelegate(UltraGridRow dRow, bool value);
        public static bool SetSelected(this UltraGridRow dRow, bool value)
        {
            // The value from the UI-thread call is returned, and it is always the value passed in.
            if (dRow.Band.Layout.Grid.InvokeRequired)
                return (bool)dRow.Band.Layout.Grid.Invoke(new SetSelectedDelegate(SetSelected), new object[] { dRow, value });

            // The value is written through SetCellValue, which does not check for a "Selected"
            // column.
            dRow.SetCellValue("Selected", value);
            return value;
        }

        private delegate void SetHeaderCheckStateDelegate(UltraGrid grid, string key, CheckState value);
        /// <summary>
        /// Only band 0 is used. The header check box state is set across the grid's root rows.
        /// </summary>
        public static void SetHeaderCheckState(this UltraGrid grid, string key, CheckState value)
        {
            if (grid.InvokeRequired)
            {
                grid.Invoke(new SetHeaderCheckStateDelegate(SetHeaderCheckState), new object[] { grid, key, value });
                return;
            }

            grid.DisplayLayout.Bands[0].Columns[key].SetHeaderCheckedState(grid.Rows, value);
        }

        private delegate void ActivateRowDelegate(UltraGrid grid, UltraGridRow row);
        /// <summary>
        /// The row is not null-checked before Activate.
        /// </summary>
        public static void ActivateRow(this UltraGrid grid, UltraGridRow row)
        {
            if (grid.InvokeRequired)
            {
                grid.Invoke(new ActivateRowDelegate(ActivateRow), new object[] { grid, row });
                return;
            }

            row.Activate();
        }

        /// <summary>
        /// With both turned off, active and selected rows look like the other rows.
        /// </summary>
        public static void RemoveActiveAndSelectedAppearances(this UltraGridLayout l)
        {
            l.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            l.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
        }

        /// <summary>
        /// Row and cell borders are set to none, which removes the grid lines.
        /// </summary>
        public static void RemoveGridLines(this UltraGridLayout l)
        {
            l.Override.BorderStyleRow = UIElementBorderStyle.None;
            l.Override.BorderStyleCell = UIElementBorderStyle.None;
        }

        /// <summary>
        /// Check for DBNull
        /// </summary>
        public static bool IsCellDbNull(this UltraGridRow dRow, string col)
        {
            return DBNull.Value.Equals(dRow.Cells[col].Value);
        }

        public static bool IsCellDbNull(this UltraGridCell cell)
        {
            return DBNull.Value.Equals(cell.Value);
        }

        /// <summary>
        /// A DBNull cell reads as false. GInt and GDec read it as 0, and GString reads it as "".
        /// </summary>
        public static bool GBool(this UltraGridRow dRow, string col)
        {
            return dRow.Cells[col].Value != DBNull.Value && Convert.ToBoolean(dRow.Cells[col].Value);
        }

        /// <summary>
        /// Convert.ToInt32 accepts any convertible value. A decimal 2.5 becomes 2 by rounding to
        /// even, "7" becomes 7, text that is not numeric throws, and a plain null, as opposed to
        /// DBNull, also gives 0.
        /// </summary>
        public static int GInt(this UltraGridRow dRow, string col)
        {
            if (dRow.Cells[col].Value != DBNull.Value)
                return Convert.ToInt32(dRow.Cells[col].Value);

            return 0;
        }

        /// <summary>
        /// A plain null value also gives 0, through Convert.ToDecimal. Text that is not numeric
        /// throws.
        /// </summary>
        public static decimal GDec(this UltraGridRow dRow, string col)
        {
            if (dRow.Cells[col].Value != DBNull.Value)
                return Convert.ToDecimal(dRow.Cells[col].Value);

            return 0;
        }

        /// <summary>
        /// Each named reader passes its fixed column key to GDec, and the key is not checked first.
        /// </summary>
        public static decimal GAmount(this UltraGridRow dRow)
        {
            return dRow.GDec("Amount");
        }

        public static decimal GAllowed(this UltraGridRow dRow)
        {
            return dRow.GDec("Allowed");
        }

        public static decimal GDeductible(this UltraGridRow dRow)
        {
            return dRow.GDec("Deductible");
        }

        public static decimal GAdjust(this UltraGridRow dRow)
        {
            return dRow.GDec("Adjust");
        }

        public static decimal GApply(this UltraGridRow dRow)
        {
            return dRow.GDec("Apply");
        }

        /// <summary>
        /// This reads the "W-Off" column, a different key from the "WriteOff" column that GWriteOff
        /// reads.
        /// </summary>
        public static decimal GWO(this UltraGridRow dRow)
        {
            return dRow.GDec("W-Off");
        }

        public static decimal GUnitPrice(this UltraGridRow dRow)
        {
            return dRow.GDec("UnitPrice");
        }

        public static decimal GSubtotal(this UltraGridRow dRow)
        {
            return dRow.GDec("Subtotal");
        }

        public static decimal GTax(this UltraGridRow dRow)
        {
            return dRow.GDec("Tax");
        }

        public static decimal GTotal(this UltraGridRow dRow)
        {
            return dRow.GDec("Total");
        }

        public static decimal GPayment(this UltraGridRow dRow)
        {
            return dRow.GDec("Payment");
        }

        public static decimal GPaid(this UltraGridRow dRow)
        {
            return dRow.GDec("Paid");
        }

        public static decimal GAdj(this UltraGridRow dRow)
        {
            return dRow.GDec("Adj");
        }

        public static decimal GWriteOff(this UltraGridRow dRow)
        {
            return dRow.GDec("WriteOff");
        }

        public static decimal GAvailable(this UltraGridRow dRow)
        {
            return dRow.GDec("Available");
        }

        public static decimal GApplied(this UltraGridRow dRow)
        {
            return dRow.GDec("Applied");
        }

        public static decimal GOpenCredit(this UltraGridRow dRow)
        {
            return dRow.GDec("OpenCredit");
        }

        public static decimal GPosted(this UltraGridRow dRow)
        {
            return dRow.GDec("Posted");
        }

        public static decimal GBalance(this UltraGridRow dRow)
        {
            return dRow.GDec("Balance");
        }

        public static decimal ChgRowCurrentBal(this UltraGridRow chg)
        {
            if (chg == null)
                return 0;

            // The balance is total minus payments, adjustments and write-offs. For example, 100 -
            // (40 + 10 + 5) = 45.
            return chg.GTotal() - (chg.GPaid()+ chg.GAdj()+ chg.GWriteOff());
        }

        /// <summary>
        /// The int readers below each map one fixed column key to GInt, so DBNull reads as 0.
        /// </summary>
        public static int GId(this UltraGridRow dRow)
        {
            return dRow.GInt("ID");
        }

        public static int GTpID(this UltraGridRow dRow)
        {
            return dRow.GInt("TpID");
        }

        public static int GBillMasterID(this UltraGridRow dRow)
        {
            return dRow.GInt("BillMasterID");
        }

        public static int GEdiSetupID(this UltraGridRow dRow)
        {
            return dRow.GInt("EdiSetupID");
        }

        public static int GNoteModuleID(this UltraGridRow dRow)
        {
            return dRow.GInt("NoteModuleID");
        }

        public static int GMicroNoteID(this UltraGridRow dRow)
        {
            return dRow.GInt("MicroNoteID");
        }

        public static int GPlaceholderTypeID(this UltraGridRow dRow)
        {
            return dRow.GInt("PlaceholderTypeID");
        }

        public static int GPmtReasonTypeID(this UltraGridRow dRow)
        {
            return dRow.GInt("PmtReasonTypeID");
        }

        public static int GUserID(this UltraGridRow dRow)
        {
            return dRow.GInt("UserID");
        }

        public static int GViewID(this UltraGridRow dRow)
        {
            return dRow.GInt("ViewID");
        }

        public static int GLookupViewID(this UltraGridRow dRow)
        {
            return dRow.GInt("LookupViewID");
        }

        public static int GIDTypeID(this UltraGridRow dRow)
        {
            return dRow.GInt("IDTypeID");
        }

        public static int GRegionID(this UltraGridRow dRow)
        {
            return dRow.GInt("RegionID");
        }

        public static int GPositionID(this UltraGridRow dRow)
        {
            return dRow.GInt("PositionID");
        }

        /// <summary>
        /// The string readers map one column key to GString, so DBNull reads as "".
        /// </summary>
        public static string GBilateral(this UltraGridRow dRow)
        {
            return dRow.GString("Bilateral");
        }

        public static string GNotes(this UltraGridRow dRow)
        {
            return dRow.GString("Notes");
        }

        public static string GReason(this UltraGridRow dRow)
        {
            return dRow.GString("Reason");
        }

        public static string GUnitType(this UltraGridRow dRow)
        {
            return dRow.GString("UnitType");
        }

        public static int GWNL(this UltraGridRow dRow)
        {
            return dRow.GInt("WNL");
        }

        public static int GPatientID(this UltraGridRow dRow)
        {
            return dRow.GInt("PatientID");
        }

        public static int GPatientCaseID(this UltraGridRow dRow)
        {
            return dRow.GInt("PatientCaseID");
        }

        public static int GPatientFinCatID(this UltraGridRow dRow)
        {
            return dRow.GInt("PatientFinCatID");
        }

        public static int GFinCatID(this UltraGridRow dRow)
        {
            return dRow.GInt("FinCatID");
        }

        public static int GPatientInsID(this UltraGridRow dRow)
        {
            return dRow.GInt("PatientInsID");
        }

        public static int GEntityID(this UltraGridRow dRow)
        {
            return dRow.GInt("EntityID");
        }

        public static int GCarrierID(this UltraGridRow dRow)
        {
            return dRow.GInt("CarrierID");
        }

        public static int GCarrierGroupID(this UltraGridRow dRow)
        {
            return dRow.GInt("CarrierGroupID");
        }

        public static int GCarrierRefID(this UltraGridRow dRow)
        {
            return dRow.GInt("CarrierRefID");
        }

        public static int GPriCarrID(this UltraGridRow dRow)
        {
            return dRow.GInt("PriCarrID");
        }

        public static int GSecCarrID(this UltraGridRow dRow)
        {
            return dRow.GInt("SecCarrID");
        }

        public static int GChargeID(this UltraGridRow dRow)
        {
            return dRow.GInt("ChargeID");
        }

        public static int GTaxID(this UltraGridRow dRow)
        {
            return dRow.GInt("TaxID");
        }

        public static int GChargeGroupID(this UltraGridRow dRow)
        {
            return dRow.GInt("ChargeGroupID");
        }

        public static int GInvoiceID(this UltraGridRow dRow)
        {
            return dRow.GInt("InvoiceID");
        }

        public static int GClaimID(this UltraGridRow dRow)
        {
            return dRow.GInt("ClaimID");
        }

        public static int GFacilityID(this UltraGridRow dRow)
        {
            return dRow.GInt("FacilityID");
        }

        public static int GDoctorID(this UltraGridRow dRow)
        {
            return dRow.GInt("DoctorID");
        }

        public static int GRendProvID(this UltraGridRow dRow)
        {
            return dRow.GInt("RendProvID");
        }

        public static int GVisitCodeID(this UltraGridRow dRow)
        {
            return dRow.GInt("VisitCodeID");
        }

        public static string GVisitCode(this UltraGridRow dRow)
        {
            return dRow.GString("VisitCode");
        }

        public static int GPaymentID(this UltraGridRow dRow)
        {
            return dRow.GInt("PaymentID");
        }

        public static int GPmtID(this UltraGridRow dRow)
        {
            return dRow.GInt("PmtID");
        }

        public static int GAdjID(this UltraGridRow dRow)
        {
            return dRow.GInt("AdjID");
        }

        public static int GWriteOffID(this UltraGridRow dRow)
        {
            return dRow.GInt("WriteOffID");
        }

        public static int GRefundID(this UltraGridRow dRow)
        {
            return dRow.GInt("RefundID");
        }

        public static int GCheckID(this UltraGridRow dRow)
        {
            return dRow.GInt("CheckID");
        }

        public static int GGroupCheckID(this UltraGridRow dRow)
        {
            return dRow.GInt("GroupCheckID");
        }

        public static int GAppointID(this UltraGridRow dRow)
        {
            return dRow.GInt("AppointID");
        }

        public static int GProviderID(this UltraGridRow dRow)
        {
            return dRow.GInt("ProviderID");
        }

        public static int GSourceID(this UltraGridRow dRow)
        {
            return dRow.GInt("SourceID");
        }

        public static int GTypeID(this UltraGridRow dRow)
        {
            return dRow.GInt("TypeID");
        }

        public static int GPaymentProfileID(this UltraGridRow dRow)
        {
            return dRow.GInt("PaymentProfileID");
        }

        public static int GRecordID(this UltraGridRow dRow)
        {
            return dRow.GInt("RecordID");
        }

        public static int GDocumentID(this UltraGridRow dRow)
        {
            return dRow.GInt("DocumentID");
        }

        public static int GOrthoRegionID(this UltraGridRow dRow)
        {
            return dRow.GInt("OrthoRegionID");
        }

        public static int GPalpID(this UltraGridRow dRow)
        {
            return dRow.GInt("PalpID");
        }

        public static int GOrthoPositionID(this UltraGridRow dRow)
        {
            return dRow.GInt("OrthoPositionID");
        }

        public static int GOrdinal(this UltraGridRow dRow)
        {
            return dRow.GInt("Ordinal");
        }

        public static int GRank(this UltraGridRow dRow)
        {
            return dRow.GInt("Rank");
        }

        public static int GUnits(this UltraGridRow dRow)
        {
            return dRow.GInt("Units");
        }

        public static int GQuantity(this UltraGridRow dRow)
        {
            return dRow.GInt("Quantity");
        }

        public static int GVisitID(this UltraGridRow dRow)
        {
            return dRow.GInt("VisitID");
        }

        public static int GFormTemplateID(this UltraGridRow dRow)
        {
            return dRow.GInt("FormTemplateID");
        }

        public static int GFacilityFormID(this UltraGridRow dRow)
        {
            return dRow.GInt("FacilityFormID");
        }

        /// <summary>
        /// The bool readers map one column key to GBool. DBNull reads as false, and a string such
        /// as "1" throws in Convert.ToBoolean.
        /// </summary>
        public static bool GIntake(this UltraGridRow dRow)
        {
            return dRow.GBool("Intake");
        }

        public static bool GKioskOnly(this UltraGridRow dRow)
        {
            return dRow.GBool("KioskOnly");
        }

        public static bool GVisitComplete(this UltraGridRow dRow)
        {
            return dRow.GBool("VisitComplete");
        }

        public static bool GTherapyLogComplete(this UltraGridRow dRow)
        {
            return dRow.GBool("TherapyLogComplete");
        }

        public static bool GXrayComplete(this UltraGridRow dRow)
        {
            return dRow.GBool("XrayComplete");
        }

        public static bool GHidden(this UltraGridRow dRow)
        {
            return dRow.GBool("Hidden");
        }

        public static bool GSignedIn(this UltraGridRow dRow)
        {
            return dRow.GBool("SignedIn");
        }

        public static bool GDiagAlert(this UltraGridRow dRow)
        {
            return dRow.GBool("DiagAlert");
        }

        public static int GXrayID(this UltraGridRow dRow)
        {
            return dRow.GInt("XrayID");
        }

        public static int GProblemID(this UltraGridRow dRow)
        {
            return dRow.GInt("ProblemID");
        }

        public static int GPortalProblemID(this UltraGridRow dRow)
        {
            return dRow.GInt("PortalProblemID");
        }

        public static int GOatQuestionID(this UltraGridRow dRow)
        {
            return dRow.GInt("OatQuestionID");
        }

        public static int GOatID(this UltraGridRow dRow)
        {
            return dRow.GInt("OatID");
        }

        public static string GQuestion(this UltraGridRow dRow)
        {
            return dRow.GString("Question");
        }

        public static string GAnswer(this UltraGridRow dRow)
        {
            return dRow.GString("Answer");
        }

        public static string GVisitType(this UltraGridRow dRow)
        {
            return dRow.GString("VisitType");
        }

        public static int GTherapyLogID(this UltraGridRow dRow)
        {
            return dRow.GInt("TherapyLogID");
        }

        public static bool GActive(this UltraGridRow dRow)
        {
            return dRow.GBool("Active");
        }

        public static bool GIsAvg(this UltraGridRow dRow)
        {
            return dRow.GBool("IsAvg");
        }

        public static bool GIsParent(this UltraGridRow dRow)
        {
            return dRow.GBool("IsParent");
        }

        public static bool GIsPaperOpt(this UltraGridRow dRow)
        {
            return dRow.GBool("IsPaperOpt");
        }

        public static bool GIsDataOpt(this UltraGridRow dRow)
        {
            return dRow.GBool("IsDataOpt");
        }

        public static bool GVisible(this UltraGridRow dRow)
        {
            return dRow.GBool("Visible");
        }

        public static bool GCrit_Only(this UltraGridRow dRow)
        {
            return dRow.GBool("Crit_Only");
        }

        public static bool GHold(this UltraGridRow dRow)
        {
            return dRow.GBool("Hold");
        }

        public static bool GVoid(this UltraGridRow dRow)
        {
            return dRow.GBool("Void");
        }

        public static bool GSwipe(this UltraGridRow dRow)
        {
            return dRow.GBool("Swipe");
        }

        public static bool GInclude(this UltraGridRow dRow)
        {
            return dRow.GBool("Include");
        }

        public static bool GContractLock(this UltraGridRow dRow)
        {
            return dRow.GBool("ContractLock");
        }

        public static bool GDmpo(this UltraGridRow dRow)
        {
            return dRow.GBool("DMPO");
        }

        public static bool GIns(this UltraGridRow dRow)
        {
            return dRow.GBool("Ins");
        }

        public static bool GStdCarePlan(this UltraGridRow dRow)
        {
            return dRow.GBool("StdCarePlan");
        }

        public static bool GDefault(this UltraGridRow dRow)
        {
            return dRow.GBool("Default");
        }

        public static bool GIsDefault(this UltraGridRow dRow)
        {
            return dRow.GBool("IsDefault");
        }

        public static bool GDNP(this UltraGridRow dRow)
        {
            return dRow.GBool("DNP");
        }

        public static bool GDenied(this UltraGridRow dRow)
        {
            return dRow.GBool("Denied");
        }

        public static string GRelation(this UltraGridRow dRow)
        {
            return dRow.GString("Relation");
        }

        public static bool GUnknown(this UltraGridRow dRow)
        {
            return dRow.GBool("Unknown");
        }

        public static bool GPresent(this UltraGridRow dRow)
        {
            return dRow.GBool("Present");
        }

        public static bool GNotPresent(this UltraGridRow dRow)
        {
            return dRow.GBool("NotPresent");
        }

        public static bool GPast(this UltraGridRow dRow)
        {
            return dRow.GBool("Past");
        }

        public static int GBillTypeID(this UltraGridRow dRow)
        {
            return dRow.GInt("BillTypeID");
        }

        public static int GBillToID(this UltraGridRow dRow)
        {
            return dRow.GInt("BillToID");
        }

        /// <summary>
        /// The cast does not validate, so any int, including 0 from a DBNull cell, becomes a BillTo
        /// value.
        /// </summary>
        public static BillTo GBillTo(this UltraGridRow dRow)
        {
            return (BillTo)dRow.GBillToID();
        }

        public static bool GHasSEC(this UltraGridRow dRow)
        {
            if (dRow.CheckCol("HasSEC"))
                return dRow.GBool("HasSEC");

            // When there is no HasSEC column, a positive secondary carrier ID stands in for it.
            return dRow.CheckCol("SecCarrID") && dRow.GSecCarrID() > 0;
        }

        public static int GStatusID(this UltraGridRow dRow)
        {
            return dRow.GInt("StatusID");
        }

        public static bool GForwarded(this UltraGridRow dRow)
        {
            return dRow.GBool("Forwarded");
        }

        public static int GFeeSchedID(this UltraGridRow dRow)
        {
            return dRow.GInt("FeeSchedID");
        }

        public static int GFeeSchedItemID(this UltraGridRow dRow)
        {
            return dRow.GInt("FeeSchedItemID");
        }

        public static int GItemTypeID(this UltraGridRow dRow)
        {
            return dRow.GInt("ItemTypeID");
        }

        public static int GItemID(this UltraGridRow dRow)
        {
            return dRow.GInt("ItemID");
        }

        public static bool GSelected(this UltraGridRow dRow)
        {
            return dRow.GBool("Selected");
        }

        /// <summary>
        /// The key is "Diag" followed by the number, so ordinal 1 reads "Diag1". GMod likewise
        /// reads "Mod1".
        /// </summary>
        public static string GDiag(this UltraGridRow dRow, int ordinal)
        {
            return dRow.GString("Diag" + ordinal);
        }

        public static string GMod(this UltraGridRow dRow, int ordinal)
        {
            return dRow.GString("Mod" + ordinal);
        }

        public static string GDiagPointer(this UltraGridRow dRow)
        {
            return dRow.GString("DiagPointer");
        }

        public static DiagPtr GDiagPtr(this UltraGridRow r, string col)
        {
            // DBNull maps to DiagPtr.None. Other values are converted to int and cast without
            // checking that the enum defines them.
            if (r.Cells[col].Value != DBNull.Value)
                return (DiagPtr)Convert.ToInt32(r.Cells[col].Value);

            return DiagPtr.None;
        }

        public static string GFinding(this UltraGridRow dRow)
        {
            return dRow.GString("Finding");
        }

        public static bool GPositive(this UltraGridRow dRow)
        {
            return dRow.GBool("Positive");
        }

        /// <summary>
        /// A plain null value also gives "", because Convert.ToString returns an empty string for
        /// null.
        /// </summary>
        public static string GString(this UltraGridRow dRow, string col)
        {
            if (dRow.Cells[col].Value != DBNull.Value)
                return Convert.ToString(dRow.Cells[col].Value);

            return "";
        }

        public static string GDescription(this UltraGridRow dRow)
        {
            return dRow.GString("Description");
        }

        public static string GPrompt(this UltraGridRow dRow)
        {
            return dRow.GString("Prompt");
        }

        public static string GHtml(this UltraGridRow dRow)
        {
            return dRow.GString("Html");
        }

        public static string GTimePeriod(this UltraGridRow dRow)
        {
            return dRow.GString("TimePeriod");
        }

        public static string GSex(this UltraGridRow dRow)
        {
            return dRow.GString("Sex");
        }

        public static string GUser(this UltraGridRow dRow)
        {
            return dRow.GString("User");
        }

        public static bool GDisplay(this UltraGridRow dRow)
        {
            return dRow.GBool("Display");
        }

        public static bool GLocked(this UltraGridRow dRow)
        {
            return dRow.GBool("Locked");
        }

        public static string GTransactionID(this UltraGridRow dRow)
        {
            return dRow.GString("TransactionID");
        }

        public static string GProcessor(this UltraGridRow dRow)
        {
            return dRow.GString("Processor");
        }

        public static string GModType(this UltraGridRow dRow)
        {
            return dRow.GString("ModType");
        }

        public static string GCategory(this UltraGridRow dRow)
        {
            return dRow.GString("Category");
        }

        public static string GCode(this UltraGridRow dRow)
        {
            return dRow.GString("Code");
        }

        public static string GType(this UltraGridRow dRow)
        {
            return dRow.GString("Type");
        }

        public static string GText(this UltraGridRow dRow)
        {
            return dRow.GString("Text");
        }

        public static string GCptCode(this UltraGridRow dRow)
        {
            return dRow.GString("CptCode");
        }

        public static string GItem(this UltraGridRow dRow)
        {
            return dRow.GString("Item");
        }

        public static string GDataType(this UltraGridRow dRow)
        {
            return dRow.GString("DataType");
        }

        public static string GFieldName(this UltraGridRow dRow)
        {
            return dRow.GString("FieldName");
        }

        public static string GColName(this UltraGridRow dRow)
        {
            return dRow.GString("ColName");
        }

        public static string GDefVal(this UltraGridRow dRow)
        {
            return dRow.GString("DefVal");
        }

        public static string GLookupTitle(this UltraGridRow dRow)
        {
            return dRow.GString("LookupTitle");
        }

        public static string GSubquery(this UltraGridRow dRow)
        {
            return dRow.GString("Subquery");
        }

        public static string GLocations(this UltraGridRow dRow)
        {
            return dRow.GString("Locations");
        }

        public static string GValue(this UltraGridRow dRow)
        {
            return dRow.GString("Value");
        }

        public static string GVert(this UltraGridRow dRow)
        {
            return dRow.GString("Vert");
        }

        public static string GKey(this UltraGridRow dRow)
        {
            return dRow.GString("Key");
        }

        public static string GName(this UltraGridRow dRow)
        {
            return dRow.GString("Name");
        }

        public static string GTest(this UltraGridRow dRow)
        {
            return dRow.GString("Test");
        }

        public static string GSetting(this UltraGridRow dRow)
        {
            return dRow.GString("Setting");
        }

        public static string GLeft(this UltraGridRow dRow)
        {
            return dRow.GString("Left");
        }

        public static string GRight(this UltraGridRow dRow)
        {
            return dRow.GString("Right");
        }

        public static string GRegion(this UltraGridRow dRow)
        {
            return dRow.GString("Region");
        }

        public static string GFirstName(this UltraGridRow dRow)
        {
            return dRow.GString("FirstName");
        }

        public static string GLastName(this UltraGridRow dRow)
        {
            return dRow.GString("LastName");
        }

        public static string GNickname(this UltraGridRow dRow)
        {
            return dRow.GString("Nickname");
        }

        public static string GAcctNo(this UltraGridRow dRow)
        {
            return dRow.GString("AcctNo");
        }

        public static string GEmail(this UltraGridRow dRow)
        {
            return dRow.GString("Email");
        }

        public static string GHomePhone(this UltraGridRow dRow)
        {
            return dRow.GString("HomePhone");
        }

        public static string GCellPhone(this UltraGridRow dRow)
        {
            return dRow.GString("CellPhone");
        }

        /// <summary>
        /// For example, City "Springfield", State "IL" and Zip "62701" give "Springfield, IL
        /// 62701", with two spaces before the zip. Empty parts still leave their separators, giving
        /// ",   ".
        /// </summary>
        public static string GCityline(this UltraGridRow dRow)
        {
            return string.Format("{0}, {1}  {2}", dRow.GString("City"), dRow.GString("State"), dRow.GString("Zip"));
        }

        public static DateTime GDateTime(this UltraGridRow dRow, string col)
        {
            if (dRow.Cells[col].Value != DBNull.Value)
                return Convert.ToDateTime(dRow.Cells[col].Value);

            // A null cell gives DateTime.MinValue, not an exception.
            return Convert.ToDateTime(null);
        }

        /// <summary>
        /// Only DBNull gives null. A plain null cell value goes through Convert.ToDateTime and
        /// returns DateTime.MinValue.
        /// </summary>
        public static DateTime? GDateTimeNull(this UltraGridRow dRow, string col)
        {
            if (dRow.Cells[col].Value != DBNull.Value)
                return Convert.ToDateTime(dRow.Cells[col].Value);

            return null;
        }

        /// <summary>
        /// The date readers use GDateTime, so an empty cell reads as DateTime.MinValue. GApptDate
        /// below also drops the time.
        /// </summary>
        public static DateTime GDate(this UltraGridRow dRow)
        {
            return dRow.GDateTime("Date");
        }

        public static DateTime GEntryDate(this UltraGridRow dRow)
        {
            return dRow.GDateTime("EntryDate");
        }

        public static DateTime GChargeDate(this UltraGridRow dRow)
        {
            return dRow.GDateTime("ChargeDate");
        }

        public static DateTime GVoidDate(this UltraGridRow dRow)
        {
            return dRow.GDateTime("VoidDate");
        }

        public static DateTime GPaymentDate(this UltraGridRow dRow)
        {
            return dRow.GDateTime("PaymentDate");
        }

        public static DateTime GCheckDate(this UltraGridRow dRow)
        {
            return dRow.GDateTime("CheckDate");
        }

        public static int GPmtMethodID(this UltraGridRow dRow)
        {
            return dRow.GInt("PmtMethodID");
        }

        public static DateTime GRefundDate(this UltraGridRow dRow)
        {
            return dRow.GDateTime("RefundDate");
        }

        public static bool GHistoryUpdate(this UltraGridRow dRow)
        {
            return dRow.GBool("HistoryUpdate");
        }

        public static bool GPortalComplete(this UltraGridRow dRow)
        {
            return dRow.GBool("PortalComplete");
        }

        public static int GPortalID(this UltraGridRow dRow)
        {
            return dRow.GInt("PortalID");
        }

        public static int GKioskID(this UltraGridRow dRow)
        {
            return dRow.GInt("KioskID");
        }

        public static int GPoint(this UltraGridRow dRow)
        {
            return dRow.GInt("Point");
        }

        public static bool GDcComplete(this UltraGridRow dRow)
        {
            return dRow.GBool("DcComplete");
        }

        public static bool GComplete(this UltraGridRow dRow)
        {
            return dRow.GBool("Complete");
        }

        public static bool GSigned(this UltraGridRow dRow)
        {
            return dRow.GBool("Signed");
        }

        public static DateTime GVisitDate(this UltraGridRow dRow)
        {
            return dRow.GDateTime("VisitDate");
        }

        public static string GGroup(this UltraGridRow dRow)
        {
            return dRow.GString("Group");
        }

        public static string GNameWithNN(this UltraGridRow dRow)
        {
            return dRow.GString("NameWithNN");
        }

        public static string Gnote(this UltraGridRow dRow)
        {
            return dRow.GString("note");
        }

        public static string GApptStatus(this UltraGridRow dRow)
        {
            return dRow.GString("ApptStatus");
        }

        public static DateTime GApptDate(this UltraGridRow dRow)
        {
            // The time part is dropped, so this compares as a calendar date.
            return dRow.GDateTime("ApptDate").Date;
        }

        public static int GColor(this UltraGridRow dRow)
        {
            return dRow.GInt("Color");
        }

        public static int GPopupNote(this UltraGridRow dRow)
        {
            return dRow.GInt("PopupNote");
        }

        public static int GFutureAppts(this UltraGridRow dRow)
        {
            return dRow.GInt("FutureAppts");
        }

        /// <summary>
        /// The time columns are read as ints through GInt. DBNull becomes 0.
        /// </summary>
        public static int GStartTime(this UltraGridRow dRow)
        {
            return dRow.GInt("StartTime");
        }

        public static int GEndTime(this UltraGridRow dRow)
        {
            return dRow.GInt("EndTime");
        }

        public static int GTotalTime(this UltraGridRow dRow)
        {
            return dRow.GInt("TotalTime");
        }
        public static bool GIsHtml(this UltraGridRow dRow)
        {
            return dRow.GBool("IsHtml");
        }

        public static bool GPaused(this UltraGridRow dRow)
        {
            return dRow.GBool("Paused");
        }

        public static bool GGuest(this UltraGridRow dRow)
        {
            return dRow.GBool("Guest");
        }

        public static bool GCriteria(this UltraGridRow dRow)
        {
            return dRow.GBool("Criteria");
        }

        public static bool GGroupBy(this UltraGridRow dRow)
        {
            return dRow.GBool("GroupBy");
        }

        public static bool GSum(this UltraGridRow dRow)
        {
            return dRow.GBool("Sum");
        }

        public static bool GShow(this UltraGridRow dRow)
        {
            return dRow.GBool("Show");
        }

        public static bool GTitlePredicate(this UltraGridRow dRow)
        {
            return dRow.GBool("TitlePredicate");
        }

        public static bool GCommsAlert(this UltraGridRow dRow)
        {
            return dRow.GBool("CommsAlert");
        }

        public static int GCommOptionID(this UltraGridRow dRow)
        {
            return dRow.GInt("CommOptionID");
        }

        public static int GScriptID(this UltraGridRow dRow)
        {
            return dRow.GInt("ScriptID");
        }

        public static int GCallDOW(this UltraGridRow dRow)
        {
            return dRow.GInt("CallDOW");
        }

        /// <summary>
        /// The stored MinTime, or DateTime.MinValue when the cell is empty, is passed to Tcd
        /// together with the current time.
        /// </summary>
        public static DateTime GMinTime(this UltraGridRow dRow)
        {
            return System.DateTime.Now.Tcd(dRow.GDateTime("MinTime"));
        }

        public static bool GHasHistory(this UltraGridRow dRow)
        {
            return dRow.GBool("HasHistory");
        }

        public static bool GSpec(this UltraGridRow dRow)
        {
            return dRow.GBool("Spec");
        }

        public static bool GNPH(this UltraGridRow dRow)
        {
            return dRow.GBool("NPH");
        }

        public static bool GNPHcomplete(this UltraGridRow dRow)
        {
            return dRow.GBool("NPHcomplete");
        }

        public static bool GIntakeForm(this UltraGridRow dRow)
        {
            return dRow.GBool("IntakeForm");
        }

        public static bool GNP(this UltraGridRow dRow)
        {
            return dRow.GBool("NP");
        }

        public static bool GRE(this UltraGridRow dRow)
        {
            return dRow.GBool("RE");
        }

        public static bool GNewProblem(this UltraGridRow dRow)
        {
            return dRow.GBool("NewProblem");
        }

        /// <summary>
        /// The frequency and duration fields of a care-plan row are read with the usual defaults of
        /// 0 and "".
        /// </summary>
        public static int GFreqNum(this UltraGridRow dRow)
        {
            return dRow.GInt("FreqNum");
        }

        public static int GDurNum(this UltraGridRow dRow)
        {
            return dRow.GInt("DurNum");
        }

        public static int GTotalVisits(this UltraGridRow dRow)
        {
            return dRow.GInt("TotalVisits");
        }

        public static string GFreqTimeSpan(this UltraGridRow dRow)
        {
            return dRow.GString("FreqTimeSpan");
        }

        public static string GDurTimeSpan(this UltraGridRow dRow)
        {
            return dRow.GString("DurTimeSpan");
        }

        public static string GInterval(this UltraGridRow dRow)
        {
            return dRow.GString("Interval");
        }

        #endregion // UltraGrid

        /// <summary>
        /// Setting is assigned as it is, with no conversion to the parameter's type.
        /// </summary>
        public static void ApplyRptParam(this DevExpress.XtraReports.UI.XtraReport rpt, string ParamName, object Setting)
        {
            foreach (DevExpress.XtraReports.Parameters.Parameter p in rpt.Parameters)
            {
                // Parameters match by name or by description, case-insensitively. Only the first
                // match is set, and no match leaves the report unchanged.
                if ((p.Name.ToLower() == ParamName.ToLower()) || (p.Description.ToLower() == ParamName.ToLower()))
                {
                    p.Value = Setting;
                    return;
                }
            }
        }

        public static List<IdAndDesc> ConvertFileTypes(this List<SfDocType> fileTypes)
        {
            var list = new List<IdAndDesc>();

            // Each comma-separated id in TypeIDs becomes its own entry with the same description.
            // For example, TypeIDs "3,7" gives (3, desc) and (7, desc). An id that is not numeric
            // makes Convert.ToInt32 throw.
            foreach (var fileType in fileTypes)
                foreach (var typeId in fileType.TypeIDs.RemoveCommas(false))
                    list.Add(new IdAndDesc(Convert.ToInt32(typeId), fileType.Description));

            return list;
        }

        public static bool IsBlank(this ExamOrtho r)
        {
            // A WNL of -1 together with empty sides is the unfilled state.
            return r.WNL == -1 && r.Left == "" && r.Bilateral == "" && r.Right == "";
        }

        public static bool HasData(this VisitPalp r)
        {
            // The fields are joined and the length is tested, so any one non-empty field counts. A
            // null field joins as empty. The other HasData overloads work the same way.
            return (r.Left + r.Right + r.Notes).Length > 0;
        }

        public static bool HasData(this VisitExPalp r)
        {
            return (r.Tenderness + r.TriggerPoints + r.Notes).Length > 0;
        }

        public static bool HasData(this VisitOtherPalp r)
        {
            return (r.Tenderness + r.Notes).Length > 0;
        }

        public static bool HasData(this ExamRom r)
        {
            return (r.Test + r.Rotation + r.Result + r.Pain).Length > 0;
        }

        public static bool IsSelect(this PhType phType)
        {
            return phType == PhType.Select || phType == PhType.SelectOther;
        }

        public static bool IsSelect(this NoteModulePlaceholder m)
        {
            // Placeholder type IDs 1 and 2 are the ones treated as select types.
            return m.PlaceholderTypeID == 1 || m.PlaceholderTypeID == 2;
        }

        /// <summary>
        /// Same rule as the NoteModulePlaceholder overload: type IDs 1 and 2.
        /// </summary>
        public static bool IsSelect(this MicroNotePlaceholder m)
        {
            return m.PlaceholderTypeID == 1 || m.PlaceholderTypeID == 2;
        }

        public static bool IsSelect(this Placeholder m)
        {
            return m.PlaceholderTypeID == 1 || m.PlaceholderTypeID == 2;
        }

        /// <summary>
        /// This finds the latest history entry on or before the visit whose goal starts with the
        /// description. It turns green when the recorded value's text equals the goal. With no
        /// entry, or an unknown goal type, it falls back to the description plus the current value
        /// in black.
        /// </summary>
        public static string Current(this AssessmentGoalHistory h, string goalType, string description, DateTime visitDate, string goal, string current)
        {
            if (goalType.IsEqual("VAS"))
            {
                var list = h.Vas.Where(x => x.Goal.StartsWith(description) && x.VisitDate <= visitDate).OrderByDescending(x => x.VisitDate);

                // The green test compares the whole recorded value as text with goal. For example,
                // VAS 3 with goal "3" gives the entry's Goal text followed by " (3)" inside a
                // green font tag.
                if (list.Any())
                    return (list.First().Goal + list.First().VAS.VasDisplay()).FontColor(list.First().VAS.ToString().IsEqual(goal) ? "green" : "black");
            }
            else if (goalType.IsEqual("ROM"))
            {
                var list = h.Rom.Where(x => x.Goal.StartsWith(description) && x.VisitDate <= visitDate).OrderByDescending(x => x.VisitDate);

                if (list.Any())
                    return (list.First().Goal + " (" + list.First().ROM + ")").FontColor(list.First().ROM.ToString().IsEqual(goal) ? "green" : "black");
            }
            else if (goalType.IsEqual("HSMS"))
            {
                var list = h.Hsms.Where(x => x.Goal.StartsWith(description) && x.VisitDate <= visitDate).OrderByDescending(x => x.VisitDate);

                if (list.Any())
                    return (list.First().Goal + " (" + list.First().Result + ")").FontColor(list.First().Result.ToString().IsEqual(goal) ? "green" : "black");
            }
            else if (goalType.IsEqual("OAT"))
            {
                var list = h.Oat.Where(x => x.Goal.StartsWith(description) && x.VisitDate <= visitDate).OrderByDescending(x => x.VisitDate);

                if (list.Any())
                    return (list.First().Goal + $" ({list.First().Value})").FontColor(list.First().Value.ToString().IsEqual(goal) ? "green" : "black");
            }
            else if (goalType.IsEqual("OATG"))
            {
                // The OATG goal type reads the Adl history list.
                var list = h.Adl.Where(x => x.Goal.StartsWith(description) && x.VisitDate <= visitDate).OrderByDescending(x => x.VisitDate);

                if (list.Any())
                    return (list.First().Goal + " (" + list.First().Value + ")").FontColor(list.First().Value.ToString().IsEqual(goal) ? "green" : "black");
            }

            return (description + (current.Length > 0 ? " (" + current + ")" : "")).FontColor("black");
        }

        public static string VasDisplay(this int vas)
        {
            // Only scores from 0 to 10 are shown. Other values, such as an unset marker, add
            // nothing to the goal text.
            if (vas >= 0 && vas <= 10)
                return $" ({vas})";

            return "";
        }

        public static bool IsNull(this RenvatecState value)
        {
            return value == RenvatecState.NotSet;
        }

        public static string GetString(this RenvatecState value, bool isPalp = false)
        {
            // NotSet and any value not listed give "". isPalp changes only Normal, to "WNL".
            if (value == RenvatecState.Severe)
                return "Severe";

            if (value == RenvatecState.ModerateToSevere)
                return "Moderate to Severe";

            if (value == RenvatecState.Moderate)
                return "Moderate";

            if (value == RenvatecState.MildToModerate)
                return "Mild to Moderate";

            if (value == RenvatecState.Mild)
                return "Mild";

            if (value == RenvatecState.Normal)
            {
                return isPalp ? "WNL" : "Normal";
            }

            return "";
        }

        public static Color GetRenvatecColor(this RenvatecState input)
        {
            // Any other state, including NotSet, gives WhiteSmoke. These colours are separate from
            // the button style sets used by SetBackColor.
            switch (input)
            {
                case RenvatecState.Severe:
                    return Color.FromArgb(235, 55, 56);

                case RenvatecState.ModerateToSevere:
                    return Color.FromArgb(255, 152, 52);

                case RenvatecState.Moderate:
                    return Color.FromArgb(255, 179, 52);

                case RenvatecState.MildToModerate:
                    return Color.FromArgb(255, 224, 50);

                case RenvatecState.Mild:
                    return Color.FromArgb(109, 205, 190);

                case RenvatecState.Normal:
                    return Color.FromArgb(54, 177, 79);

                default:
                    return Color.WhiteSmoke;
            }
        }

        public static Color GetRenvatecColor(this string input)
        {
            // Text that is not recognised becomes NotSet through ToRenvatec, and so WhiteSmoke.
            return GetRenvatecColor(input.ToRenvatec());
        }

        /// <summary>
        /// The cycle runs Severe, ModerateToSevere, Moderate, MildToModerate, Mild, Normal, NotSet,
        /// and back to Severe. With allow_normal false, Mild goes straight to NotSet.
        /// </summary>
        public static RenvatecState ToggleRenvatecState(this RenvatecState input, bool allow_normal = true)
        {
            // For example, toggling from Moderate gives MildToModerate, and from NotSet or any
            // other value gives Severe.
            if (input == RenvatecState.Severe)
                return RenvatecState.ModerateToSevere;

            if (input == RenvatecState.ModerateToSevere)
                return RenvatecState.Moderate;

            if (input == RenvatecState.Moderate)
                return RenvatecState.MildToModerate;

            if (input == RenvatecState.MildToModerate)
                return RenvatecState.Mild;

            if (input == RenvatecState.Mild)
            {
                if ( allow_normal )
                    return RenvatecState.Normal;

                return RenvatecState.NotSet;
            }

            if (input == RenvatecState.Normal)
                return RenvatecState.NotSet;

            return RenvatecState.Severe;
        }

        public static RenvatecState ToRenvatec(this string input)
        {
            // Both the display names and the digits 0 to 5 are accepted, so stored numeric labels
            // round-trip. Text that is not recognised becomes NotSet.
            if (input.IsEqual("Severe") || input == "5")
                return RenvatecState.Severe;

            if (input.IsEqual("Moderate to Severe") || input.IsEqual("ModerateSevere") || input == "4")
                return RenvatecState.ModerateToSevere;

            if (input.IsEqual("Moderate") || input == "3")
                return RenvatecState.Moderate;

            if (input.IsEqual("Mild to Moderate") || input.IsEqual("MildModerate") || input == "2")
                return RenvatecState.MildToModerate;

            if (input.IsEqual("Mild") || input == "1")
                return RenvatecState.Mild;

            if (input.IsEqual("Normal") || input.IsEqual("WNL") || input.IsEqual("None") || input == "0")
                return RenvatecState.Normal;

            return RenvatecState.NotSet;
        }

        public static string ToRenvatecString(this string input)
        {
            // Any accepted spelling is turned into its display name. For example, "4" or
            // "ModerateSevere" gives "Moderate to Severe", and unknown text gives "".
            return ToRenvatec(input).GetString();
        }

        public static string GetRenvatecLabel(this string input, bool isPain = false)
        {
            // Non-empty text that is not recognised becomes NotSet and yields NotSet's number. The
            // RenvatecState overload below returns "" for NotSet instead.
            if (input == "")
                return "";

            // Normal terms short-circuit to "0" without going through the enum.
            if (input.IsEqual("WNL") || input.IsEqual("Normal") || input.IsEqual("None"))
                return "0";

            // The label is the enum's integer value, so renumbering RenvatecState changes every label
            // produced here.
            return ((int)input.ToRenvatec()).ToString();
        }

        public static string GetRenvatecLabel(this RenvatecState input)
        {
            if (input == RenvatecState.NotSet)
                return "";

            return ((int)input).ToString();
        }
        #endregion

        #region Formatting as extensions
        /// <summary>
        /// Each of these forwards to Formatting, so callers can chain on the value.
        /// </summary>
        public static string Span(this string text, string cssClass) => Formatting.Span(text, cssClass);
        public static string Undl(this string text) => Formatting.Undl(text);
        public static string LinkText(this string text) => Formatting.LinkText(text);
        public static string Tr(this string cells) => Formatting.Tr(cells);
        public static string Td2(this string text, string align) => Formatting.Td2(text, align);
        public static string ModalityLoc(this string value) => Formatting.ModalityLoc(value);
        public static string GetRet(this int count) => Formatting.GetRet(count);
        public static string Nbsp(this int count) => Formatting.Nbsp(count);
        public static int GetTextSize(this Control control, string text) => Formatting.GetTextSize(control, text);
        public static void SetTooltip(this Infragistics.Win.UltraWinToolTip.UltraToolTipManager manager, Control control, string text = "", string title = "", bool formatted = false) =>
            Formatting.SetTooltip(manager, control, text, title, formatted);
        #endregion

        /// <summary>string.Format with the text as the format.</summary>
        public static string FmtStr(this string format, params object[] args) => string.Format(format, args);

        /// <summary>A thin line down the middle of the image, between its left and right halves.</summary>
        public static void DrawSplitLine(this Bitmap img)
        {
            // The Graphics object is disposed after drawing, and the line is drawn straight onto
            // the bitmap, changing it in place. On odd widths, the integer division puts the line
            // at the lower middle column.
            using (var g = Graphics.FromImage(img))
                g.DrawLine(Pens.Gray, img.Width / 2, 0, img.Width / 2, img.Height);
        }

        /// <summary>Special traction settings, one device with its settings an item.</summary>
        public static List<string> GetSpecialTractionList(this string value)
        {
            // Only the list is returned. Whatever Formatting writes into loc is dropped.
            string loc = "";
            return Formatting.GetSpecialTractionList(value, ref loc);
        }
    }
}
