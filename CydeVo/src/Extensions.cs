/*
 * Provides the program's shared helper methods, nearly all of them extension methods. They cover
 * typed reads from DataRow columns that tolerate DBNull, joining and splitting delimited strings,
 * building SQL text, and formatting phone numbers, zip codes, dates and money. They also do
 * arithmetic for timers and treatment-visit frequencies. The named column readers all go through
 * RInt, RString, RDateTime, RBool or RDec, each of which turns DBNull into a default value. Most
 * Add* joiners skip blank items, and a matching Remove* splitter breaks the string back into a
 * list. The CalcFreqVisits overloads for lists and records all feed into the int overload. The
 * class has no fields, but a few methods read the clock or culture, and the VisitRx overload of
 * GetTimeInSeconds writes back to its argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Globalization;
using CydeVo.Model;
using System.Reflection;
using System.Net.Mail;

namespace CydeVo
{
    /// <summary>
    /// Static class, so every member is called as an extension or through the class name. No
    /// instance or shared field exists.
    /// </summary>
    public static class Extensions
    {

        #region DataRow Extensions - R for read!


        /// <summary>
        /// Reading a DataRow by a column name it lacks throws ArgumentException, so callers test
        /// with this first when a result set may not have the column.
        /// </summary>
        public static bool CheckCol(this DataRow row, string col)
        {
            return row.Table.Columns.Contains(col);
        }

        public static bool CheckCol(this DataTable dt, string col)
        {
            return dt.Columns.Contains(col);
        }

        /// <summary>
        /// Unlike the R* readers below, this only reports DBNull and returns no value; a missing
        /// column still throws from the indexer.
        /// </summary>
        public static bool IsDbNull(this DataRow row, string col)
        {
            return DBNull.Value.Equals(row[col]);
        }

        public static bool RBool(this DataRow r, string col)
        {
            // DBNull reads as false. Other values go through Convert.ToBoolean, so numeric bit
            // values and "True"/"False" strings both convert, and any other string throws
            // FormatException.
            return r[col] == DBNull.Value ? false : Convert.ToBoolean(r[col]);
        }

        public static string RString(this DataRow r, string col)
        {
            // DBNull becomes "" rather than null, so callers can test Length or call string
            // methods on the result without a null check.
            return r[col] == DBNull.Value ? "" : Convert.ToString(r[col]);
        }

        public static int RInt(this DataRow r, string col)
        {
            // DBNull becomes 0, so a stored 0 and a missing value look the same; use RIntNull or
            // the default-value overload when the two must be told apart.
            return r[col] == DBNull.Value ? 0 : Convert.ToInt32(r[col]);
        }

        public static int RInt(this DataRow r, string col, int default_value)
        {
            // Same as RInt, but the caller picks the value for DBNull, for example -1 when 0 is a
            // valid key.
            return r[col] == DBNull.Value ? default_value : Convert.ToInt32(r[col]);
        }

        public static int? RIntNull(this DataRow r, string col)
        {
            // The cast to int? is needed so both branches of the conditional share one nullable
            // type; DBNull gives null.
            return r[col] == DBNull.Value ? null : (int?)Convert.ToInt32(r[col]);
        }

        public static decimal RDec(this DataRow row, string col)
        {
            // DBNull gives 0M; non-null values go through Convert.ToDecimal, which also accepts
            // numeric strings in the current culture.
            return row[col] == DBNull.Value ? 0M : Convert.ToDecimal(row[col]);
        }

        public static decimal RDec(this DataRow r, string col, decimal default_value)
        {
            return r[col] == DBNull.Value ? default_value : Convert.ToDecimal(r[col]);
        }

        public static decimal? RDecNull(this DataRow row, string col)
        {
            return row[col] == DBNull.Value ? null : (decimal?)Convert.ToDecimal(row[col]);
        }

        public static DateTime RDateTime(this DataRow row, string col)
        {
            // Convert.ToDateTime with a null string returns DateTime.MinValue, so DBNull reads as
            // that value and callers compare against it to detect "no date".
            return row[col] == DBNull.Value ? Convert.ToDateTime(null) : Convert.ToDateTime(row[col]);
        }

        public static DateTime? RDateTimeNull(this DataRow row, string col)
        {
            // Nullable variant: DBNull gives null instead of DateTime.MinValue.
            return row[col] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(row[col]);
        }

        #region Standard columns

        public static int RId(this DataRow row)
        {
            // The standard-column readers all pass a fixed column name to RInt, RString,
            // RDateTime, RBool or RDec. They take the same rules: a missing column throws, and
            // DBNull gives that reader's default.
            return row.RInt("ID");
        }

        public static int RUserID(this DataRow row)
        {
            return row.RInt("UserID");
        }

        public static int RPatientID(this DataRow row)
        {
            return row.RInt("PatientID");
        }

        public static int RPatientCaseID(this DataRow row)
        {
            return row.RInt("PatientCaseID");
        }

        public static int RPatientFinCatID(this DataRow row)
        {
            return row.RInt("PatientFinCatID");
        }

        public static int RPatientInsID(this DataRow row)
        {
            return row.RInt("PatientInsID");
        }

        public static int RVisitID(this DataRow row)
        {
            return row.RInt("VisitID");
        }

        public static int RPortalID(this DataRow row)
        {
            return row.RInt("PortalID");
        }

        public static int RTpID(this DataRow row)
        {
            return row.RInt("TpID");
        }

        public static int RChargeID(this DataRow row)
        {
            return row.RInt("ChargeID");
        }

        public static int RPmtID(this DataRow row)
        {
            return row.RInt("PmtID");
        }

        public static int RCheckID(this DataRow row)
        {
            return row.RInt("CheckID");
        }

        public static int RCarrierID(this DataRow row)
        {
            return row.RInt("CarrierID");
        }

        public static int RInvoiceID(this DataRow row)
        {
            return row.RInt("InvoiceID");
        }

        public static int RClmID(this DataRow row)
        {
            return row.RInt("ClmID");
        }

        public static int RBillTypeID(this DataRow row)
        {
            return row.RInt("BillTypeID");
        }

        public static int REntityID(this DataRow row)
        {
            return row.RInt("EntityID");
        }

        public static string RCode(this DataRow row)
        {
            // String column readers return "" for DBNull through RString.
            return row.RString("Code");
        }

        public static string RDescription(this DataRow row)
        {
            return row.RString("Description");
        }

        public static string RDisplay(this DataRow row)
        {
            return row.RString("Display");
        }

        public static string RValue(this DataRow row)
        {
            return row.RString("Value");
        }

        public static string RName(this DataRow row)
        {
            return row.RString("Name");
        }

        public static string RAcctNo(this DataRow row)
        {
            return row.RString("AcctNo");
        }

        public static string RFirstName(this DataRow row)
        {
            return row.RString("FirstName");
        }

        public static string RLastName(this DataRow row)
        {
            return row.RString("LastName");
        }

        public static string RNickname(this DataRow row)
        {
            return row.RString("Nickname");
        }

        public static string RPhone(this DataRow row)
        {
            return row.RString("Phone");
        }

        public static string RNotes(this DataRow row)
        {
            return row.RString("Notes");
        }
        public static string RAddress(this DataRow row)
        {
            return row.RString("Address");
        }


        public static string RAddress2(this DataRow row)
        {
            return row.RString("Address2");
        }


        public static string RCity(this DataRow row)
        {
            return row.RString("City");
        }


        public static string RState(this DataRow row)
        {
            return row.RString("State");
        }

        public static string RZip(this DataRow row)
        {
            return row.RString("Zip");
        }


        public static string REmail(this DataRow row)
        {
            return row.RString("Email");
        }

        public static string RRegion(this DataRow row)
        {
            return row.RString("Region");
        }

        public static int RCount(this DataRow row)
        {
            return row.RInt("Count");
        }

        public static int ROrdinal(this DataRow row)
        {
            return row.RInt("Ordinal");
        }

        public static int RRank(this DataRow row)
        {
            return row.RInt("Rank");
        }

        public static int RStatusID(this DataRow row)
        {
            return row.RInt("StatusID");
        }

        public static int RBillToID(this DataRow row)
        {
            return row.RInt("BillToID");
        }

        public static int RCaseTypeID(this DataRow row)
        {
            return row.RInt("CaseTypeID");
        }

        public static int RFinCatID(this DataRow row)
        {
            return row.RInt("FinCatID");
        }

        public static string RCaseType(this DataRow row)
        {
            return row.RString("CaseType");
        }

        public static string RFinCat(this DataRow row)
        {
            return row.RString("FinCat");
        }

        public static int RQuantity(this DataRow row)
        {
            return row.RInt("Quantity");
        }

        public static DateTime REntryDate(this DataRow row)
        {
            // Date column readers return DateTime.MinValue for DBNull through RDateTime.
            return row.RDateTime("EntryDate");
        }

        public static DateTime RVisitDate(this DataRow row)
        {
            return row.RDateTime("VisitDate");
        }

        public static DateTime RChargeDate(this DataRow row)
        {
            return row.RDateTime("ChargeDate");
        }

        public static DateTime RPaymentDate(this DataRow row)
        {
            return row.RDateTime("PaymentDate");
        }

        public static string RLocDocLabel(this DataRow row)
        {
            // Both columns are checked first, so this returns "" on result sets without them
            // instead of throwing. Example: Name "Main" and DoctorDesc "Smith" give "Main: Smith".
            if (row.CheckCol("Name") && row.CheckCol("DoctorDesc"))
                return string.Format("{0}: {1}", row.RName(), row.RString("DoctorDesc"));
            return "";
        }

        public static string RDiag(this DataRow row, int ordinal)
        {
            // The column name is built from the ordinal, so ordinal 3 reads column "Diag3"; an
            // ordinal with no matching column throws from the indexer.
            return row.RString(string.Format("Diag{0}", ordinal));
        }

        public static string RMod(this DataRow row, int ordinal)
        {
            // Ordinal 2 reads column "Mod2", with the same rules as RDiag.
            return row.RString(string.Format("Mod{0}", ordinal));
        }

        public static string RDiagPointer(this DataRow row)
        {
            return row.RString("DiagPointer");
        }

        public static string RCptCode(this DataRow row)
        {
            return row.RString("CPTCode");
        }

        public static bool RActive(this DataRow row)
        {
            // Bool readers go through RBool, so DBNull reads as false.
            return row.RBool("Active");
        }

        public static bool RHold(this DataRow row)
        {
            return row.RBool("Hold");
        }

        public static decimal RAmount(this DataRow row)
        {
            // Decimal readers go through RDec, so DBNull reads as 0M.
            return row.RDec("Amount");
        }

        public static decimal RTotal(this DataRow row)
        {
            return row.RDec("Total");
        }

        public static decimal RBalance(this DataRow row)
        {
            return row.RDec("Balance");
        }

        public static decimal RCredit(this DataRow row)
        {
            return row.RDec("Credit");
        }

        public static decimal ROpenCredit(this DataRow row)
        {
            return row.RDec("OpenCredit");
        }
        #endregion



        #endregion




        #region Database


        public static string LocDoc(this Database db)
        {
            // Puts the owner in parentheses after the location, for example "Main (Smith)". The
            // two Label variants below use a colon instead.
            return string.Format("{0} ({1})", db.Location, db.Owner);
        }

        public static string LocDocLabel(this Database db)
        {
            return string.Format("{0}: {1}", db.Location, db.Owner);
        }

        public static string LocDbLabel(this Database db)
        {
            // Same pattern as LocDocLabel, but shows the database name in place of the owner.
            return string.Format("{0}: {1}", db.Location, db.DbName);
        }


        #endregion



        #region General

        public static bool IsDbNull(object value)
        {
            // A plain static method rather than an extension, so it can test any value; only
            // DBNull.Value returns true, and a null reference returns false.
            return DBNull.Value.Equals(value);
        }

        ///<summary>Returns true if Object is DBNull or string.IsNullOrEmpty(objectValue.ToString())</summary>
        public static bool IsDbNullOrEmpty(object value)
        {
            // Null is checked before DBNull and before ToString, because calling ToString on null
            // would throw. Whitespace such as " " is not empty, so it returns false.
            if (value == null) return true;
            if (IsDbNull(value)) return true;
            return string.IsNullOrEmpty(value.ToString());
        }

        public static List<string> GetDescriptions(this List<IdAndDescription> list)
        {
            // Keeps list order and duplicates; a new list is returned and the input is not
            // changed.
            var return_value = new List<string>();
            foreach (var ele in list)
            {
                return_value.Add(ele.Description);
            }
            return return_value;
        }

        public static int GetId(this List<IdAndDescription> list, string desc)
        {
            // The first element whose Description matches wins, compared with IsEqual (current
            // culture, ignoring case). Returns 0 when nothing matches, so callers treat 0 as "not
            // found".
            foreach (var ele in list)
            {
                if (ele.Description.IsEqual(desc))
                    return ele.ID;
            }
            return 0;
        }



        #endregion



        #region String methods


        public static bool IsEqual(this string input, string value)
        {
            // Calls Equals on the input itself, so a null input throws NullReferenceException
            // while a null value simply gives false.
            return input.Equals(value, StringComparison.CurrentCultureIgnoreCase);
        }

        public static bool IsNullOrEmpty(this string value)
        {
            // Only null or a zero-length string counts; whitespace-only text returns false, unlike
            // the trimmed checks used by the joiners.
            if (value == null) return true;
            if (value.Length == 0) return true;
            return false;
        }

        public static string Replicate(this string input, int count)
        {
            // Example: "ab" with count 3 gives "ababab", and count 0 gives "". Enumerable.Repeat
            // throws on a negative count.
            return string.Concat(Enumerable.Repeat(input, count));
        }


        ///<summary> 
        ///<para>returns last N characters from right side of string</para>
        ///</summary>
        public static string Right(this string value, int length)
        {
            // Null and empty give "", and a length at least the string's own returns it whole.
            // Example: "12345" with length 2 gives "45".
            if (string.IsNullOrEmpty(value)) return "";
            if (value.Length > length)
                return value.Substring(value.Length - length);
            return value;
        }

        ///<summary> 
        ///<para>returns first N characters from Left side of string</para>
        ///</summary>
        public static string Left(this string value, int length)
        {
            // Same guards as Right. Example: "12345" with length 2 gives "12".
            if (string.IsNullOrEmpty(value)) return "";
            if (length < value.Length)
                return value.Substring(0, length);
            return value;
        }


        ///<summary>
        /// <para>FAILS ON '.'</para>
        /// <para>Manually checks each character for .IsDigit</para>
        /// <para>resulting in about 3ms of excess overhead</para>
        ///</summary>
        public static bool IsNumeric(this string value)
        {
            // A lone "." is rejected here because stripping it would leave an empty sequence, and
            // All returns true for an empty sequence.
            if (IsNullOrEmpty(value) || value == ".")
                return false;
            // Every '-' and '.' is removed wherever it sits, and only the remaining characters are
            // tested. So "-12.5" passes, and char.IsDigit also accepts non-ASCII Unicode digits.
            return value.Replace("-", "").Replace(".", "").All(char.IsDigit);
        }


        public static bool IsDate(this string input)
        {
            // Parses with the current culture, so the same text can pass on one machine and fail
            // on another with different date settings.
            return DateTime.TryParse(input, out _);
        }


        public static string Tx(this string sql, bool trim = true)
        {
            // Null becomes the empty SQL literal ''.
            if (sql == null)
                return "''";
            // Builds a single-quoted SQL string literal with each embedded quote doubled. The trim
            // runs after the replace, so " O'Neil " becomes 'O''Neil'.
            if (trim)
                return "'" + sql.Replace("'", "''").Trim() + "'";
            return "'" + sql.Replace("'", "''") + "'";
        }

        public static string Bit(this bool value)
        {
            // Produces "0" or "1" for SQL bit values.
            if (value == false)
                return "0";
            return "1";
        }

        public static string Quote(this string value)
        {
            // Null gives an empty pair of double quotes. For other values, a"b becomes "a""b".
            if (value == null)
                return "\"\"";
            // Every '"' inside the value is doubled.
            return string.Format("\"{0}\"", value.Replace("\"", "\"\""));
        }

        public static string StripStr(this string input)
        {
            // Keeps only the characters that char.IsDigit accepts. Example: "(555) 123-4567" gives
            // "5551234567". A null input throws.
            return new string(input.Where(c => char.IsDigit(c)).ToArray());
        }

        public static string FormatIntStr(this string input)
        {
            // Input with no digits is returned unchanged, so labels and blank text pass through
            // untouched.
            if (input.StripStr().Length == 0)
                return input;

            if (!input.StripStr().IsNumeric())
                return input;

            // The digits are formatted with the current culture's group separator and no decimals.
            // Example: "1234" gives "1,234" in en-US.
            return string.Format("{0:n0}", Convert.ToInt32(input.StripStr()));
        }

        public static string FormatDecStr(this string input)
        {
            // Same no-digit pass-through as FormatIntStr.
            if (input.StripStr().Length == 0)
                return input;

            if (!input.StripStr().IsNumeric())
                return input;

            // Digits and the decimal point are kept, so a source "12.50" shows as "12.50".
            var dec_str = new string(input.Where(c => char.IsDigit(c) || c == '.').ToArray());
            // "{0:n}" always shows two decimals, so "1234.5" gives "1,234.50" in en-US.
            if (decimal.TryParse(dec_str, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var dec_value))
                return string.Format("{0:n}", dec_value);
            // This runs when the digit-and-point text will not parse, for example "1.2.3". Its
            // digits "123" are then formatted as the integer 123, giving "123.00".
            return string.Format("{0:n}", Convert.ToInt32(input.StripStr()));
        }

        public static bool HasValue(this List<string> input)
        {
            // True when at least one element holds something other than whitespace; an empty list
            // gives false.
            return input.Where(x => x.Trim().Length > 0).Any();
        }

        public static string AddCommas(this List<string> list, bool includeSpace = false, int startAt = 0)
        {
            // Blank and null items are skipped and kept items are not trimmed. startAt skips the
            // leading positions. Example: ["a","","b"] gives "a,b", or "a, b" with includeSpace.
            var return_blob = "";
            for (var i = startAt; i <= list.Count - 1; i++)
            {
                if (list[i] != null && list[i].Trim().Length > 0)
                {
                    // A separator is only added once something has been written, so a blank first
                    // item never causes a leading comma.
                    return_blob = return_blob + (return_blob.Length > 0 ? includeSpace ? ", " : "," : "") + list[i];
                }
            }

            return return_blob;
        }

        /// <summary>
        /// Example with unit "deg": Code "Knee" and Value "5" give "Knee (5 deg)". Value "5 DEG"
        /// gives "Knee (5 DEG)". A Code-only entry gives "Knee" and never gets the unit.
        /// </summary>
        public static string AddCommas(this List<CodeAndValue> list, string unit = "")
        {
            var return_blob = "";
            foreach (var cav in list)
            {

                // An entry with both Code and Value gives "Code (Value unit)". Unit is skipped
                // when Value already ends with it, ignoring case. A Value-only entry gets the same
                // separator as the others.
                if (cav.Code.Trim().Length > 0 && cav.Value.Trim().Length > 0)
                    return_blob = return_blob + (return_blob.Length > 0 ? ", " : "") + cav.Code + " (" + cav.Value + ((unit.Length > 0 && !cav.Value.ToLower().EndsWith(unit.ToLower())) ? " " + unit : "") + ")";
                else if (cav.Code.Trim().Length > 0)
                    return_blob = return_blob + (return_blob.Length > 0 ? ", " : "") + cav.Code;
                else if (cav.Value.Trim().Length > 0)
                    return_blob = return_blob + (return_blob.Length > 0 ? ", " : "") + cav.Value + ((unit.Length > 0 && !cav.Value.ToLower().EndsWith(unit.ToLower())) ? " " + unit : "");
            }
            return return_blob;
        }

        public static string AddDoubleSpace(this List<string> list)
        {
            // Joins non-blank items with two spaces; items are kept as they are, not trimmed.
            var return_blob = "";
            foreach (var ele in list)
            {
                if (ele != null && ele.Trim().Length > 0)
                {
                    return_blob = return_blob + (return_blob.Length > 0 ? "  " : "") + ele;
                }
            }

            return return_blob;
        }

        public static string AddSlash(this List<string> list)
        {
            // Joins non-blank items with "/" and no spaces.
            var return_blob = "";
            foreach (var ele in list)
            {
                if (ele != null && ele.Trim().Length > 0)
                {
                    return_blob = return_blob + (return_blob.Length > 0 ? "/" : "") + ele;
                }
            }

            return return_blob;
        }

        public static string AddCommasWithAnd(this List<string> list)
        {
            string return_blob = "";
            for (int i = 0; i <= list.Count - 1; i++)
            {
                if (list[i] != null && list[i].Trim().Length > 0)
                {
                    // " and " goes in front of an item only when that item sits at the list's last
                    // index; the last kept item does not decide it. ["a","b","c"] gives "a, b and
                    // c", but ["a","b",""] gives "a, b". Items are trimmed.
                    return_blob = return_blob + (return_blob.Length > 0 ? (i == list.Count - 1) ? " and " : ", " : "") + list[i].Trim();
                }
            }
            return return_blob;
        }

        //more confusing operation
        public static string AddCommasWithAnd(this string input)
        {
            // First splits on commas and on " and ", then rejoins. Example: "a,b, c" or "a and b
            // and c" both give "a, b and c".
            return input.RemoveCommas().AddCommasWithAnd();
        }

        public static string CommaStrToAndStr(this string input)
        {
            // Does the same split and rejoin as the string overload of AddCommasWithAnd.
            return input.RemoveCommas().AddCommasWithAnd();
        }

        public static string AddCommas(this List<int> list, bool includeSpace = false)
        {
            var return_blob = "";
            foreach (var ele in list)
            {
                // Every number is written, including zeros and duplicates. Example: [1,2] gives
                // "1,2", or "1, 2" with includeSpace.
                return_blob = return_blob + (return_blob.Length > 0 ? includeSpace ? ", " : "," : "") + ele.ToString();
            }
            return return_blob;
        }

        public static string AddPipes(this List<string> list)
        {
            // Skips blank items, while RemovePipes keeps blanks. So ["a","","b"] joins to "a|b"
            // and splits back to only two items.
            var return_blob = "";
            foreach (var ele in list)
            {
                if (ele != null && ele.Trim().Length > 0)
                {
                    return_blob = return_blob + (return_blob.Length > 0 ? "|" : "") + ele;
                }
            }

            return return_blob;
        }



        public static string AddCommasForSql(this List<string> list)
        {
            var return_blob = "";
            foreach (var ele in list)
            {
                if (ele != null && ele.Trim().Length > 0)
                {
                    // Each kept item goes through Tx, so it is trimmed, single-quoted and has its
                    // quotes doubled. Example: ["O'Neil","x"] gives 'O''Neil', 'x'.
                    return_blob = return_blob + (return_blob.Length > 0 ? ", " : "") + ele.Tx();
                }
            }
            return return_blob;
        }

        /// <summary>
        /// A call with only the list picks this overload, because C# prefers a candidate that needs
        /// no omitted optional parameters. The output matches the other int overload with
        /// includeSpace false.
        /// </summary>
        public static string AddCommas(this List<int> list)
        {
            var return_blob = "";
            foreach (var ele in list)
            {
                return_blob = return_blob + (return_blob.Length > 0 ? "," : "") + ele.ToString();
            }
            return return_blob;
        }

        /// <summary>
        /// Splits on commas, then on the exact text " and " with spaces around it, so "a,b and c"
        /// gives three items; raw splits on commas only. Unique comparison is case-sensitive, unlike
        /// RemoveTilde. A null input throws on Length.
        /// </summary>
        public static List<string> RemoveCommas(this string input, bool unique = false, bool raw = false)
        {
            // Only an empty string is handled here; a null input throws on Length.
            var return_list = new List<string>();
            if (input.Length > 0)
            {
                var main_split = input.Split(',');
                foreach (var ele in main_split)
                {
                    if (ele.Trim().Length > 0)
                    {
                        // The " and " split is case-sensitive and needs a space on each side. So
                        // "a AND b" and "sand box" both stay whole.
                        var sub_split = raw ? new[] { ele } : ele.Split(new string[] { " and " }, StringSplitOptions.None);
                        foreach (var ele2 in sub_split)
                        {
                            if (ele2.Trim().Length > 0)
                            {
                                // The duplicate check compares against the trimmed values already
                                // collected, so the first of any repeats is kept in its original
                                // position.
                                if (!unique || (unique && !return_list.Contains(ele2.Trim())))
                                    return_list.Add(ele2.Trim());
                            }
                        }
                    }

                }
            }

            return return_list;
        }

        public static List<int> ToInt(this List<string> input)
        {
            var return_list = new List<int>();
            foreach (var ele in input)
            {
                // Items are dropped silently when they fail either check. "12.5" passes IsNumeric
                // but fails int.TryParse, and " 7" fails IsNumeric because of the space.
                if (ele.IsNumeric() && int.TryParse(ele, out var ele_int))
                    return_list.Add(ele_int);
            }
            return return_list;
        }

        /// <summary>
        /// Puts comma and spaces back where they're needed
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string Recomma(this string input)
        {
            // Example: "a,b ,c" gives "a, b, c". Because RemoveCommas also splits on " and ", "a
            // and b" becomes "a, b".
            return input.RemoveCommas().AddCommas(true);
        }

        public static string AddSemiColon(this List<string> list, bool includeSpace = true)
        {
            var return_blob = "";
            for (int i = 0; i <= list.Count - 1; i++)
            {
                if (list[i] != null && list[i].Trim().Length > 0)
                {
                    // Items are trimmed. With the default includeSpace the separator is "; ", so
                    // ["a"," b"] gives "a; b".
                    return_blob = return_blob + (return_blob.Length > 0 ? ";" + (includeSpace ? " " : "") : "") + list[i].Trim();
                }
            }

            return return_blob;
        }

        public static List<string> RemoveSemiColon(this string input)
        {
            var return_list = new List<string>();
            // Null and empty input both give an empty list, unlike RemoveCommas and RemovePipes.
            if (!input.IsNullOrEmpty())
            {
                // Trailing semicolons are trimmed before the split. Example: "a; b;" gives
                // ["a","b"].
                var main_split = input.TrimEnd(';').Split(';');
                foreach (var ele in main_split)
                {
                    if (ele.Trim().Length > 0)
                    {

                        return_list.Add(ele.Trim());

                    }

                }
            }

            return return_list;
        }

        public static string AddTilde(this List<string> list)
        {
            var return_blob = "";
            foreach (var ele in list)
            {
                if (ele != null && ele.Trim().Length > 0)
                {
                    // The separator is "~ " with a space. RemoveTilde trims each piece, so it
                    // recovers the trimmed items.
                    return_blob = return_blob + (return_blob.Length > 0 ? "~ " : "") + ele.Trim();
                }
            }

            return return_blob;
        }

        /// <summary>Raw gives the pieces as they stand, untrimmed and blanks kept.</summary>
        public static List<string> RemoveTilde(this string input, bool unique = false, bool raw = false)
        {
            // The raw branch runs before the Length check, so an empty input gives one empty
            // string instead of an empty list.
            if (raw) return input.Split('~').ToList();
            var return_list = new List<string>();
            if (input.Length > 0)
            {
                var main_split = input.Split('~');
                foreach (var ele in main_split)
                {
                    if (ele.Trim().Length > 0)
                    {
                        // The unique test compares lowercased values, so "Knee" and "knee" keep
                        // only the first as written.
                        if (unique)
                        {
                            var add_value = true;
                            foreach (var ele2 in return_list)
                            {
                                if (ele2.ToLower() == ele.Trim().ToLower())
                                {
                                    add_value = false;
                                    break;
                                }
                            }
                            if (add_value)
                                return_list.Add(ele.Trim());
                        }
                        else
                        {
                            return_list.Add(ele.Trim());
                        }
                    }
                }
            }

            return return_list;
        }

        public static List<string> RemovePipes(this string input)
        {
            var return_list = new List<string>();
            if (input.Length > 0)
            {
                // Blank pieces are kept, trimmed, so positions line up. "a||b" gives ["a","","b"],
                // "" gives an empty list, and "|" gives two empty strings.
                var main_split = input.Split('|');
                foreach (var ele in main_split)
                {
                    return_list.Add(ele.Trim());
                }
            }

            return return_list;
        }

        public static List<string> RemoveUnderscore(this string input)
        {
            var return_list = new List<string>();
            if (input.Length > 0)
            {
                // Same positional rules as RemovePipes, with '_' as the separator.
                var main_split = input.Split('_');
                foreach (var ele in main_split)
                {
                    return_list.Add(ele.Trim());
                }
            }

            return return_list;
        }

        public static List<string> RemoveLineFeed(this string input, bool includeEmptyString = false)
        {
            var return_splits = new List<string>();
            // Empty input returns an empty list; a null input throws on Length.
            if (input.Length == 0)
                return return_splits;
            // Every '\n' is removed before splitting on '\r'. So CRLF and bare CR both end a line,
            // and only '\r' acts as a separator.
            input = input.Replace("\n", "");
            var main_splits = input.Split('\r');
            foreach (var ele in main_splits)
            {
                // With includeEmptyString, blank lines stay as "" entries, so line positions are
                // kept.
                if (includeEmptyString)
                    return_splits.Add(ele.Trim());
                else if (ele.Trim().Length > 0)
                    return_splits.Add(ele.Trim());
            }

            return return_splits;
        }

        public static int Spaces(this string input)
        {
            // Counts space characters only: "a  b" gives 2 and "ab" gives 0.
            return input.Split(' ').Count() - 1;
        }

        public static string AddSpaces(this List<string> list)
        {
            var return_blob = "";
            foreach (var ele in list)
            {
                // Blank items are not filtered, so ["a","","b"] gives "a  b" with two spaces.
                return_blob = return_blob + (return_blob.Length > 0 ? " " : "") + ele.ToString();
            }
            return return_blob;
        }

        public static List<string> RemoveSpaces(this string input)
        {
            var return_list = new List<string>();
            if (input.Length > 0)
            {
                // Splits on single spaces and drops the empty pieces that runs of spaces leave. "a
                // b" gives ["a","b"]; tabs are not separators.
                var main_split = input.Split(' ');
                foreach (var ele in main_split)
                {
                    if (ele.Trim().Length > 0)
                    {
                        return_list.Add(ele.Trim());
                    }
                }
            }

            return return_list;
        }

        public static string NoSpaces(this string input)
        {
            // Removes only the space character; tabs and line breaks remain.
            return input.Replace(" ", "");
        }


        public static string AddAnd(this List<string> input)
        {
            var return_blob = "";
            foreach (var ele in input)
            {
                // Skips only zero-length items; whitespace-only items are still joined with " AND
                // ".
                if (ele.Length > 0)
                    return_blob = return_blob + (return_blob.Length > 0 ? " AND " : "") + ele;
            }
            return return_blob;
        }

        public static bool CheckValue(this List<string> input, string value)
        {
            // Case is ignored by lowercasing both sides; true when at least one element matches.
            return input.Where(x => x.ToLower() == value.ToLower()).Any();
        }

        public static string GetDataValue(this string input)
        {
            // Returns the text between the first and second '='. Example: "a=b=c" gives "b", and
            // "a=" gives "".
            if (input.Contains("="))
                return input.Split('=')[1];
            return input;
        }

        //combine a string of letters with no caps in the middle
        public static string UncamelCase(this string input)
        {
            // Empty input gives "". Otherwise the first character is upper-cased and all the rest
            // lower-cased, so "hELLO wORLD" gives "Hello world".
            if (input.Length == 0)
                return "";
            return input.Substring(0, 1).ToUpper() + input.Substring(1).ToLower();
        }


        public static string GetWhereSql(this List<string> input)
        {
            var return_blob = "";
            foreach (var ele in input)
            {
                // Items are not filtered, so an empty string in the list still adds an " AND ".
                return_blob = return_blob + (return_blob.Length > 0 ? " AND " : "") + ele;
            }
            // Example: ["a=1","b=2"] gives "WHERE a=1 AND b=2 ". The trailing space keeps appended
            // clauses apart, and an empty list gives "".
            if (return_blob.Length > 0)
                return "WHERE " + return_blob + " ";
            return "";
        }

        public static string FormatPhone(this string input, bool includeParen = true)
        {
            // All non-digits are removed first, so any punctuation in the input is ignored.
            input = input.StripStr();
            if (input.Length > 10)
            {
                // More than ten digits keeps only the last ten. Example: "15551234567" gives
                // "(555)123-4567", with no space after the parenthesis.
                if (includeParen)
                    return string.Format("({0}){1}-{2}", input.Right(10).Substring(0, 3), input.Right(10).Substring(3, 3), input.Right(10).Substring(6));
                return string.Format("{0}-{1}-{2}", input.Right(10).Substring(0, 3), input.Right(10).Substring(3, 3), input.Right(10).Substring(6));
            }
            else if (input.Length == 10)
            {
                if (includeParen)
                    return string.Format("({0}){1}-{2}", input.Substring(0, 3), input.Substring(3, 3), input.Substring(6));
                return string.Format("{0}-{1}-{2}", input.Substring(0, 3), input.Substring(3, 3), input.Substring(6));
            }
            else if (input.Length == 7)
            {
                // Seven digits give "123-4567". Any other length returns the bare digits, not the
                // original text.
                return string.Format("{0}-{1}", input.Substring(0, 3), input.Substring(3));
            }
            return input;
        }

        public static bool CheckPhone(this string input)
        {
            // Exactly ten digits are required, so an 11-digit number that FormatPhone would accept
            // still fails here.
            return input.StripStr().Length == 10;
        }


        public static string FormatZip(this string input)
        {
            input = input.StripStr();
            // Example: "123456789" gives "12345-6789", and six digits give "12345-6". Five or
            // fewer digits are returned as digits only.
            if (input.Length > 5)
                return string.Format("{0}-{1}", input.Substring(0, 5), input.Substring(5));
            return input;
        }


        public static string GetAlphaFromIndex(this int index)
        {
            //65 is ascii for 'A'
            return Convert.ToChar(65 + (index - 1)).ToString();
        }

        public static string FilterNonFileSysChars(this string input)
        {
            //not perfect but will get by to start
            //https://stackoverflow.com/questions/62771/how-do-i-check-if-a-given-string-is-a-legal-valid-file-name-under-windows
            return input.Replace("\\", " ").Replace(" / ", " ").Replace("/", "-").Replace(":", "").Replace("*", "").Replace(" ? ", "").Replace("\"", "").Replace("<", "").Replace(">", "").Replace("|", "");
        }

        public static string Capitalize(this string input)
        {
            // Works like UncamelCase but has no empty-string guard, so the input must have at
            // least one character.
            return input.Substring(0, 1).ToUpper() + input.Substring(1).ToLower();
        }

        public static string Pluralize(this object value, string label)
        {
            // "1" and "one" keep the label singular; anything else, including 0, adds "s".
            // Example: 2 with "time" gives "2 times".
            return value.ToString() + " " + label + (value.ToString() == "1" || value.ToString() == "one" ? "" : "s");
        }

        public static string Pluralize(this string value, int count)
        {
            // Only adds "s", so count 1 keeps "visit" and 3 gives "visits".
            return value + (count == 1 ? "" : "s");
        }

        public static List<string> AddToList(this List<string> input, List<string> list)
        {
            // Builds a new list, so neither argument is changed. The input's own items are copied
            // as they are, duplicates included.
            var new_list = new List<string>();
            new_list.AddRange(input);
            foreach (var ele in list)
            {
                // The test runs against the growing result, so repeats inside list are also
                // dropped; it is case-sensitive.
                if (!new_list.Contains(ele))
                {
                    new_list.Add(ele);
                }
            }
            return new_list;
        }

        public static string AorAn(this string input)
        {
            // Looks at the first letter only and returns a capitalized article. "apple" gives "An"
            // and "pear" gives "A". Empty input throws from Substring.
            return "aeiou".Contains(input.ToLower().Substring(0, 1)) ? "An" : "A";
        }

        #region SchedAppt

        public static string GetSubjectWithNN(this SchedAppt a)
        {
            // Builds "VisitCode: Last, First", adding " (Nick)" when a nickname exists.
            return a.VisitCode + ": " + (a.NickName.Length > 0 ? a.LastName + ", " + a.FirstName + " (" + a.NickName + ")" : a.LastName + ", " + a.FirstName);
        }

        #endregion

        #region Appt
        public static string GetSubjectWithNN(this Appointment a, Patient p)
        {
            // Same subject format, with the names taken from the Patient and the code from the
            // Appointment.
            return a.VisitCode + ": " + (p.NickName.Length > 0 ? p.LastName + ", " + p.FirstName + " (" + p.NickName + ")" : p.LastName + ", " + p.FirstName);
        }

        #endregion

        #endregion


        #region Number methods


        public static decimal CDec(this object input)
        {
            // Convert.ToDecimal turns a null reference into 0 and throws InvalidCastException for
            // DBNull.
            return Convert.ToDecimal(input);
        }

        public static double CDbl(this object input)
        {
            return Convert.ToDouble(input);
        }

        public static string TranMoney(this decimal input)
        {

            // Written with the invariant culture's '.' whatever the user's culture. Two zero decimals
            // are dropped and others are cut to two digits without rounding. Example: 12.00 gives
            // "12" and 12.5 gives "12.5".
            var bleep = input.ToString(CultureInfo.InvariantCulture).Split('.');
            // A whole value has no '.', so the integer text is returned as is.
            if (bleep.Length == 1)
                return bleep[0];
            // More examples: 12.05 gives "12.05", and 12.001 gives "12" because its first two
            // decimals are "00".
            return bleep[0] + (bleep[1].Left(2) == "00" ? "" : "." + bleep[1].Left(2));
        }

        public static int TranMoneyInt(this decimal input)
        {
            // The "0.00" format rounds to two decimals first. The digits are then joined as cents:
            // 12.5 gives "12.50" and then 1250, and 0.07 gives 7.
            var bleep = (input.ToString("0.00")).Split('.');
            if (bleep.Length == 1)
                return Convert.ToInt32(bleep[0] + "00");
            return Convert.ToInt32(bleep[0] + bleep[1]);
        }

        #endregion


        #region Date methods


        public static string DateTimeStr(this DateTime value)
        {
            // Both parts use the current culture's short date and long time patterns.
            return string.Format("{0} {1}", value.ToShortDateString(), value.ToLongTimeString());
        }


        ///<summary>yyyymmdd</summary>
        public static string FileDate(this DateTime value)
        {
            // Month and day are zero-padded through Right, so month 3 and day 7 add "0307"; the
            // year is written as is.
            return string.Format("{0}{1}{2}", value.Year.ToString(), Right("00" + value.Month.ToString(), 2), Right("00" + value.Day.ToString(), 2));
        }

        public static string NiceFileDate(this DateTime value)
        {
            // Same padding as FileDate, with dashes between the parts.
            return string.Format("{0}-{1}-{2}", value.Year.ToString(), Right("00" + value.Month.ToString(), 2), Right("00" + value.Day.ToString(), 2));
        }


        ///<summary>hhmmss</summary>
        public static string FileTime(this DateTime value)
        {
            // 24-hour, zero-padded: 9:05:03 gives "090503".
            return string.Format("{0}{1}{2}", Right("00" + value.Hour.ToString(), 2), Right("00" + value.Minute.ToString(), 2), Right("00" + value.Second.ToString(), 2));
        }


        public static DateTime Tcd(this DateTime aDate, DateTime aTime)
        {
            // Only the first argument's date survives, and aTime's hour, minute and second are
            // added to it; aTime's milliseconds are dropped.
            var newDateTime = aDate.Date;
            newDateTime = newDateTime.AddHours(aTime.Hour);
            newDateTime = newDateTime.AddMinutes(aTime.Minute);
            return newDateTime.AddSeconds(aTime.Second);
        }


        public static DateTime Tcd(this DateTime aDate, string aTime)
        {

            // Text that does not parse returns aDate unchanged, keeping its own time instead of
            // midnight.
            if (!IsDate(aTime))
                return aDate;

            // Parsed again with the same current-culture rules that IsDate just checked, so the
            // conversion does not throw.
            var aT = Convert.ToDateTime(aTime);

            var newDateTime = aDate.Date;
            newDateTime = newDateTime.AddHours(aT.Hour);
            newDateTime = newDateTime.AddMinutes(aT.Minute);
            return newDateTime.AddSeconds(aT.Second);
        }

        public static string MonthAndDay(this DateTime aDate)
        {
            // No padding: month 3 and day 7 give "3/7".
            return aDate.Month.ToString() + "/" + aDate.Day.ToString();
        }

        public static DateTime NearestFiveMinutes(this DateTime dat)
        {
            var dayOnly = dat.Date;
            var timeOnly = dat.TimeOfDay;
            // Adding 2.5 minutes and then flooring to a multiple of 5 rounds half up: 10:02:29
            // gives 10:00, and 10:02:30 gives 10:05. Seconds are dropped, and 23:58 rolls to the
            // next day's midnight.
            timeOnly = TimeSpan.FromMinutes(Math.Floor((timeOnly.TotalMinutes + 2.5) / 5) * 5);
            return dayOnly.Add(timeOnly);
        }

        public static string NiceDate(this DateTime aDate)
        {
            // Always month/day/year without padding, whatever the current culture.
            return aDate.Month.ToString() + "/" + aDate.Day.ToString() + "/" + aDate.Year.ToString();
        }

        public static string NiceDate(this DateTime? aDate)
        {
            if (aDate.HasValue)
                return aDate.Value.Month.ToString() + "/" + aDate.Value.Day.ToString() + "/" + aDate.Value.Year.ToString();
            return "";
        }

        public static string NiceTime(this DateTime aDate)
        {
            // Uses the culture's short time. An en-US "3:05 PM" becomes "3:05pm"; 24-hour cultures
            // have no AM/PM text to replace.
            return aDate.ToShortTimeString().Replace(" AM", "am").Replace(" PM", "pm");
        }

        public static string TimeStr(this DateTime aDate)
        {
            // 24-hour with zero padding: 9:05 gives "09:05".
            return ("00" + aDate.Hour.ToString()).Right(2) + ":" + ("00" + aDate.Minute.ToString()).Right(2);
        }

        public static string NiceTime(this DateTime? aDate)
        {
            if (!aDate.HasValue)
                return "";
            return aDate.Value.ToShortTimeString().Replace(" AM", "am").Replace(" PM", "pm");
        }

        public static string NiceDateTime(this DateTime aDate)
        {
            // Combines NiceDate and NiceTime, so the date part ignores culture and the time part
            // follows it.
            return string.Format("{0} {1}",
                aDate.NiceDate(),
                aDate.NiceTime());
        }

        public static string ShortNiceDateTime(this DateTime aDate)
        {
            // Month and day without padding or year, followed by NiceTime.
            return string.Format("{0}/{1} {2}",
                aDate.Month,
                aDate.Day,
                aDate.NiceTime());
        }

        public static string ShortDate(this DateTime aDate)
        {
            return string.Format("{0}/{1}", aDate.Month, aDate.Day);
        }

        public static string NiceLongDateTime(this DateTime aDate)
        {
            // The long date follows the current culture.
            return string.Format("{0} {1}",
                aDate.ToLongDateString(),
                aDate.NiceTime());
        }

        public static string NiceApptDateTime(this DateTime aDate)
        {
            return string.Format("{0} at {1}",
                aDate.ToLongDateString(),
                aDate.NiceTime());
        }

        public static string TimeStampString(this DateTime aDate)
        {
            // Same text as DateTimeStr.
            return aDate.ToShortDateString() + " " + aDate.ToLongTimeString();
        }

        public static int ToUnixDate(this DateTime input)
        {
            // DateTimeOffset treats Local and Unspecified values as local time and Utc values as
            // UTC. So the same clock time can give different seconds depending on Kind.
            return (int)(new DateTimeOffset(input)).ToUnixTimeSeconds();
        }

        public static int ToUnixDate(this string input)
        {
            // The string is parsed with current-culture rules and then converted like the DateTime
            // overload.
            return (int)(new DateTimeOffset(Convert.ToDateTime(input))).ToUnixTimeSeconds();
        }


        public static DateTime FromUnixDate(this int input)
        {
            // Adds the seconds to the epoch with Kind Unspecified and applies no local offset. For
            // local values it is therefore not the inverse of ToUnixDate.
            return new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(input);
        }

        public static string ToRoundTripDateTime(this DateTime dat)
        {
            // Writes seconds precision with no fractional part, and the zzz specifier adds the
            // offset.
            return dat.ToString("yyyy-MM-ddTHH:mm:sszzz");
        }

        public static decimal ToMoney(this int input)
        {
            // The int is read as cents: 7 gives .07, 42 gives .42, and 1234 gives 12.34.
            if (input.ToString().Length == 1)
                return Convert.ToDecimal(".0" + input.ToString());

            if (input.ToString().Length == 2)
                return Convert.ToDecimal("." + input.ToString());

            return Convert.ToDecimal(input.ToString().Substring(0, input.ToString().Length - 2) + "." + input.ToString().Right(2));
        }

        public static decimal ToMoney(this string input)
        {
            // Empty and "0" short-circuit to 0M.
            if (input.Length == 0)
                return 0M;

            if (input == "0")
                return 0M;

            // Text with a decimal point is parsed directly in the current culture, so "12.5" gives
            // 12.5 rather than cents.
            if (input.Contains('.'))
                return Convert.ToDecimal(input);

            // A string with no '.' is taken as cents, like the int overload. Example: "1234" gives
            // 12.34 and "7" gives .07.
            if (input.Length == 1)
                return Convert.ToDecimal(".0" + input);

            if (input.ToString().Length == 2)
                return Convert.ToDecimal("." + input);

            return Convert.ToDecimal(input.Substring(0, input.Length - 2) + "." + input.Right(2));
        }


        public static DateTime Round(this DateTime aTime)
        {
            var return_date = aTime;
            // Truncates to the minute rather than rounding: 10:04:59 gives 10:04.
            return_date = return_date.AddMilliseconds(-return_date.Millisecond);
            return_date = return_date.AddSeconds(-return_date.Second);
            return return_date;
        }

        ///<summary>Round down to timespan (TimeSpan.FromMinutes(5))</summary>
        public static DateTime RoundDown(this DateTime dt, TimeSpan d)
        {
            // The remainder of ticks divided by the span is subtracted, and Kind is kept. With
            // five minutes, 10:07:30 gives 10:05. A zero span throws DivideByZeroException.
            var delta = dt.Ticks % d.Ticks;
            return new DateTime(dt.Ticks - delta, dt.Kind);
        }

        public static DateTime RoundDownFive(this DateTime aTime)
        {
            // Always rounds down, unlike NearestFiveMinutes: 10:04 gives 10:00 here but 10:05
            // there.
            return aTime.RoundDown(TimeSpan.FromMinutes(5));
        }



        public static DateTime NearestFiveMinutes(this DateTime? dat)
        {
            // A null input uses the current local time, so the result depends on the clock.
            if (!dat.HasValue)
                dat = DateTime.Now;

            var dayOnly = dat.Value.Date;
            var timeOnly = dat.Value.TimeOfDay;
            timeOnly = TimeSpan.FromMinutes(Math.Floor((timeOnly.TotalMinutes + 2.5) / 5) * 5);
            return dayOnly.Add(timeOnly);
        }

        public static DateTime FromSaTime(this int block)
        {
            // The block is minutes past midnight: 570 becomes "9:30" and parses to that time on
            // today's date. Blocks of 1440 or more give an hour past 23 and throw FormatException.
            return Convert.ToDateTime(((block / 60)).ToString() + ":" + (block % 60).ToString());
        }

        public static int ToSaTime(this DateTime aDate)
        {
            // Inverse of FromSaTime, with seconds dropped: 9:30 gives 570.
            return aDate.Hour * 60 + aDate.Minute;
        }

        public static int ToSaTime(this string aDate)
        {
            // Unparseable text gives 0, which is the same as midnight.
            if (!aDate.IsDate())
                return 0;
            return Convert.ToDateTime(aDate).Hour * 60 + Convert.ToDateTime(aDate).Minute;
        }

        public static string GetHour(this DateTime aTime)
        {
            // Example: 13 gives "1pm", 12 gives "12pm", 0 gives "12am" and 9 gives "9am".
            if (aTime.Hour > 12)
                return (aTime.Hour - 12).ToString() + "pm";
            if (aTime.Hour == 12)
                return "12pm";
            if (aTime.Hour == 0)
                return "12am";
            return aTime.Hour.ToString() + "am";
        }


        public static DateTime GetFirstDayOfMonth(this DateTime aDate)
        {
            return new DateTime(aDate.Year, aDate.Month, 1).Date;
        }

        public static DateTime GetLastDayOfMonth(this DateTime aDate)
        {
            // Going to the first of the month, adding a month and stepping back one day handles
            // every month length, including February in leap years.
            DateTime return_date = aDate.GetFirstDayOfMonth();
            return_date = return_date.AddMonths(1);
            return_date = return_date.AddDays(-1);
            return return_date.Date;
        }

        public static DateTime GetFirstDayOfYear(this DateTime aDate)
        {
            return new DateTime(aDate.Year, 1, 1).Date;
        }

        public static DateTime GetLastDayOfYear(this DateTime aDate)
        {
            return new DateTime(aDate.Year, 12, 31).Date;
        }

        public static DateTime GetFirstDayOfWeek(this DateTime aDate)
        {
            // DayOfWeek.Sunday is 0, so weeks start on Sunday; a Wednesday (3) steps back three
            // days. The time is dropped.
            return aDate.AddDays(-(int)aDate.DayOfWeek).Date;
        }

        public static DateTime GetLastDayOfWeek(this DateTime aDate)
        {
            // Steps forward to Saturday, which is 6 minus the DayOfWeek value, and drops the time.
            return aDate.AddDays(6 - (int)aDate.DayOfWeek).Date;
        }

        public static string Dow(this DateTime aDate)
        {
            // The enum name is English whatever the current culture.
            return aDate.DayOfWeek.ToString();
        }

        ///<summary>
        ///Returns blank string if both DateFrom and DateTo are null
        ///</summary>
        public static string DateRangeSql(this string col, DateTime? DateFrom, DateTime? DateTo)
        {
            var return_str = "";
            if (DateFrom.HasValue)
                return_str += string.Format("{0} >= {1}", col, DateFrom.Value.ToShortDateString().Tx());

            if (DateTo.HasValue)
                return_str = return_str + (return_str.Length > 0 ? " AND " : "") + string.Format("{0} <= {1}", col, DateTo.Value.ToShortDateString().Tx());
            return return_str;
        }

        public static string GregorianDate(this DateTime dat)
        {
            // Zero-pads month and day: month 3 and day 7 give "03/07/" followed by the year.
            return string.Format("{0}/{1}{2}", ("0" + dat.Month).Right(2), ("0" + dat.Day).Right(2), $"/{dat.Year}");
        }

        public static string IsoDate(this DateTime? aDate)
        {
            // A null date gives "".
            if (!aDate.HasValue)
                return "";
            return aDate.Value.IsoDate();
        }

        public static string IsoDate(this DateTime aDate)
        {
            // Writes year-month-day with the month and day padded to two digits.
            return aDate.Year.ToString() + "-" + aDate.Month.ToString().PadLeft(2, '0') + "-" + aDate.Day.ToString().PadLeft(2, '0');
        }

        public static string QueryDate(this DateTime dat)
        {
            // Gives the same text as IsoDate, padded with Right instead of PadLeft.
            return "" + dat.Year + "-" + ("0" + dat.Month.ToString()).Right(2) + "-" + ("0" + dat.Day.ToString()).Right(2);
        }



        public static DateTime? DateFromExpDate(this string ExpDate)
        {
            // Empty text gives null; a null input throws on Length.
            if (ExpDate.Length == 0)
                return null;

            //ExpDate is just a convieneient way of storing the insurance expiration as the last day of the month, so we can translate it to the last day of the month
            if (ExpDate.Contains("/"))
            {
                // Only the two-part "MM/YY" form is handled. It is rebuilt as "MM/1/YY" and parsed
                // with current-culture rules, then moved to the month's last day.
                var s = ExpDate.Split('/');
                if (s.Length == 2)
                    return Convert.ToDateTime(string.Format("{0}/1/{1}", s[0], s[1])).LastDayOfMonth();
            }
            else if (ExpDate.Length == 4)
            {
                // Four characters without a slash are read as MMYY. Other shapes fall through to
                // null.
                return Convert.ToDateTime(string.Format("{0}/1/{1}", ExpDate.Substring(0, 2), ExpDate.Substring(2, 2))).LastDayOfMonth();
            }
            return null;
        }











        public static DateTime FirstDayOfWeek(this DateTime dt, DayOfWeek startOfWeek = DayOfWeek.Sunday)
        {
            // Adding 7 keeps the difference non-negative before the modulo. With a Monday start, a
            // Sunday gives (7+0-1)%7 = 6 days back.
            int diff = (7 + dt.DayOfWeek - startOfWeek) % 7;
            return dt.AddDays(-1 * diff).Date;
        }
        public static DateTime LastDayOfWeek(this DateTime dt, DayOfWeek startOfWeek = DayOfWeek.Sunday)
        {
            // Six days after the week's first day, with the time already removed by
            // FirstDayOfWeek.
            return dt.FirstDayOfWeek(startOfWeek).AddDays(6);
        }
        ///<summary>Always returns date without time</summary>
        public static DateTime FirstDayOfMonth(this DateTime dt)
        {
            // Constructed from year and month only, so the time is midnight and Kind is
            // Unspecified.
            return new DateTime(dt.Year, dt.Month, 1);
        }
        ///<summary>Always returns date without time</summary>
        public static DateTime LastDayOfMonth(this DateTime dt)
        {
            // Same add-a-month-then-back-a-day method as GetLastDayOfMonth.
            var first_day = dt.FirstDayOfMonth();
            var next_month = first_day.AddMonths(1);
            return next_month.AddDays(-1);
        }

        public static DateTime FirstDayOfYear(this DateTime dt)
        {
            return new DateTime(dt.Year, 1, 1);
        }

        public static DateTime LastDayOfYear(this DateTime dt)
        {
            return new DateTime(dt.Year, 12, 31);
        }

        public static DateTime FirstDayOfQuarter(this DateTime dt)
        {
            // Month 8 gives (7/3)+1 = 3, so the quarter starts at month (3-1)*3+1 = 7.
            int currentQuarter = (dt.Month - 1) / 3 + 1;
            return new DateTime(dt.Year, (currentQuarter - 1) * 3 + 1, 1);
        }
        public static DateTime LastDayOfQuarter(this DateTime dt)
        {
            // Three months after the quarter's first day, minus one day, is the last day of its
            // third month.
            var first_day = dt.FirstDayOfQuarter();
            var next_month = first_day.AddMonths(3);
            return next_month.AddDays(-1);
        }

        ///<summary>Months not days</summary>
        public static int TotalMonths(this DateTime dateTo, DateTime dateFrom)
        {
            // Days are ignored, so the last day of one month to the first of the next counts as 1.
            // A dateFrom later than dateTo gives a negative result.
            return (dateTo.Year - dateFrom.Year) * 12 + dateTo.Month - dateFrom.Month;
        }

        //CodeAndValue
        public static string GetValueFromList(this List<CodeAndValue> list, string Code)
        {
            // Codes are matched case-insensitively by lowercasing. Only the first match counts,
            // and "" is returned when none matches, so a missing code and an empty value look the
            // same.
            var l = list.Where(a => a.Code.ToLower() == Code.ToLower());
            if (l.Count() > 0)
            {
                return l.First().Value;
            }
            return "";
        }



        public static void AddValue(this List<CodeAndValue> list, string code, string value)
        {
            // Appends even when the code already exists, and GetValueFromList returns the first
            // match, so a later duplicate is never read.
            list.Add(new CodeAndValue(code, value));
        }



        ///<summary>modality timers don't have a year or date</summary>
        public static DateTime? GetMinSet(this string input)
        {
            // Null, empty and text longer than five characters give null. Callers that then read
            // .Value throw InvalidOperationException.
            if (input == null)
                return null;
            if (input.Length == 0 || input.Length > 5)
                return null;

            var min = 0;
            var sec = 0;
            // "m:ss" form: only the first two pieces are read, and a blank piece stays 0. So ":30"
            // gives 30 seconds.
            if (input.Contains(":"))
            {
                if (input.Split(':')[0].Length > 0)
                    min = Convert.ToInt32(input.Split(':')[0]);
                if (input.Split(':')[1].Length > 0)
                    sec = Convert.ToInt32(input.Split(':')[1]);
            }
            else if (input.IsNumeric() && int.TryParse(input, out var min_value))
                min = min_value;



            // The result is today's midnight plus the minutes and seconds. "2:30" gives 00:02:30,
            // "5" gives 00:05:00, and other text without ':' gives midnight.
            return DateTime.Now.Date.AddMinutes(min).AddSeconds(sec);
        }

        ///<summary>modality timers don't have a year or date; returns blank string for null</summary>
        public static string GetMinSet(this DateTime? input)
        {
            // Null gives "". Otherwise the value is written as zero-padded "mm:ss" from Minute and
            // Second, a form GetMinSet(string) parses back.
            if (!input.HasValue)
                return "";
            //" - converts my timer functions to something that can be saved as a string to be parsed later

            return string.Format("{0}:{1}", Right("00" + input.Value.Minute.ToString(), 2), Right("00" + input.Value.Second.ToString(), 2));
        }

        public static string GetMinSet(this DateTime input)
        {
            //" - converts my timer functions to something that can be saved as a string to be parsed later

            return string.Format("{0}:{1}", Right("00" + input.Minute.ToString(), 2), Right("00" + input.Second.ToString(), 2));
        }

        public static int GetTimeInSeconds(this string time, string sets, bool laterality, string side)
        {
            //compensate for some of our weird old default values that just caused trouble
            if (time == null || time == "__:__" || time == "")
                time = "2:00";

            // sets is digit-stripped, so "3x" counts as 3. Text with no digits strips to "" and
            // returns 0.
            if (sets == null)
                return 0;
            sets = sets.StripStr();
            if (!sets.IsNumeric())
                return 0;

            // time must be at most five characters, or GetMinSet returns null and the .Value read
            // below throws.
            var tmp = time.GetMinSet();

            var int_sets = Convert.ToInt32(sets);

            // A laterality "B" side doubles the sets. Example: "2:30" with sets "3" and side "B"
            // gives 150 seconds times 6, which is 900.
            if (laterality && side == "B")
                int_sets *= 2;

            return (tmp.Value.Minute * 60 + tmp.Value.Second) * int_sets;
        }

        public static int GetTimeInSeconds(this string time, int sets)
        {
            //if someone just deleted the default value...
            if (time == null || time == "__:__" || time == "")
                time = "2:00";

            // Zero sets returns before parsing, so any time text is then ignored.
            if (sets == 0)
                return 0;
            DateTime? tmp = time.GetMinSet();

            // Example: "1:15" with 4 sets gives 75 seconds times 4, which is 300.
            return (tmp.Value.Minute * 60 + tmp.Value.Second) * sets;
        }

        public static int GetTimeInSeconds(this VisitRx value)
        {
            // Zero sets returns before the default is applied, so MinSet is left untouched in that
            // case.
            if (value.Sets == 0)
                return 0;

            //if someone just deleted the default value...
            if (value.MinSet.Length == 0)
                value.MinSet = "2:00";

            // When MinSet was empty, "2:00" has just been written into the caller's VisitRx, so
            // the object keeps that value after the call.
            DateTime? tmp = value.MinSet.GetMinSet();

            return (tmp.Value.Minute * 60 + tmp.Value.Second) * value.Sets;
        }

        public static int GetTimeInMinutes(this int seconds)
        {
            // Math.Round rounds halves to even by default: 90 seconds (1.5) gives 2, and 150
            // seconds (2.5) also gives 2.
            return Convert.ToInt32(Math.Round(Convert.ToDouble(seconds) / 60));
        }

        public static int? GetTimeInMinutes(this int? seconds)
        {
            // A null input gives 0 rather than null.
            if (seconds.HasValue)
                return Convert.ToInt32(Math.Round(Convert.ToDouble(seconds.Value) / 60));
            return 0;
        }

        ///<summary>Used to calculate the number of visits if someone calculates a freq as 'per day' or 'per week' or similar.</summary>
        public static int CalcFreqVisits(this int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan, int DaysPerWeek = 5, double DaysPerMonth = 21.75, double WeeksPerMonth = 4.35)
        {
            //defaults the value
            int return_total = FreqNum;

            //if the total visits are by week
            if (FreqTimeSpan == "week")
            {
                //if the this value is by day
                if (DurTimeSpan == "day")
                {
                    //multiply the freq num by the duration
                    if (Interval == "every")
                    {
                        //5/ 5 = 1 * 12 = 12;
                        return_total = Convert.ToInt32(Math.Round(return_total.CDbl() * (DurNum.CDbl() / DaysPerWeek.CDbl())));
                    }
                    else if (Interval == "every other")
                    {
                        // Day durations count working days per DaysPerWeek, so every other or
                        // every third halves or thirds the result before rounding. Example: 3 per
                        // week every other for 5 days gives 3 times 1 divided by 2, which is 1.5
                        // and rounds to 2.
                        return_total = Convert.ToInt32(Math.Round(return_total.CDbl() * (DurNum.CDbl() / DaysPerWeek.CDbl()) / 2));
                    }
                    else if (Interval == "every third")
                    {
                        return_total = Convert.ToInt32(Math.Round(return_total.CDbl() * (DurNum.CDbl() / DaysPerWeek.CDbl()) / 3));
                    }
                }
                //if the this value is by week
                if (DurTimeSpan == "week")
                {
                    //multiply the freq num by the duration
                    if (Interval == "every")
                    {
                        // Same-unit cases multiply exactly: 3 per week every week for 6 weeks
                        // gives 18.
                        return_total *= DurNum;
                    }
                    else if (Interval == "every other")
                    {
                        // Integer division truncates here, unlike the Math.Round branches: 3 per
                        // week every other for 5 weeks gives 15/2, which is 7.
                        return_total = (return_total * DurNum) / 2;
                    }
                    else if (Interval == "every third")
                    {
                        return_total = (return_total * DurNum) / 3;
                    }
                }
                //if the this value is by month
                if (DurTimeSpan == "month")
                {
                    //multiply the freq num by the duration
                    if (Interval == "every")
                    {
                        // Months become weeks through WeeksPerMonth: 3 per week for 2 months gives
                        // 26.1, which rounds to 26.
                        return_total = Convert.ToInt32(Math.Round(return_total.CDbl() * (DurNum.CDbl() * WeeksPerMonth), 0));
                    }
                    else if (Interval == "every other")
                    {
                        return_total = Convert.ToInt32(Math.Round(return_total.CDbl() * (DurNum.CDbl() * WeeksPerMonth) / 2));
                    }
                    else if (Interval == "every third")
                    {
                        return_total = Convert.ToInt32(Math.Round(return_total.CDbl() * ((DurNum.CDbl() * WeeksPerMonth)) / 3));
                    }
                }
            }//if the total visits are by month
            else if (FreqTimeSpan == "month")
            {
                //if the this value is by day
                if (DurTimeSpan == "day")
                {
                    //multiply the freq num by the duration
                    if (Interval == "every")
                    {
                        // A monthly count spread over working days: 8 per month for 30 days gives
                        // 8/21.75 times 30, about 11.03, which rounds to 11.
                        return_total = Convert.ToInt32(Math.Round(return_total.CDbl() / DaysPerMonth * DurNum.CDbl(), 0));
                    }
                    else if (Interval == "every other")
                    {
                        //convert the result to double, because we're going to divide
                        return_total = Convert.ToInt32(Math.Round(return_total.CDbl() / DaysPerMonth * DurNum.CDbl() / 2));
                    }
                    else if (Interval == "every third")
                    {
                        //convert the result to double, because we're going to divide
                        return_total = Convert.ToInt32(Math.Round(return_total.CDbl() / DaysPerMonth * DurNum.CDbl() / 3));
                    }
                }
                // Weeks are turned into months through WeeksPerMonth: 8 per month for 6 weeks
                // gives 8/4.35 times 6, about 11.03, which rounds to 11.
                if (DurTimeSpan == "week")
                {
                    //multiply the freq num by the duration
                    if (Interval == "every")
                    {
                        //convert the result to double, because we're going to divide
                        return_total = Convert.ToInt32(Math.Round((return_total.CDbl() / WeeksPerMonth) * DurNum.CDbl(), 0));
                    }
                    else if (Interval == "every other")
                    {
                        //convert the result to double, because we're going to divide
                        return_total = Convert.ToInt32(Math.Round((return_total.CDbl() / WeeksPerMonth) * DurNum.CDbl() / 2));
                    }
                    else if (Interval == "every third")
                    {
                        //convert the result to double, because we're going to divide
                        return_total = Convert.ToInt32(Math.Round((return_total.CDbl() / WeeksPerMonth) * DurNum.CDbl() / 3));
                    }
                }
                if (DurTimeSpan == "month")
                {
                    //multiply the freq num by the duration
                    if (Interval == "every")
                    {
                        // Same-unit month cases use integer arithmetic as the week-by-week block
                        // does, so every other and every third truncate.
                        return_total *= DurNum;
                    }
                    else if (Interval == "every other")
                    {
                        return_total = (return_total * DurNum) / 2;
                    }
                    else if (Interval == "every third")
                    {
                        return_total = (return_total * DurNum) / 3;
                    }
                }
            }
            // The span and interval words are compared exactly and with case. Any FreqTimeSpan
            // other than "week" or "month", including "day", and any unmatched duration or
            // interval leaves FreqNum unchanged.
            return return_total;
        }

        public static int CalcFreqVisits(this TpFreq r, int DaysPerWeek = 5, double DaysPerMonth = 21.75, double WeeksPerMonth = 4.35)
        {
            // Unpacks the record's fields into the int overload and passes the calendar constants
            // through.
            return r.FreqNum.CalcFreqVisits(r.FreqTimeSpan, r.Interval, r.DurNum, r.DurTimeSpan, DaysPerWeek, DaysPerMonth, WeeksPerMonth);
        }


        public static int CalcFreqVisits(this TpFreqSetupValue r, int DaysPerWeek = 5, double DaysPerMonth = 21.75, double WeeksPerMonth = 4.35)
        {
            // Same unpacking for setup values.
            return r.FreqNum.CalcFreqVisits(r.FreqTimeSpan, r.Interval, r.DurNum, r.DurTimeSpan, DaysPerWeek, DaysPerMonth, WeeksPerMonth);
        }

        public static int CalcFreqVisits(this List<TpFreq> value_list, int DaysPerWeek = 5, double DaysPerMonth = 21.75, double WeeksPerMonth = 4.35)
        {
            var return_total = 0;
            foreach (var ele in value_list)
            {
                // Sums each entry's rounded count, so the total can differ from rounding the
                // combined frequency once.
                return_total += ele.CalcFreqVisits(DaysPerWeek, DaysPerMonth, WeeksPerMonth);
            }
            return return_total;
        }

        public static int CalcFreqVisits(this List<TpFreqSetupValue> value_list, int DaysPerWeek = 5, double DaysPerMonth = 21.75, double WeeksPerMonth = 4.35)
        {
            var return_total = 0;
            foreach (var ele in value_list)
            {
                // Same per-entry sum as the TpFreq list overload.
                return_total += ele.CalcFreqVisits(DaysPerWeek, DaysPerMonth, WeeksPerMonth);
            }
            return return_total;
        }

        public static string TpFreqDesc(this int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            var return_string = "";
            // Either count zero or less gives "". Example: 3, "week", "every", 6, "week" gives "3
            // times per week every week for 6 weeks".
            if (FreqNum > 0 && DurNum > 0)
            {
                return_string = FreqNum.Pluralize("time") + " per " + FreqTimeSpan;
                return_string = return_string + " " + Interval + " " + FreqTimeSpan;
                return_string = return_string + " for " + DurNum.Pluralize(DurTimeSpan);
            }
            return return_string;
        }

        public static string TpFreqCount(this int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            // Uses the default calendar constants and pluralizes the noun. Example: 18 gives "18
            // visits" and 1 gives "1 visit".
            var count = FreqNum.CalcFreqVisits(FreqTimeSpan, Interval, DurNum, DurTimeSpan);
            return string.Format("{0} {1}", count, "visit".Pluralize(count));
        }

        public static List<Freq> AsFreq(this List<TpFreq> list)
        {
            // Builds a new list with one Freq per entry, in the same order.
            return list.Select(a => new Freq(a)).ToList();
        }
        public static List<ModalityTemplate> AsModalityTemplate(this List<VisitModality> list)
        {
            // Builds a new list with one ModalityTemplate per entry, in the same order.
            return list.Select(a => new ModalityTemplate(a)).ToList();
        }

        public static List<CategoryCode> AsCategoryCode(this List<TpValue> list)
        {
            // Builds a new list with one CategoryCode per entry, in the same order.
            return list.Select(a => new CategoryCode(a)).ToList();
        }





        public static string GetChargeDiag(this VisitCharge chg, int i)
        {
            // Looks up a public property named "Diag" plus the number by reflection. A number with
            // no such property gives "".
            var prop = chg.GetType().GetProperties().Where(a => a.Name == "Diag" + i.ToString());
            if (prop.Count() > 0)
                return prop.First().GetValue(chg).ToString();
            return "";
        }


        public static string GetDiagsField(this VisitCharge chg)
        {
            var return_val = "";
            // Collects Diag1 through Diag12 in order, skips empty ones and joins them with ", ".
            // Each property is looked up twice per pass.
            for (int i = 1; i <= 12; i++)
            {
                if(chg.GetChargeDiag(i).Length > 0)
                {
                    return_val += (return_val.Length > 0 ? ", " : "") + chg.GetChargeDiag(i);
                }
            }
            return return_val;
        }


        public static bool IsDebit(this PosTransaction t)
        {
            // A null transaction counts as not a debit.
            if(t == null)
            {
                return false;
            }
            else
            {
                // Only the exact, case-sensitive "D" is a debit; every other value returns false.
                return t.CreditOrDebit == "D";
            }
        }
        #endregion
    }
}
