/*
 * Provides static helpers for grid-row highlighting, carrier selection, check deletion, exam
 * severity and RENVATEC display values, symptom and location text, and diagnosis codes on visit
 * charges. IsHighlight matches one grid row against the stored highlight list for a context and
 * object key. CheckHighlights applies that result to every row of a grid, recursing into group-by
 * rows. CarrierSearch fills a DataTable and hands it to a search presenter, which returns the
 * chosen row. The diagnosis helpers share one rule through CompareDiag: codes are equal when they
 * match after lower-casing, removing dots and trimming.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;


namespace NorroTra
{
    public static partial class Methods
    {
        /// <summary>
        /// Highlights are filtered by ObjectKey and Context, ignoring case, and the row's key is
        /// compared as text with each highlight's ObjectID. Each object key reads its own column:
        /// PatientID, ChargeID, PmtID, CarrierID, DoctorID and so on. A row that lacks the needed
        /// column skips that highlight. A match returns at once. With no match, the row's key is
        /// returned in ObjId and Exists is left unset. The result is an empty HlCheck for a null
        /// row, a group-by row, an unknown key or a missing column.
        /// </summary>
        public static HlCheck IsHighlight(this UltraGridRow aRow, string Context, string ObjectKey)
        {
            if (aRow == null)
            {
                return new HlCheck();
            }

            if (aRow.IsGroupByRow)
            {
                return new HlCheck();
            }

            // The key comparisons below use ToUpper on ObjectKey, so any casing of the key reaches
            // the same branch as this lower-cased filter.
            var hlList = GetHighlights().Where(a => a.ObjectKey.ToLower() == ObjectKey.ToLower() && a.Context.ToLower() == Context.ToLower());
            foreach (var hl in hlList)
            {
                int id;
                if (ObjectKey.ToUpper() == "VISIT")
                {
                    if (!aRow.CheckCol("PatientID") || !aRow.CheckCol("ChargeDate"))
                    {
                        continue;
                    }

                    // A visit key joins the patient id and the charge date: patient 42 gives "42:"
                    // followed by the date's ToShortDateString text. That text depends on the
                    // current culture, so stored ObjectIDs must have been written in the same
                    // format.
                    id = aRow.GPatientID();
                    if (id + ":" + aRow.GChargeDate().ToShortDateString() == hl.ObjectID)
                    {
                        return GetHlCheck(hl);
                    }

                    continue;
                }
                if (ObjectKey.ToUpper() == "CHARGE")
                {
                    if (!aRow.CheckCol("ChargeID"))
                    {
                        continue;
                    }

                    id = aRow.GChargeID();
                    if (id.ToString() == hl.ObjectID)
                    {
                        return GetHlCheck(hl);
                    }

                    continue;
                }
                if (ObjectKey.ToUpper() == "PMT")
                {
                    if (!aRow.CheckCol("PmtID"))
                    {
                        continue;
                    }

                    id = aRow.GPmtID();
                    if (id.ToString() == hl.ObjectID)
                    {
                        // Unlike the other branches, the payment match builds its result directly
                        // instead of through GetHlCheck.
                        return new HlCheck() { Exists = true };
                    }

                    continue;
                }
                if (ObjectKey.ToUpper() == "PATIENT")
                {
                    if (!aRow.CheckCol("PatientID"))
                    {
                        continue;
                    }

                    id = aRow.GPatientID();
                    if (id.ToString() == hl.ObjectID)
                    {
                        return GetHlCheck(hl);
                    }

                    continue;
                }
                if (ObjectKey.ToUpper() == "CARRIER")
                {
                    if (!aRow.CheckCol("CarrierID"))
                    {
                        continue;
                    }

                    id = aRow.GCarrierID();
                    if (id.ToString() == hl.ObjectID)
                    {
                        return GetHlCheck(hl);
                    }

                    continue;
                }
                if (ObjectKey.ToUpper() == "REFSOURCE")
                {
                    if (!aRow.CheckCol("RefSourceID"))
                    {
                        continue;
                    }

                    id = aRow.GInt("RefSourceID");
                    if (id.ToString() == hl.ObjectID)
                    {
                        return GetHlCheck(hl);
                    }

                    continue;
                }
                if (ObjectKey.ToUpper() == "REFSOURCEGROUP")
                {
                    if (!aRow.CheckCol("RefSourceGroupID"))
                    {
                        continue;
                    }

                    id = aRow.GInt("RefSourceGroupID");
                    if (id.ToString() == hl.ObjectID)
                    {
                        return GetHlCheck(hl);
                    }

                    continue;
                }
                if (ObjectKey.ToUpper() == "RENDPROV")
                {
                    if (!aRow.CheckCol("DoctorID"))
                    {
                        continue;
                    }

                    id = aRow.GDoctorID();
                    if (id.ToString() == hl.ObjectID)
                    {
                        return GetHlCheck(hl);
                    }

                    continue;
                }
                if (ObjectKey.ToUpper() == "CASETYPE")
                {
                    if (!aRow.CheckCol("CaseTypeID"))
                    {
                        continue;
                    }

                    id = aRow.GInt("CaseTypeID");
                    if (id.ToString() == hl.ObjectID)
                    {
                        return GetHlCheck(hl);
                    }

                    continue;
                }
                if (ObjectKey.ToUpper() == "FINCAT")
                {
                    if (!aRow.CheckCol("FinCatID"))
                    {
                        continue;
                    }

                    id = aRow.GInt("FinCatID");
                    if (id.ToString() == hl.ObjectID)
                    {
                        return GetHlCheck(hl);
                    }
                }
            }

            // No highlight matched. The row's key is returned in ObjId without Exists, built the
            // same way as in the loop above.
            if (ObjectKey.ToUpper() == "VISIT")
            {
                if (aRow.CheckCol("PatientID") && aRow.CheckCol("ChargeDate"))
                {
                    return new HlCheck() { ObjId = aRow.GPatientID() + ":" + aRow.GChargeDate().ToShortDateString() };

                }

            }
            else if (ObjectKey.ToUpper() == "CHARGE")
            {
                if (aRow.CheckCol("ChargeID"))
                {
                    return new HlCheck() { ObjId = aRow.GChargeID().ToString() };

                }

            }
            else if (ObjectKey.ToUpper() == "PMT")
            {
                if (aRow.CheckCol("PmtID"))
                {
                    return new HlCheck() { ObjId = aRow.GPmtID().ToString() };

                }

            }
            else if (ObjectKey.ToUpper() == "PATIENT")
            {
                if (aRow.CheckCol("PatientID"))
                {
                    return new HlCheck() { ObjId = aRow.GPatientID().ToString() };

                }

            }
            else if (ObjectKey.ToUpper() == "CARRIER")
            {
                if (aRow.CheckCol("CarrierID"))
                {
                    return new HlCheck() { ObjId = aRow.GCarrierID().ToString() };

                }

            }
            else if (ObjectKey.ToUpper() == "REFSOURCE")
            {
                if (aRow.CheckCol("RefSourceID"))
                {
                    return new HlCheck() { ObjId = aRow.GInt("RefSourceID").ToString() };

                }

            }
            else if (ObjectKey.ToUpper() == "REFSOURCEGROUP")
            {
                if (aRow.CheckCol("RefSourceGroupID"))
                {
                    return new HlCheck() { ObjId = aRow.GInt("RefSourceGroupID").ToString() };

                }

            }
            else if (ObjectKey.ToUpper() == "RENDPROV")
            {
                if (aRow.CheckCol("DoctorID"))
                {
                    return new HlCheck() { ObjId = aRow.GDoctorID().ToString() };

                }

            }
            else if (ObjectKey.ToUpper() == "CASETYPE")
            {
                if (aRow.CheckCol("CaseTypeID"))
                {
                    return new HlCheck() { ObjId = aRow.GInt("CaseTypeID").ToString() };

                }

            }
            else if (ObjectKey.ToUpper() == "FINCAT")
            {
                if (aRow.CheckCol("FinCatID"))
                {
                    return new HlCheck() { ObjId = aRow.GInt("FinCatID").ToString() };

                }
            }
            return new HlCheck();
        }

        /// <summary>
        /// Walks the rows by index. Each row is highlighted in its HlCheck color, or in GreenYellow
        /// when HiColor is empty. A row with no highlight is unhighlighted, so earlier highlights
        /// are cleared on each pass. Returns true if any row at this level was highlighted. A null
        /// or empty collection returns false.
        /// </summary>
        public static bool CheckHighlights(RowsCollection aGridRows, string Context, string ObjectKey)
        {
            var found = false;
            if (aGridRows != null && aGridRows.Count > 0)
            {
                for (var i = 0; i <= aGridRows.Count - 1; i++)
                {
                    if (i <= aGridRows.Count - 1)
                    {
                        var aRow = aGridRows[i];
                        var hlCheck = IsHighlight(aRow, Context, ObjectKey);
                        if (hlCheck.Exists)
                        {
                            if (hlCheck.HiColor.Length == 0)
                            {
                                HighlightRow(aRow, "GreenYellow");
                            }
                            else
                            {
                                HighlightRow(aRow, hlCheck.HiColor);
                            }

                            found = true;
                        }
                        else
                        {
                            UnhighlightRow(aRow);
                        }

                        // Group-by rows never match in IsHighlight, so they are always
                        // unhighlighted here, and their child rows are checked through this
                        // recursive call.
                        if (aRow.IsGroupByRow && aRow.ChildBands != null && aRow.ChildBands.Count > 0)
                        {
                            foreach (UltraGridChildBand qChildBand in aRow.ChildBands)
                            {
                                if (qChildBand.Rows != null)
                                {
                                    CheckHighlights(aRow.ChildBands[0].Rows, Context, ObjectKey);
                                }
                            }
                        }
                    }
                }
            }

            return found;
        }

        /// <summary>
        /// Builds a carrier table, filled either from the optional CarrierData list or from the
        /// location's groups and carriers. It then shows a search dialog seeded with SearchText and
        /// DefaultCarrierID, and returns the selected DataRow. An exception is reported through
        /// DisplayEx and null is returned.
        /// </summary>
        public static DataRow CarrierSearch(string SearchText, List<Carrier> CarrierData = null, string Title = "", bool IncludeCarrierGroups = false, bool OnlyCarrierGroups = false, bool IncludeNone = false, int DefaultCarrierID = 0, bool UseEvents = false)
        {
            DataRow aRow = null;
            var cols = new List<Cf>();
            try
            {
                // ID is the key the search works with. Real carriers use the same value for
                // CarrierID and ID. Carrier groups use CarrierID 0 and a negative ID, so group 7
                // becomes ID -7 and cannot collide with a carrier id.
                var uDT = new DataTable();
                uDT.Columns.Add("CarrierID", typeof(int));
                uDT.Columns.Add("ID", typeof(int));
                uDT.Columns.Add("Code", typeof(string));
                uDT.Columns.Add("Company", typeof(string));
                uDT.Columns.Add("CarrierTypeID", typeof(int));
                uDT.Columns.Add("CarrierGroupID", typeof(int));
                uDT.Columns.Add("Active", typeof(bool));
                uDT.Columns.Add("Address", typeof(string));
                uDT.Columns.Add("Address 2", typeof(string));
                uDT.Columns.Add("City", typeof(string));
                uDT.Columns.Add("State", typeof(string));
                if (CarrierData == null)
                {
                    if (IncludeNone)
                    {
                        // The "<NONE>" row supplies only the first seven columns, so the address
                        // columns stay DBNull.
                        uDT.Rows.Add(0, 0, "<NONE>", "", 0, 0, false);
                    }

                    if (IncludeCarrierGroups || OnlyCarrierGroups)
                    {
                        var cgs = MyLoc.GetCarrierGroups();
                        foreach (var cg in cgs)
                        {
                            if (cg.ID > 0)
                            {
                                // In mixed mode a group's code gets a leading "*" so it stands
                                // apart from carrier codes. CarrierTypeID -1 also marks the row as
                                // a group. Groups with ID 0 or less are skipped.
                                uDT.Rows.Add(0, -cg.ID, (OnlyCarrierGroups ? "" : "*") + cg.Code, cg.Description, -1, 0, true);
                            }
                        }
                    }

                    if (!OnlyCarrierGroups)
                    {
                        var cs = MyLoc.GetCarriers(false);
                        foreach (var c in cs)
                        {
                            uDT.Rows.Add(c.ID, c.ID, c.Code, c.Company, c.CarrierTypeID, c.CarrierGroupID, c.Active, c.Address, c.Address2, c.City, c.State);
                        }
                    }
                }
                else
                {
                    foreach (var c in CarrierData)
                    {
                        uDT.Rows.Add(c.ID, c.ID, c.Code, c.Company, c.CarrierTypeID, c.CarrierGroupID, c.Active, c.Address, c.Address2, c.City, c.State);
                    }
                }

                cols.Add(new Cf("Code"));
                cols.Add(new Cf("Company"));
                // Only the group-only mode skips the extra columns and tries an exact code match.
                // A group whose code equals SearchText, ignoring case, is returned at once without
                // opening the dialog.
                if (!OnlyCarrierGroups)
                {
                    cols.Add(new Cf("CarrierTypeID", "Carrier Type", ColType.CarrierType));
                    cols.Add(new Cf("CarrierGroupID", "Master Carrier", ColType.CarrierGroup));
                    cols.Add(new Cf("Address"));
                    cols.Add(new Cf("Address 2"));
                    cols.Add(new Cf("City"));
                    cols.Add(new Cf("State"));
                    cols.Add(new Cf("Zip"));
                    cols.Add(new Cf("Contact"));
                }
                else if (SearchText.Length > 0)
                {
                    foreach (DataRow aRow2 in uDT.Rows)
                    {
                        if (aRow2.RCode().ToLower() == SearchText.ToLower())
                        {
                            return aRow2;
                        }
                    }
                }

                // An empty Title picks a default based on the mode; the group-only dialog is also
                // 600 wide.
                var Title1 = Title.Length == 0 ? OnlyCarrierGroups ? "Select Master Carrier" : "Select Carrier" : Title;
                // The presenter is disposed once SelectedRow has been read. If the user makes no
                // selection, whatever SelectedRow holds is returned.
                using (var presenter = new Modules.Search.SearchPresenter(Title1, uDT, visibleCols: cols, selectedId: DefaultCarrierID, useEvents: UseEvents, formWidth: OnlyCarrierGroups ? 600 : 0))
                {
                    presenter.Start(SearchText);
                    return presenter.SelectedRow;
                }
            }
            catch (Exception ex)
            {
                DisplayEx("CarrierSearch", ex.Message);
            }

            return aRow;
        }

        /// <summary>
        /// Returns true when the delete call gives back null or a result with ID 0. Any other
        /// result is treated as a failure: its Description is shown, or a generic message when that
        /// is empty, and false is returned. Exceptions are logged and also give false.
        /// </summary>
        public static bool DeleteGroupCheck(int groupCheckId)
        {
            try
            {
                using (var credits = new CheckBp(TheUser.ConnectionString))
                {
                    var idtd = credits.DeleteGroupCheck(groupCheckId);
                    if (idtd == null) { return true; }
                    if (idtd.ID == 0) { return true; }
                    if (idtd.Description.Length > 0)
                    {
                        DisplayMsg(idtd.Description, "Delete Master Check");
                    }
                    else
                    {
                        DisplayMsg("The check failed to be deleted.", "Delete Master Check");
                    }
                }
            }
            catch (Exception ex)
            {
                LogError("DeleteGroupCheck", ex);
            }

            return false;
        }

        /// <summary>
        /// errMsg is cleared first, so callers can test it for empty after a successful call. On an
        /// exception it receives the exception message, the error is logged and false is returned.
        /// </summary>
        public static bool DeleteCheck(int checkId, string reason, ref string errMsg)
        {
            errMsg = "";
            try
            {
                using (var credits = new CheckBp(TheUser.ConnectionString))
                {
                    credits.DeleteCheck(checkId, TheUser.UserLogin, reason);
                }

                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                LogError("DeleteGroupCheck", ex);
            }

            return false;
        }

        /// <summary>
        /// The pain and wnl flags are combined, so either one set gives the same toggle. The state
        /// string is converted to a RenvatecState, toggled and turned back into a string.
        /// </summary>
        public static string ToggleRenvatecState(string state, bool pain = false, bool wnl = false)
        {
            return state.ToRenvatec().ToggleRenvatecState(pain || wnl).GetString();
        }

        /// <summary>
        /// Returns the highest-ranked state found among the entries RemoveCommas produces from the
        /// input. The order is MssMax, MssMid, MssMin, Less, then More. Entries holding Less and
        /// MssMin give MssMin's string. The result is an empty string when no entry converts to one
        /// of these five.
        /// </summary>
        public static string GetMaxRenvatec(string input)
        {
            var vals = Formatting.RemoveCommas(input);
            if (vals.Any(x => x.ToRenvatec() == RenvatecState.MssMax))
            {
                return RenvatecState.MssMax.GetString();
            }

            if (vals.Any(x => x.ToRenvatec() == RenvatecState.MssMid))
            {
                return RenvatecState.MssMid.GetString();
            }

            if (vals.Any(x => x.ToRenvatec() == RenvatecState.MssMin))
            {
                return RenvatecState.MssMin.GetString();
            }

            if (vals.Any(x => x.ToRenvatec() == RenvatecState.Less))
            {
                return RenvatecState.Less.GetString();
            }

            if (vals.Any(x => x.ToRenvatec() == RenvatecState.More))
            {
                return RenvatecState.More.GetString();
            }

            return "";
        }

        public static Color GetRenvatecColor(RenvatecState input)
        {
            return input.GetRenvatecColor();
        }

        /// <summary>
        /// The label is the enum's numeric value as text, with None shown as empty.
        /// </summary>
        public static string GetRenvatecLabel(RenvatecState input)
        {
            if (input == RenvatecState.None)
            {
                return "";
            }

            return ((int)input).ToString();
        }

        /// <summary>
        /// "present" is handled before the RENVATEC conversion and always shows light green; the
        /// comparison is case-sensitive.
        /// </summary>
        public static Color GetRenvatecColor(string input)
        {
            if (input == "present")
            {
                return Color.LightGreen;
            }

            return input.ToRenvatec().GetRenvatecColor();
        }

        /// <summary>
        /// A comma-separated value is first reduced to its worst listed grade: "mild, moderate"
        /// becomes "moderate", which gives RGB(255, 207, 113). A list with none of the three grades
        /// falls through unchanged to the switch.
        /// </summary>
        public static Color SeverityColor(string severity)
        {
            if (severity.Contains(","))
            {
                var severities = severity.RemoveCommas();
                for (var i = 0; i <= severities.Count - 1; i++)
                {
                    severities[i] = severities[i].ToLower();
                }

                if (severities.Contains("severe"))
                {
                    severity = "severe";
                }
                else if (severities.Contains("moderate"))
                {
                    severity = "moderate";
                }
                else if (severities.Contains("mild"))
                {
                    severity = "mild";
                }
            }

            // Empty and "none" give gray, "present" light green, "mild" or "x" pale yellow,
            // "moderate" orange and "severe" light pink.
            switch (severity.ToLower())
            {
                case "none":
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
                // Other text is gray when Normal() reports it as normal. Otherwise it takes the
                // color of the first grade word it contains, checked as severe, then moderate,
                // then mild. Any remaining text falls back to light pink, like severe.
                default:
                    if (severity.Normal())
                    {
                        return Color.Gainsboro;
                    }

                    if (severity.ToLower().Contains("severe"))
                    {
                        return SeverityColor("severe");
                    }

                    if (severity.ToLower().Contains("moderate"))
                    {
                        return SeverityColor("moderate");
                    }

                    if (severity.ToLower().Contains("mild"))
                    {
                        return SeverityColor("mild");
                    }

                    return Color.LightPink;
            }
        }

        /// <summary>
        /// Sets ctv.Vert from the entries that match a vertebra description, ignoring case. Later
        /// matches overwrite earlier ones, so the last match wins, and with no match Vert is left
        /// untouched.
        /// </summary>
        static void GetVert(ObvetroVert ctv, List<string> list)
        {
            foreach (var vert in list)
            {
                if (Constants.GetVertebraeList().Where(x => x.Description.ToLower() == vert.ToLower()).Any())
                {
                    ctv.Vert = vert;
                }
            }
        }

        /// <summary>
        /// Turns a comma list of locations into ObvetroVert entries. Entries containing spaces are
        /// kept as extended segments. A single-word entry is added only if no extended segment
        /// begins with that word and a space, so a list holding "C5" and "C5 left" yields only "C5
        /// left". Blank entries are ignored.
        /// </summary>
        public static List<ObvetroVert> ObvetroLocationsHandler(string locations, bool forPalp = false)
        {
            var retVal = new List<ObvetroVert>();
            var list = locations.RemoveCommas();
            var extSegs = new List<string>();
            extSegs.AddRange(list.Where(x => x.Trim().Length > 0 && x.Spaces() > 0));
            foreach (var single in list.Where(x => x.Trim().Length > 0 && x.Spaces() == 0))
            {
                if (!extSegs.Where(x => x.StartsWith(single + " ")).Any())
                {
                    extSegs.Add(single);
                }
            }

            foreach (var seg in extSegs)
            {
                var ctv = new ObvetroVert();
                // With two or more spaces, the vertebra is found by scanning every space-separated
                // part. The options are parts 1 onward, rejoined with single spaces and then split
                // on pipes, so part 0 never becomes an option.
                if (seg.Spaces() > 1)
                {
                    // Multi segment
                    var parts = seg.RemoveSpaces();
                    GetVert(ctv, parts);
                    var opts = "";
                    for (var i = 1; i <= parts.Count - 1; i++)
                    {
                        opts = opts + (opts.Length > 0 ? " " : "") + parts[i];
                    }

                    ctv.Options.AddRange(opts.RemovePipes());
                    retVal.Add(ctv);
                }
                else
                {
                    // With exactly one space and forPalp set, the first word becomes Vert and the
                    // second becomes the only option. Otherwise the whole segment, spaces
                    // included, is used as Vert.
                    if (forPalp && seg.Spaces() == 1)
                    {
                        ctv.Vert = seg.RemoveSpaces()[0];
                        ctv.Options.Add(seg.RemoveSpaces()[1]);
                    }
                    else
                    {
                        ctv.Vert = seg;
                    }

                    retVal.Add(ctv);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Converts "bodypart-side" symptom entries into readable phrases and joins the results
        /// with AddCommas. Only the text before the first dash and the text after it are used, both
        /// lower-cased. Entries without a dash pass through in their original case, unless they
        /// read none, no or n/a.
        /// </summary>
        public static string SymptomConversion(string input)
        {
            var list = input.RemoveCommas();
            var retval = new List<string>();
            foreach (var item in list)
            {
                if (item.Contains("-"))
                {
                    var body = item.Split('-')[0].ToLower();
                    var side = item.Split('-')[1].ToLower();
                    switch (side)
                    {
                        // A side of "none" still adds an empty entry to the result list rather
                        // than skipping the item.
                        case "none":
                            {
                                retval.Add("");
                                break;
                            }

                        default:
                            {
                                switch (body)
                                {
                                    // Head and trunk areas read as a side "of" the area:
                                    // "neck-left" gives "left side of neck" and "neck-both" gives
                                    // "both sides of neck".
                                    case "head":
                                    case "neck":
                                    case "spine":
                                    case "chest":
                                    case "mid back":
                                    case "lower back":
                                    case "upper back":
                                        {
                                            if (side == "both")
                                            {
                                                retval.Add("both sides of " + body);
                                            }
                                            else
                                            {
                                                retval.Add(side + " side of " + body);
                                            }

                                            break;
                                        }

                                    case "foot":
                                        {
                                            if (side == "both")
                                            {
                                                retval.Add("both feet");
                                            }
                                            else
                                            {
                                                retval.Add(side + " foot");
                                            }

                                            break;
                                        }
                                    // Other parts put the side first: "knee-right" gives "right
                                    // knee", and "knee-both" gives "both knees". An "s" is added
                                    // only when the body part does not already end in one.
                                    default:
                                        {
                                            if (side == "both")
                                            {
                                                retval.Add(side + " " + body + (body.EndsWith("s") ? "" : "s"));
                                            }
                                            else
                                            {
                                                retval.Add(side + " " + body);
                                            }

                                            break;
                                        }
                                }

                                break;
                            }
                    }
                }
                else
                {
                    var s = item.ToLower();
                    if (s != "none" && s != "no" && s != "n/a")
                    {
                        retval.Add(item);
                    }
                }
            }

            return retval.AddCommas();
        }

        public static string FormatOatScore(OatScore v)
        {
            return FormatOatScore(v.Score, v.Unit, v.Label);
        }

        /// <summary>
        /// Label is appended in parentheses only when non-empty: score 5, unit "%", label "L" gives
        /// "5%(L)", and an empty label gives "5%".
        /// </summary>
        public static string FormatOatScore(int Score, string Unit, string Label)
        {
            return Score + Unit + (Label.Length > 0 ? "(" + Label + ")" : "");
        }

        /// <summary>
        /// Replaces the literal "The patient" and the XXX- and bracket-style tokens with the
        /// patient's title and name or pronouns. All replacements are case-sensitive. The
        /// first-name tokens also receive TitleLast. The HeShe tokens insert ".  " before the
        /// capitalised pronoun, which closes the previous sentence.
        /// </summary>
        public static string FormatSentence(string value, Patient pt)
        {
            value = value.Replace("The patient", pt.TitleLast());
            value = value.Replace("XXXTitleLastXXX", pt.TitleLast());
            value = value.Replace("XXXhimherXXX", pt.Himher()).Replace("XXXPatientFirstNameXXX", pt.TitleLast()).Replace("XXXhisherXXX", pt.Hisher()).Replace("XXXhesheXXX", pt.Heshe());
            value = value.Replace("XXXHeSheXXX", ".  " + pt.CapHeShe());
            value = value.Replace("[TitleLast]", pt.TitleLast());
            value = value.Replace("[himher]", pt.Himher()).Replace("[PatientFirstName]", pt.TitleLast()).Replace("[hisher]", pt.Hisher()).Replace("[heshe]", pt.Heshe());
            value = value.Replace("[HeShe]", ".  " + pt.CapHeShe());
            return value;
        }

        /// <summary>
        /// Two nulls are equal, and exactly one null is unequal. Otherwise codes are compared after
        /// lower-casing, removing every dot and trimming, so "M54.5" equals "m545 ".
        /// </summary>
        public static bool CompareDiag(this string Code1, string Code2)
        {
            if (Code1 == null && Code2 == null)
            {
                return true;
            }

            if (Code1 == null)
            {
                return false;
            }

            if (Code2 == null)
            {
                return false;
            }

            return Code1.ToLower().Replace(".", "").Trim() == Code2.ToLower().Replace(".", "").Trim();
        }

        /// <summary>
        /// Compares all twelve slots position by position. The same codes held in different slots
        /// make the charges unequal.
        /// </summary>
        public static bool CompareDiags(VisitCharge chg1, VisitCharge chg2)
        {
            string[] Diags1 = { chg1.Diag1, chg1.Diag2, chg1.Diag3, chg1.Diag4, chg1.Diag5, chg1.Diag6, chg1.Diag7, chg1.Diag8, chg1.Diag9, chg1.Diag10, chg1.Diag11, chg1.Diag12 };
            string[] Diags2 = { chg2.Diag1, chg2.Diag2, chg2.Diag3, chg2.Diag4, chg2.Diag5, chg2.Diag6, chg2.Diag7, chg2.Diag8, chg2.Diag9, chg2.Diag10, chg2.Diag11, chg2.Diag12 };
            for (var i = 0; i <= 11; i++)
            {
                if (!CompareDiag(Diags1[i], Diags2[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Point is 1 when DiagPointer contains the letter that Constants.GetAlphaFromIndex returns
        /// for this Rank, and 0 otherwise.
        /// </summary>
        public static ChargeDiag GetChargeDiag(int ChargeID, int Rank, string Code, string DiagPointer)
        {
            var a = Constants.GetAlphaFromIndex(Rank);
            return new ChargeDiag()
            {
                ChargeID = ChargeID,
                Rank = Rank,
                Code = Code,
                Point = DiagPointer.Contains(a) ? 1 : 0
            };
        }

        /// <summary>
        /// isIcd10 is reset first, so it stays false when nothing matches. On the first entry that
        /// CompareDiag matches, it copies that entry's Icd10 flag and returns true.
        /// </summary>
        public static bool CheckDiagList(List<VisitDiag> DiagList, string Code, ref bool isIcd10)
        {
            isIcd10 = false;
            foreach (var idc in DiagList)
            {
                if (CompareDiag(idc.Code, Code))
                {
                    isIcd10 = idc.Icd10;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a rank-1, active case diagnosis flagged None, with an empty code and fixed SNOMED
        /// concept id and name, dated DiagDate.
        /// </summary>
        public static PatientCaseDiag GetNoCurrentProblemsDiag(DateTime DiagDate)
        {
            return new PatientCaseDiag()
            {
                None = true,
                Rank = 1,
                DiagDate = DiagDate,
                Code = "",
                Description = "No current problems",
                SNOMED_CID = "160245001",
                SNOMED_FSN = "No current problems or disability",
                Active = true,
            };
        }

        /// <summary>
        /// Writes Code into slot i of the charge, counting from 1. Any i outside 1 to 12 leaves the
        /// charge unchanged.
        /// </summary>
        public static void SetChargeDiag(ref VisitCharge chg, int i, string Code)
        {
            switch (i)
            {
                case 1:
                    {
                        chg.Diag1 = Code;
                        break;
                    }

                case 2:
                    {
                        chg.Diag2 = Code;
                        break;
                    }

                case 3:
                    {
                        chg.Diag3 = Code;
                        break;
                    }

                case 4:
                    {
                        chg.Diag4 = Code;
                        break;
                    }

                case 5:
                    {
                        chg.Diag5 = Code;
                        break;
                    }

                case 6:
                    {
                        chg.Diag6 = Code;
                        break;
                    }

                case 7:
                    {
                        chg.Diag7 = Code;
                        break;
                    }

                case 8:
                    {
                        chg.Diag8 = Code;
                        break;
                    }

                case 9:
                    {
                        chg.Diag9 = Code;
                        break;
                    }

                case 10:
                    {
                        chg.Diag10 = Code;
                        break;
                    }

                case 11:
                    {
                        chg.Diag11 = Code;
                        break;
                    }

                case 12:
                    {
                        chg.Diag12 = Code;
                        break;
                    }
            }
        }

        public static string GetDiagsField(VisitCharge chg)
        {
            return chg.GetDiagsField();
        }

        /// <summary>
        /// Slots are visited in order 1 to 12. For each slot, the first entry whose Code is exactly
        /// "Diag" plus the slot number and whose Description is non-empty is used. Its description
        /// is joined with ", ", so Diag1 "Neck pain" and Diag3 "Headache" give "Neck pain,
        /// Headache".
        /// </summary>
        public static string GetDiagsField(List<CodeAndDesc> diagList)
        {
            var diags = "";
            for (var i = 1; i <= 12; i++)
            {
                foreach (var cad in diagList)
                {
                    if (cad.Code == "Diag" + i && cad.Description.Length > 0)
                    {
                        diags = diags + (diags.Length > 0 ? ", " : "") + cad.Description;
                        break;
                    }
                }
            }

            return diags;
        }

        /// <summary>
        /// The conversion is chosen from the runtime type of the property's current value, so that
        /// value must not be null; otherwise GetType throws NullReferenceException. Properties
        /// holding a type other than string, decimal, int or bool are left unchanged.
        /// </summary>
        public static void SetPropertyValue(this object obj, PropertyInfo p, object value)
        {
            if (p.GetValue(obj).GetType() == typeof(string))
            {
                p.SetValue(obj, value.ToString());
            }
            else if (p.GetValue(obj).GetType() == typeof(decimal))
            {
                p.SetValue(obj, Convert.ToDecimal(value));
            }
            else if (p.GetValue(obj).GetType() == typeof(int))
            {
                p.SetValue(obj, Convert.ToInt32(value));
            }
            else if (p.GetValue(obj).GetType() == typeof(bool))
            {
                p.SetValue(obj, Convert.ToBoolean(value));
            }
        }

        /// <summary>
        /// Appends every source row to DestDT. With AddMissingCols, each source column the
        /// destination lacks is first added with the source's data type. A row copies only the
        /// columns that exist in the destination, and the others keep their defaults. A null
        /// SourceDT does nothing, and any exception ends the copy silently.
        /// </summary>
        public static void AddDataRows(DataTable DestDT, DataTable SourceDT, bool AddMissingCols = true)
        {
            try
            {
                if (SourceDT == null)
                {
                    return;
                }

                if (DestDT == null)
                {
                    DestDT = new DataTable();
                }

                if (AddMissingCols)
                {
                    foreach (DataColumn dc in SourceDT.Columns)
                    {
                        if (!DestDT.CheckCol(dc.ColumnName))
                        {
                            DestDT.Columns.Add(dc.ColumnName, dc.DataType);
                        }
                    }
                }

                // Each source row is copied into a fresh NewRow and added, so the source table's
                // rows are never attached to the destination.
                foreach (DataRow src in SourceDT.Rows)
                {
                    var dest = DestDT.NewRow();
                    foreach (DataColumn dc in SourceDT.Columns)
                    {
                        if (DestDT.CheckCol(dc.ColumnName))
                        {
                            dest[dc.ColumnName] = src[dc.ColumnName];
                        }
                    }

                    DestDT.Rows.Add(dest);
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
