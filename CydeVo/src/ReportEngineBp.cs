/*
 * Builds T-SQL text for user-configured reports and wraps a ReportEngineService whose asynchronous
 * calls are run synchronously by blocking on Task.Run(...).Result. GetReportSql is the main path.
 * Ledger and AR reports go to stored-procedure builders. Stored-procedure views get an EXEC
 * followed by their criteria. Other views are filtered into a #data temp table joined to paaTZ,
 * then pass through optional highlight and last-payment procedures, a final SELECT from #data, and
 * a drop of the table. Fsql formats every column reference, so membership checks against the
 * select lists compare identically bracketed text. GetCollectionsSql fills date placeholders in a
 * supplied script and adds a filtered, ordered SELECT over its result table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class ReportEngineBp : IDisposable
    {
        /// <summary>
        /// Set only by the UserAuth constructor; with the parameterless constructor it stays null,
        /// so only the SQL-building members, which never touch it, are usable.
        /// </summary>
        private readonly ReportEngineService svc;

        public ReportEngineBp(UserAuth auth)
        {
            this.svc = new ReportEngineService(auth);
        }

        /// <summary>
        /// Leaves svc unassigned, which suits callers that only need the SQL builders; Dispose
        /// tolerates this through its null-conditional call.
        /// </summary>
        public ReportEngineBp()
        {
        }

        /// <summary>
        /// Blocks the calling thread until the service task finishes and returns its string result;
        /// exceptions surface wrapped in an AggregateException from .Result.
        /// </summary>
        public string GetReportData(string sql)
        {
            return Task.Run(() => this.svc.GetReportData(sql)).Result;
        }

        public List<IdAndDesc> GetReportCategoryList()
        {
            return Task.Run(() => this.svc.GetReportCategoryList()).Result;
        }

        public List<ReportDetail> GetReportViewList()
        {
            return Task.Run(() => svc.GetReportViewList()).Result;
        }

        public List<ReportDetail> GetSysReportViewList(List<IdAndDesc> UserReportPermissionList)
        {
            return Task.Run(() => svc.GetSysReportViewList(UserReportPermissionList)).Result;
        }

        public List<ReportDetail> GetUserViews()
        {
            return Task.Run(() => svc.GetUserViews()).Result;
        }

        /// <summary>
        /// When HasDmpo is false, removes every view field whose name starts with "Dmpo"
        /// (current-culture, case-insensitive) before returning; a null report is returned
        /// untouched.
        /// </summary>
        public Report GetReport(int ViewID, bool HasDmpo)
        {
            Report rep = Task.Run(() => svc.GetReport(ViewID)).Result;

            if (rep == null || HasDmpo)
                return rep;

            // Walks backwards so RemoveAt never shifts an element that has not been checked yet.
            for (int i = rep.ViewFieldList.Count - 1; i >= 0; i--)
            {
                if (rep.ViewFieldList[i].FieldName.StartsWith("Dmpo", StringComparison.CurrentCultureIgnoreCase))
                {
                    rep.ViewFieldList.RemoveAt(i);
                }
            }

            return rep;
        }

        /// <summary>
        /// Shifts a column by tz.UtcOffset hours, so it only works inside a query that joins paaTZ
        /// as tz; e.g. "[ApptDate]" becomes "DATEADD(hh, tz.UtcOffset, [ApptDate])".
        /// </summary>
        private string TLoc(string FieldName)
        {
            return "DATEADD(hh, tz.UtcOffset, " + FieldName + ")";
        }

        /// <summary>
        /// Plain bracketed form with no prefix and no type, e.g. "Fee" gives "[Fee]"; the ORDER BY
        /// matching relies on this matching the entries built for the select lists.
        /// </summary>
        private string Fsql(string FieldName)
        {
            return Fsql(FieldName, "", "");
        }

        /// <summary>
        /// With sum set, the aggregate is aliased with the raw field name, e.g. "Fee" gives "Fee =
        /// SUM([Fee])"; the call below resolves to the four-argument overload because it needs no
        /// optional parameters.
        /// </summary>
        private string Fsql(string FieldName, string DataType, string ident = "", bool sum = false, bool isTemp = false)
        {
            string sql = Fsql(FieldName, DataType, ident, isTemp);
            return sum ? FieldName + " = SUM(" + sql + ")" : sql;
        }

        /// <summary>
        /// Empty or whitespace names give "". For a dotted name, the text up to the first dot is
        /// kept and the rest is bracketed without trimming, e.g. "v.Amount" gives "v.[Amount]", or
        /// "x.v.[Amount]" with ident "x". Non-dotted names are trimmed and bracketed. Only a
        /// non-dotted TimeStamp with isTemp becomes an aliased local-time expression, e.g. "[Seen]
        /// = DATEADD(hh, tz.UtcOffset, [Seen])".
        /// </summary>
        private string Fsql(string FieldName, string DataType, string ident, bool isTemp)
        {
            #region If
            if (FieldName.Trim().Length > 0)
            {
                if (DataType != "TimeStamp")
                {
                    if (FieldName.Contains("."))
                    {
                        return (ident.Length > 0 ? ident + "." : "") + FieldName.Substring(0, FieldName.IndexOf(".") + 1) + @"[" + FieldName.Substring(FieldName.IndexOf(".") + 1) + "]";
                    }
                    else
                    {
                        return (ident.Length > 0 ? ident + "." : "") + @"[" + FieldName.Trim() + "]";
                    }
                }
                else
                {
                    if (FieldName.Contains("."))
                    {
                        return (ident.Length > 0 ? ident + "." : "") + FieldName.Substring(0, FieldName.IndexOf(".") + 1) + @"[" + FieldName.Substring(FieldName.IndexOf(".") + 1) + "]";
                    }
                    else
                    {
                        if (isTemp)
                        {
                            return "[" + FieldName.Trim() + "] = " + TLoc((ident.Length > 0 ? ident + "." : "") + "[" + FieldName.Trim() + "]");
                        }
                        else
                        {
                            return (ident.Length > 0 ? ident + "." : "") + "[" + FieldName.Trim() + "]";
                        }
                    }
                }
            }
            return "";
            #endregion
        }

        /// <summary>
        /// Returns the SQL batch for one report run. Returns "" when no column qualifies for
        /// output. lookup must be non-null in the non-paper path, because lookup.Flds is read for
        /// every field.
        /// </summary>
        public string GetReportSql(List<ReportField> fields, List<ReportDataQuery> field_data, ReportLookup lookup, List<ReportCriteria> criteria,
            string viewName, bool isSP, bool isPaper, string paperName, string orderBy, DateTime UserDate)
        {
            string ret = "";
            string fldlist = "";
            string from = "";
            string where = "";
            string grpby = "";
            string spCrits = "";
            string selectfldd = "";
            string @select = "";
            string selectData = "";
            bool opt, temp;

            List<string> flds = new List<string>();
            List<string> groupby = new List<string>();
            List<string> sortFld = new List<string>();
            List<string> selectfld = new List<string>();
            List<string> spflds = new List<string>();
            List<string> where_clause = new List<string>();

            List<string> tableFields = new List<string>();

            // Cleared when the report aggregates, because udp_ApplyHighlight is then skipped.
            bool doHighlight = true;

            #region Paperoption Report
            // The ledger paper ignores every other argument and is built from the criteria alone.
            if (paperName == "rptLedger")
            {
                return AccountLedgerSql(criteria);
            }

            // Exact, case-sensitive comparison; other casings of this name continue into the
            // general path, where the check below uses ToLower.
            if (viewName == "pv_AR_pat")
            {
                return ARSql(criteria);
            }
            #endregion

            #region SprocReport
            // Stored-procedure views get the view name as the procedure and each non-empty SpSql
            // as an argument, joined by ", ". For example "@A = 1" and "@B = 2" give "EXEC v @A =
            // 1, @B = 2". Fields, lookup and orderBy are not used here.
            if (isSP)
            {
                ret = @"EXEC " + viewName + " ";
                foreach (var crit in criteria)
                {
                    if (crit.SpSql.Length > 0)
                    {
                        where_clause.Add(crit.SpSql);
                    }
                }
                if (where_clause.Count > 0)
                {
                    for (int i = 0; i <= where_clause.Count - 1; i++)
                    {
                        spCrits = spCrits + where_clause[i] + (i == where_clause.Count - 1 ? "" : ", ");
                    }
                }
                ret += spCrits;
            }
            #endregion
            else
            {
                if (isPaper)
                {
                    from = @"FROM " + viewName + " ";
                }
                else
                {
                    // Non-paper runs first materialise rows into #data. The join to the single
                    // paaTZ row with ID 1 makes tz.UtcOffset available to the TLoc expressions in
                    // the select list.
                    from = @"INTO #data FROM " + viewName + " v INNER JOIN paaTZ tz ON tz.ID = 1 ";
                }


                if (isPaper)
                {
                    // Paper output takes all view columns, so flds stays empty; ORDER BY entries
                    // are then accepted through the isPaper test.
                    @select = @"SELECT * ";
                }
                #region No Paperoption, single report.
                else
                {
                    #region Get Fields To Show/Order By/Group By
                    // For each field, opt decides whether it joins the final output list (flds)
                    // and the GROUP BY. temp keeps it out of the #data select list.
                    foreach (var fld in fields)
                    {
                        opt = temp = false;

                        // A field is output if the lookup lists it by name, or if it has a "Col|"
                        // criteria entry whose text ends with the field name (a suffix match).
                        List<ReportDataLookup> d = lookup.Flds.Where(a => a.FieldName == fld.FieldName).ToList();
                        if (d.Count() > 0)
                        {
                            opt = true;
                        }

                        List<ReportDataLookup> dCol = lookup.Flds.Where(a => a.Criteria.StartsWith("Col|")).Where(a => a.Criteria.EndsWith(fld.FieldName)).ToList();
                        if (dCol.Count() > 0)
                        {
                            opt = true;
                        }

                        // Otherwise a shown, criteria-only, grouped or summed field is output only
                        // when it has no Subquery; subquery fields act solely as WHERE conditions.
                        if (!opt)
                        {
                            if (fld.Show || fld.Crit_Only || fld.GroupBy || fld.Sum)
                            {
                                if (fld.Subquery.Length == 0)
                                {
                                    opt = true;
                                }
                            }
                        }

                        if (fld.Show || fld.Crit_Only)
                        {
                            // View-specific overrides compare upper-cased names, so they ignore
                            // case.
                            if (viewName.Trim().ToUpper() == "PV_PATIENT_PROSPECT_CHIRO" && fld.FieldName.ToUpper() == "CASETYPEID")
                            {
                                opt = true;
                            }
                        }

                        if (viewName.ToUpper() == "PV_PATIENT_MARKETING" && fld.FieldName.ToUpper() == "AGE")
                        {
                            opt = true;
                        }

                        // ApptDate on this view is kept out of both select lists; its criterion is
                        // added straight to the WHERE clause in the criteria loop.
                        if (viewName.ToUpper() == "PV_PATIENTCASEDETAIL" && fld.FieldName.ToUpper() == "APPTDATE")
                        {
                            opt = false;
                            temp = true;
                        }

                        if (opt)
                        {
                            // These show the fields in the select part of regular SQL
                            // eg: select [field1], SUM(val) as val
                            //     from...
                            tableFields.Add(fld.FieldName);
                            // Output-list entries use isTemp false, so they are plain bracketed
                            // names that read the already converted #data columns.
                            flds.Add(Fsql(fld.FieldName, fld.DataType, "", false, false));
                            if (fld.GroupBy)
                            {
                                groupby.Add(Fsql(fld.FieldName, fld.DataType, "", false, false));
                            }
                            // sortFld holds the names of summed fields; its count decides how
                            // aggregation is reconciled below.
                            if (fld.Sum)
                            {
                                sortFld.Add(fld.FieldName);
                            }
                        }

                        // These select statements used when put into the #data table to add or remove columns
                        // as per users choice/order in shown order by columns in column settings of report
                        if (!temp)
                        {
                            // && binds tighter than ||, so this means Show, or Criteria without a
                            // Subquery, or opt. The single | evaluates both sides. Entries use
                            // isTemp true, so TimeStamp columns become local time and summed
                            // fields become SUM expressions as #data is filled.
                            if ((fld.Show || fld.Criteria && fld.Subquery.Length == 0) | opt)
                            {
                                if (!tableFields.Contains(fld.FieldName))
                                {
                                    tableFields.Add(fld.FieldName);
                                }
                                selectfld.Add(Fsql(fld.FieldName, fld.DataType, "", fld.Sum, true));
                            }
                        }
                    }
                    #endregion

                    // Grouping without sums: COUNT(1) is the aggregate in the grouped SELECT INTO
                    // #data, and [Count] is also added to the output list.
                    if (groupby.Count > 0 && sortFld.Count == 0)
                    {
                        // add count field if group by with no sums - valid SQL
                        selectfld.Add("[Count] = COUNT(1)");
                        flds.Add("[Count]");
                    }
                    else if (groupby.Count == 0 && sortFld.Count > 0)
                    {
                        // Sums without grouping: both lists are rebuilt from the summed fields
                        // only, so the result is one totals row. For example, sortFld ["Fee"]
                        // gives selectfld "Fee = SUM([Fee])" and flds "[Fee]".
                        selectfld.Clear();
                        flds.Clear();
                        foreach (var s in sortFld)
                        {
                            selectfld.Add(Fsql(s, "", "", true, true));
                            flds.Add(Fsql(s));
                        }
                    }

                    if (flds.Count == 0 || selectfld.Count == 0)
                    {
                        return "";
                    }

                    #region HighlightView Check
                    // Highlighting applies only to ungrouped, unsummed rows. If the key column
                    // (Code) is not already selected, it is added to the #data list but not to the
                    // output list, so the procedure can read it while the report omits it.
                    // HasHighlight and HighlightColor start as false and empty in #data and are
                    // listed in the output.
                    if (IsHighlightView(viewName))
                    {
                        var highlightView = GetHighlightView(viewName);
                        if (!tableFields.Contains(highlightView.Code)) // not show
                        {
                            if (groupby.Count + sortFld.Count == 0)
                            {
                                selectfld.Add(highlightView.Code);
                                selectfld.Add("HasHighlight = CONVERT(bit, 0)");
                                selectfld.Add("HighlightColor = CONVERT(varchar(50), '')");
                                flds.Add("HasHighlight");
                                flds.Add("HighlightColor");
                            }
                            else
                            {
                                doHighlight = false;
                            }
                        }
                        else // show
                        {
                            if (groupby.Count + sortFld.Count == 0)
                            {
                                selectfld.Add("HasHighlight = CONVERT(bit, 0)");
                                selectfld.Add("HighlightColor = CONVERT(varchar(50), '')");
                                flds.Add("HasHighlight");
                                flds.Add("HighlightColor");
                            }
                            else
                            {
                                doHighlight = false;
                            }
                        }
                    }
                    #endregion

                    fldlist = flds.AddCommas();
                    selectfldd = selectfld.AddCommas();
                    // selectData fills #data from the view; @select reads the output columns back
                    // from #data.
                    selectData = "SELECT " + selectfldd + " ";
                    @select = "SELECT " + fldlist + " ";
                }
                #endregion

                foreach (var crit in criteria)
                {
                    // Here temp means the criterion still needs its own Sql appended.
                    temp = true;

                    if (viewName.ToUpper() == "PV_PATIENTCASEDETAIL" && crit.FieldName.ToUpper() == "APPTDATE")
                    {
                        where_clause.Add(crit.Sql);
                        temp = false;
                    }

                    foreach (var fld in fields)
                    {
                        if (fld.FieldName == crit.FieldName)
                        {
                            // Paper-option and data-option fields never filter rows here. They are
                            // used by GetReportPaperOptionsSql and by the custom data search block
                            // below.
                            if (fld.IsPaperOpt || fld.IsDataOpt)
                            {
                                if (paperName == "rptLedger" && crit.FieldName == "Collections" && !Convert.ToBoolean(crit.Value))
                                {
                                    where_clause.Add("Collections = 0");
                                }
                                temp = false;
                                break;
                            }
                        }
                        if (fld.FieldName == crit.FieldName)
                        {
                            // Subquery fields swap @Values for the criterion value, or @SQL for
                            // its Sql, or are used verbatim. If the placeholder's input is empty,
                            // the loop goes on and the criterion's own Sql (if any) is used.
                            if (fld.Subquery.Length > 0)
                            {
                                if (fld.Subquery.Contains("@Values"))
                                {
                                    if (crit.Value.Length > 0)
                                    {
                                        where_clause.Add(fld.Subquery.Replace("@Values", crit.Value));
                                        temp = false;
                                        break;
                                    }
                                }
                                else if (fld.Subquery.Contains("@SQL"))
                                {
                                    if (crit.Sql.Length > 0)
                                    {
                                        where_clause.Add(fld.Subquery.Replace("@SQL", crit.Sql));
                                        temp = false;
                                        break;
                                    }
                                }
                                else
                                {
                                    where_clause.Add(fld.Subquery);
                                    temp = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (temp)
                    {
                        if (crit.Sql.Length > 0)
                        {
                            where_clause.Add(crit.Sql);
                        }
                    }
                }
                // Conditions are joined with AND, e.g. ["A = 1", "B > 2"] gives "WHERE A = 1 AND B
                // > 2".
                if (where_clause.Count > 0)
                {
                    where = "WHERE ";
                    for (int i = 0; i <= where_clause.Count - 1; i++)
                    {
                        where = where + where_clause[i] + (i == where_clause.Count - 1 ? "" : " AND ");
                    }
                }

                // GROUP BY is appended to the where text so it follows the WHERE in the same
                // statement; this still works when there are no conditions.
                if (groupby.Count > 0)
                {
                    where = where + " GROUP BY " + groupby.AddCommas();
                }

                #region Order By
                // Each comma-separated item loses every occurrence of "Desc" (case-sensitive) to
                // get its column, and is kept only if that bracketed column is in flds. For
                // example, "Fee Desc, Name" gives " ORDER BY  [Fee] DESC, [Name]". With no items
                // kept, grpby is only a line break; with an empty orderBy it stays "".
                if (orderBy.Length > 0)
                {
                    foreach (var o in orderBy.Split(','))
                    {
                        if (flds.Contains(Fsql(o.Replace("Desc", "").Trim())) | isPaper)
                        {
                            if (o.Replace("Desc", "").Trim() != o.Trim())
                            {
                                spflds.Add(Fsql(o.Replace("Desc", "").Trim()).Trim() + " DESC");
                            }
                            else
                            {
                                spflds.Add(Fsql(o.Trim()).Trim());
                            }
                        }
                    }

                    if (spflds.Count > 0)
                    {
                        spCrits = " " + string.Join(", ", spflds) + "\r\n";
                        grpby = " ORDER BY " + spCrits + "\r\n";
                    }
                    else
                    {
                        grpby = "\r\n";
                    }
                }
                #endregion

                #region MergedUp Sql

                // Paper output is one SELECT * statement. Otherwise the batch fills #data with
                // filtering and grouping, optionally runs the highlight procedure, selects the
                // output columns from #data, and drops #data.
                if (isPaper)
                {
                    ret = @select + from + where + grpby;
                }
                else
                {
                    if (viewName.ToLower() == "pv_ar_pat" && selectData.ToLower().Contains("LastPatientPaymentDate".ToLower()))
                    {
                        // For this view with LastPatientPaymentDate selected,
                        // udp_UpdateLastPatientPayment runs before the final select. The date uses
                        // the current culture's short date format, and the final select has no
                        // paaTZ join.
                        ret = selectData + from + " " + where + "; " + (doHighlight ? HighlightSql(viewName) : "") + LastPatientPaymentSql(UserDate.ToShortDateString()) + @select + " FROM #data " + grpby + @" DROP TABLE #data";
                    }
                    else if (viewName.ToLower() == "pv_patient_marketing")
                    {
                        // Marketing rows fill #data unfiltered; the WHERE, GROUP BY and ORDER BY
                        // apply to a second pass of the same select list over #data.
                        ret = selectData + from + "; " + (doHighlight ? HighlightSql(viewName) : "") + selectData + @" FROM #data INNER JOIN paaTZ tz ON tz.ID = 1 " + where + " " + grpby + @" DROP TABLE #data";
                    }
                    else
                    {
                        ret = selectData + from + " " + where + "; " + (doHighlight ? HighlightSql(viewName) : "") + @select + @" FROM #data INNER JOIN paaTZ tz ON tz.ID = 1 " + grpby + @" DROP TABLE #data";
                    }
                }
                #endregion


                #region Custom Column Data Search
                // For each data-option field with a matching criterion, appends the first
                // ReportDataQuery for that field. Its @KeyFieldSQL is replaced by a SELECT of its
                // KeyField using this report's FROM and WHERE text. A repeated criterion name
                // appends the query again.
                foreach (var fld in fields)
                {
                    if (fld.IsDataOpt)
                    {
                        foreach (var crit in criteria)
                        {
                            if (crit.FieldName == fld.FieldName)
                            {
                                var data = field_data.Where(a => a.ViewFldID == fld.ID);
                                if (data.Count() > 0)
                                {
                                    ret += data.First().SQL.Replace("@KeyFieldSQL", "SELECT " + data.First().KeyField + " " + from + where) + "\r\n";
                                }
                            }
                        }
                    }
                }
                #endregion
            }

            return ret;
        }

        /// <summary>
        /// Returns "FieldName|Value" for each criterion whose first same-named field is a paper
        /// option, e.g. "ShowNotes|true". The break stops at that first match whether or not it is
        /// a paper option.
        /// </summary>
        public List<string> GetReportPaperOptionsSql(List<ReportField> fields, List<ReportCriteria> criteria)
        {
            List<string> p = new List<string>();

            foreach (var crit in criteria)
            {
                foreach (var fld in fields)
                {
                    if (fld.FieldName == crit.FieldName)
                    {
                        if (fld.IsPaperOpt)
                        {
                            p.Add(fld.FieldName + "|" + crit.Value);
                        }
                        break;
                    }
                }
            }

            return p;
        }

        private string AccountLedgerSql(List<ReportCriteria> criteria)
        {
            int PatientID = 0;
            int FinCatID = 0;
            int CaseTypeID = 0;
            string GetTrans = "";

            try
            {
                foreach (var crit in criteria)
                {
                    if (crit.FieldName == "PatientID")
                    {
                        PatientID = Convert.ToInt32(crit.Value);
                    }
                    else if (crit.FieldName == "FinCatID")
                    {
                        FinCatID = Convert.ToInt32(crit.Value);
                    }
                    else if (crit.FieldName == "CaseTypeID")
                    {
                        CaseTypeID = Convert.ToInt32(crit.Value);
                    }
                    else if (crit.FieldName == "ChargeDate")
                    {
                        GetTrans = crit.SpSql;
                    }
                }

                string tt = $"EXEC udp_AccountLedger @PatientID = {PatientID}, @FinCatID = {FinCatID}, @CaseTypeID = {CaseTypeID}";
                if (GetTrans.Length > 0)
                {
                    tt += $", {GetTrans}";
                }
                return tt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string ARSql(List<ReportCriteria> criteria)
        {
            List<CodeAndDescription> Params = new List<CodeAndDescription>();

            foreach (var crit in criteria)
            {
                Params.Add(new CodeAndDescription(crit.FieldName, crit.Sql));
            }

            return $"EXEC udp_AR @Criteria = {JsonHelpers.ToJson(Params).Tx()}";
        }

        private string LastPatientPaymentSql(string DateTo)
        {
            return "EXEC udp_UpdateLastPatientPayment @DateTo = " + DateTo.Tx() + "\r\n";
        }

        /// <summary>
        /// Returns "" for views outside HighlightViews. Otherwise the EXEC passes the matched
        /// entry's Value, Name and Code and ends with "; " so the next statement can follow
        /// directly.
        /// </summary>
        private string HighlightSql(string viewName)
        {
            if (IsHighlightView(viewName))
            {
                var view = this.GetHighlightView(viewName);
                return "EXEC udp_ApplyHighlight @ObjectKey = " + view.Value.Tx()
                    + ", @Context = " + view.Name.Tx()
                    + ", @Field = " + view.Code.Tx() + "; ";
            }

            return "";
        }

        /// <summary>
        /// Case-insensitive match against the Name of each entry in a freshly built list.
        /// </summary>
        public bool IsHighlightView(string viewName)
        {
            foreach (var highlight in this.HighlightViews())
            {
                if (highlight.Name.ToLower() == viewName.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when nothing matches, so both callers test IsHighlightView first.
        /// </summary>
        public CodeAndValue GetHighlightView(string ViewName)
        {
            var highlights = this.HighlightViews();
            foreach (var highlight in highlights)
            {
                if (highlight.Name.ToLower() == ViewName.ToLower())
                {
                    return highlight;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a new list of eight fixed entries on each call, so no caller can change the table
        /// another caller sees.
        /// </summary>
        public List<CodeAndValue> HighlightViews()
        {
            return new List<CodeAndValue>()
            {
                new CodeAndValue("PatientID", "pv_AR_Pat", "Patient"),
                new CodeAndValue("CarrierID", "pv_AR_carr", "Carrier"),
                new CodeAndValue("RefSourceID", "pv_AR_refsource", "RefSource"),
                new CodeAndValue("RefSourceGroupID", "pv_AR_refsource_group", "RefSourceGroup"),
                new CodeAndValue("DoctorID", "pv_AR_rend", "RendProv"),
                new CodeAndValue("CaseTypeID", "pv_AR_casetype", "CaseType"),
                new CodeAndValue("FinCatID", "pv_AR_fincat", "FinCat"),
                new CodeAndValue("ChargeID", "pv_Charge", "Charge")
            };
        }

        /// <summary>
        /// Empty date arguments become the literal NULL in the script. Non-empty dates are passed
        /// through Tx before replacing their placeholder.
        /// </summary>
        public string GetCollectionsSql(string CollectionsSql, string date_from, string date_to, string entry_date_from, string entry_date_to,
            List<ReportField> fields, List<ReportCriteria> criteria, string orderBy)
        {
            string ret = "";
            string flds = "";
            string where = "";
            string order = "";
            string orderParse = "";

            List<string> rflds = new List<string>();
            List<string> where_clause = new List<string>();
            List<string> order_list = new List<string>();

            string retSql = CollectionsSql;
            retSql = retSql.Replace("@DateFrom", (date_from.Length > 0 ? date_from.Tx() : "NULL"));
            retSql = retSql.Replace("@DateTo", (date_to.Length > 0 ? date_to.Tx() : "NULL"));
            retSql = retSql.Replace("@EntryDateFrom", (entry_date_from.Length > 0 ? entry_date_from.Tx() : "NULL"));
            retSql = retSql.Replace("@EntryDateTo", (entry_date_to.Length > 0 ? entry_date_to.Tx() : "NULL"));

            // Shown or criteria-only fields without a Subquery go into rflds as bare bracketed
            // names for ORDER BY matching, and into flds with alias x plus a trailing comma, e.g.
            // "x.[Fee],". At least one field must qualify, or the Substring below gets length -1
            // and throws ArgumentOutOfRangeException.
            foreach (var fld in fields)
            {
                if (fld.Show || fld.Crit_Only)
                {
                    if (fld.Subquery.Length == 0)
                    {
                        rflds.Add(Fsql(fld.FieldName, fld.DataType));
                        flds = flds + Fsql(fld.FieldName, fld.DataType, "x") + ",";
                    }
                }
            }

            // Reads from the table variable @ret if the script mentions it, otherwise from the
            // temp table #ret. Both are joined to paaTZ so tz is in scope.
            if (CollectionsSql.Contains("@ret"))
            {
                ret = "SELECT " + flds.Substring(0, flds.Length - 1) + " FROM @ret x INNER JOIN paaTZ tz ON tz.ID = 1 ";
            }
            else
            {
                ret = "SELECT " + flds.Substring(0, flds.Length - 1) + " FROM #ret x INNER JOIN paaTZ tz ON tz.ID = 1 ";
            }

            // Same criterion rules as GetReportSql, without the paper-option and data-option
            // handling.
            foreach (var crit in criteria)
            {
                bool temp = true;

                foreach (var fld in fields)
                {
                    if (fld.FieldName == crit.FieldName)
                    {
                        if (fld.Subquery.Length > 0)
                        {
                            if (fld.Subquery.Contains("@Values"))
                            {
                                if (crit.Value.Length > 0)
                                {
                                    where_clause.Add(fld.Subquery.Replace("@Values", crit.Value));
                                    temp = false;
                                    break;
                                }
                            }
                            else if (fld.Subquery.Contains("@SQL"))
                            {
                                if (crit.Sql.Length > 0)
                                {
                                    where_clause.Add(fld.Subquery.Replace("@SQL", crit.Sql));
                                    temp = false;
                                    break;
                                }
                            }
                            else
                            {
                                where_clause.Add(fld.Subquery);
                                temp = false;
                                break;
                            }
                        }
                    }
                }
                if (temp)
                {
                    if (crit.Sql.Length > 0)
                    {
                        where_clause.Add(crit.Sql);
                    }
                }
            }

            if (where_clause.Count > 0)
            {
                where = "WHERE ";
                for (int i = 0; i <= where_clause.Count - 1; i++)
                {
                    where = where + where_clause[i] + (i == where_clause.Count - 1 ? "" : " AND ");
                }
            }

            // Same ORDER BY parsing as GetReportSql, checked against rflds.
            if (orderBy.Length > 0)
            {
                foreach (var o in orderBy.Split(','))
                {
                    if (rflds.Contains(Fsql(o.Replace("Desc", "").Trim())))
                    {
                        if (o.Replace("Desc", "").Trim() != o.Trim())
                        {
                            order_list.Add(Fsql(o.Replace("Desc", "").Trim()).Trim() + " DESC");
                        }
                        else
                        {
                            order_list.Add(Fsql(o.Trim()).Trim());
                        }
                    }
                }

                if (order_list.Count > 0)
                {
                    orderParse = " " + string.Join(", ", order_list) + "\r\n";
                    order = " ORDER BY " + orderParse + "\r\n";
                }
                else
                {
                    order = "\r\n";
                }
            }

            return retSql + " " + ret + " " + where + " " + order;
        }

        // Db Calls

        public List<Model.UserReportLast> GetUserViewLast(string User)
        {
            // Like the other service wrappers, blocks until the service task completes.
            return Task.Run(() => svc.GetUserViewLast(User)).Result;
        }

        public List<Model.UserReport> GetUserViews(string Author, int ViewID, string Description)
        {
            return Task.Run(() => svc.GetUserViews(Author, ViewID, Description)).Result;
        }

        public int InsertUserView(string User, string Author, int ViewID, int ReportCategoryID, string Description, string OrderBy, string Criteria, string Note, bool IsJson)
        {
            return Task.Run(() => svc.InsertUserView(User, Author, ViewID, ReportCategoryID, Description, OrderBy, Criteria, Note, IsJson)).Result;
        }

        public bool UpdateUserView(int ID, string User, int ViewID, int ReportCategoryID, string Description, string OrderBy, string Criteria, string Note, bool IsJson)
        {
            return Task.Run(() => svc.UpdateUserView(ID, User, ViewID, ReportCategoryID, Description, OrderBy, Criteria, Note, IsJson)).Result;
        }

        public bool UpdateUserViewLast(string User, int ViewID, string OrderBy, string Criteria, bool IsJson)
        {
            return Task.Run(() => svc.UpdateUserViewLast(User, ViewID, OrderBy, Criteria, IsJson)).Result;
        }

        public bool DeleteUserView(int ID)
        {
            return Task.Run(() => svc.DeleteUserView(ID)).Result;
        }

        #region IDisposable Implementation

        /// <summary>
        /// Call Garbage Collector to dispose this object
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose of this object's resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The null-conditional call covers the parameterless constructor; the disposing flag
            // is not consulted.
            this.svc?.Dispose();
        }

        #endregion IDisposable Implementation
    }
}
