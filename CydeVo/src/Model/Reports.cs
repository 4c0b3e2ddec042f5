/*
 * Data shapes for user-defined reports: saved report definitions, the fields a report view offers,
 * criteria lines, lookup lists and last-run settings. Some types are filled from DataRow query
 * results through row extension helpers (RString, RInt, RBool, CheckCol), others by property
 * assignment. RepCriteria and ReportField share FieldName, Show, Criteria, GroupBy and Sum.
 * ReportLookupColumn shares ColName, LookupViewID and LookupTitle with ReportField. String
 * defaults differ by type: some constructors blank every string, while types with an empty
 * constructor leave their strings null.
 */
#region Using Directives

using System.Collections.Generic;
using System.Data;

using Newtonsoft.Json;

#endregion

namespace CydeVo.Model {
    public class ReportCriteria {
        #region METHODS [2]

        /// <summary>
        /// Blanks all four strings so a new criterion never holds null.
        /// </summary>
        public ReportCriteria() {
            FieldName = "";
            Value = "";
            Sql = "";
            SpSql = "";
        }

        /// <summary>
        /// Parameter names match the property names, so each assignment needs this. to reach the
        /// property. Without it the parameter would be assigned to itself and the property would
        /// stay null.
        /// </summary>
        public ReportCriteria(string FieldName, string Value, string Sql, string SpSql) {
            this.FieldName = FieldName;
            this.Value = Value;
            this.Sql = Sql;
            this.SpSql = SpSql;
        }

        #endregion

        #region PROPERTIES [4]

        public string FieldName { get; set; }
        public string SpSql { get; set; }
        public string Sql { get; set; }
        public string Value { get; set; }

        #endregion

    } //end of ReportCriteria

    public class RepCriteria {
        #region METHODS [3]

        public RepCriteria() {
            /* nothing here */
        }

        public RepCriteria(string fieldName, bool show, bool criteria, bool groupBy, bool sum, string value) {
            FieldName = fieldName;
            Show = show;
            Criteria = criteria;
            GroupBy = groupBy;
            Sum = sum;
            Value = value;
        }

        /// <summary>
        /// Show, Criteria, FieldName and Value are read unconditionally, so those columns must
        /// exist. GroupBy and Sum test CheckCol first, and &amp;&amp; short-circuits, so a row
        /// lacking either column yields false without RBool being called on it. For example, a row
        /// with a GroupBy column but no Sum column gives Sum = false.
        /// </summary>
        public RepCriteria(DataRow r) {
            FieldName = r.RString("FieldName");
            Show = r.RBool("Show");
            Criteria = r.RBool("Criteria");
            GroupBy = r.CheckCol("GroupBy") && r.RBool("GroupBy");
            Sum = r.CheckCol("Sum") && r.RBool("Sum");
            Value = r.RString("Value");
        }

        #endregion

        #region PROPERTIES [6]

        public string FieldName { get; set; }

        public bool Show { get; set; }
        public bool Criteria { get; set; }
        public bool GroupBy { get; set; }
        public bool Sum { get; set; }

        public string Value { get; set; }

        #endregion

    } //end of RepCriteria

    public class ReportLookupColumn {
        #region METHODS [2]

        public ReportLookupColumn() {
        }

        /// <summary>
        /// As in ReportCriteria, parameter names shadow the properties, so the this. prefixes are
        /// required.
        /// </summary>
        public ReportLookupColumn(string ColName, int LookupViewID, string LookupTitle) {
            this.ColName = ColName;
            this.LookupViewID = LookupViewID;
            this.LookupTitle = LookupTitle;
        }

        #endregion

        #region PROPERTIES [3]

        public string ColName { get; set; }
        public int LookupViewID { get; set; }
        public string LookupTitle { get; set; }

        #endregion

    } //end of ReportLookupColumn

    public class ReportLookup {
        #region METHODS [1]

        /// <summary>
        /// Both lists start empty, so callers can add columns and field lookups straight away and
        /// enumerate without null checks.
        /// </summary>
        public ReportLookup() {
            Cols = new List<ReportLookupColumn>();
            Flds = new List<ReportDataLookup>();
        }

        #endregion

        #region PROPERTIES [2]

        public List<ReportLookupColumn> Cols { get; set; }
        public List<ReportDataLookup> Flds { get; set; }

        #endregion

    } //end of ReportLookup

    public class ReportDetail {
        #region METHODS [2]

       /// <summary>
       /// Blanks all nine string properties, while numbers and flags (IsSP, IsPaper, IsJson and the
       /// rest) keep their defaults. Criteria and OrderBy are plain text here, not the bool
       /// Criteria of RepCriteria.
       /// </summary>
       public ReportDetail() {
           User = "";
           Author = "";
           ViewName = "";
           ViewDescription = "";
           Description = "";
           OrderBy = "";
           Criteria = "";
           Note = "";
           PaperRpt = "";
        }
        #endregion

        #region PROPERTIES [17]

        public int ID { get; set; }
        public string User { get; set; }
        public string Author { get; set; }
        public int ViewID { get; set; }
        public string ViewName { get; set; }
        public string ViewDescription { get; set; }
        public string Description { get; set; }
        public string OrderBy { get; set; }
        public string Criteria { get; set; }
        public string Note { get; set; }
        public int Image_index { get; set; }
        public string PaperRpt { get; set; }

        public bool IsSP { get; set; }
       public bool IsPaper { get; set; }
       public int ReportCategoryID { get; set; }
       public int Rank { get; set; }
       public bool IsJson { get; set; }

        #endregion

    } //end of ReportDetail

    public class ReportDataQuery {
        public ReportDataQuery() {
        }
        /// <summary>
        /// Reads five columns by name, so the row must carry ViewFldID, Condition, KeyField, SQL
        /// and ReportName.
        /// </summary>
        public ReportDataQuery(DataRow r) {
            ViewFldID = r.RInt("ViewFldID");
            Condition = r.RString("Condition");
            KeyField = r.RString("KeyField");
            SQL = r.RString("SQL");
            ReportName = r.RString("ReportName");
        }

        public int ViewFldID { get; set; }
        public string Condition { get; set; }
        public string KeyField { get; set; }
        public string SQL { get; set; }
        public string ReportName { get; set; }
    }

    public class ReportField {
        #region METHODS [1]

        /// <summary>
        /// Blanks the six string properties. Visible, Show and the other flags start false, and
        /// LookupViewID starts at 0.
        /// </summary>
        public ReportField() {
            FieldName = "";
            ColName = "";
            DataType = "";
            DefVal = "";
            LookupTitle = "";
            Subquery = "";
        }

        #endregion

        #region PROPERTIES [20]

        public int ID { get; set; }
        public int ViewID { get; set; }
        public bool Show { get; set; }
        public string FieldName { get; set; }
        public string ColName { get; set; }
        public bool Criteria { get; set; }
        public bool GroupBy { get; set; }
        public bool Sum { get; set; }
        public string DataType { get; set; }
        public int Rank { get; set; }
        public bool Visible { get; set; }
        public bool Crit_Only { get; set; }
        public bool IsAvg { get; set; }
        public bool IsPaperOpt { get; set; }
        public bool IsDataOpt { get; set; }
        public string DefVal { get; set; }
        public int LookupViewID { get; set; }
        public string LookupTitle { get; set; }
        public bool TitlePredicate { get; set; }
        public string Subquery { get; set; }

        #endregion

    } //end of ReportField

    public class ReportDataLookup {
        public ReportDataLookup() {}
        /// <summary>
        /// Copies four string columns by matching name; Operator and Criteria are text here.
        /// </summary>
        public ReportDataLookup(DataRow r) {
            ColName = r.RString("ColName");
            FieldName = r.RString("FieldName");
            Operator = r.RString("Operator");
            Criteria = r.RString("Criteria");
        }
        public string ColName { get; set; }
        public string FieldName { get; set; }
        public string Operator { get; set; }
        public string Criteria { get; set; }
    }


    /// <summary>
    /// Holds the same User, ViewID, OrderBy, Criteria and IsJson values as UserReport, without ID,
    /// description or note.
    /// </summary>
    public class UserReportLast {

        public string User { get; set; }
        public int ViewID { get; set; }
        public string OrderBy { get; set; }
        public string Criteria { get; set; }
        public bool IsJson { get; set; }

        public UserReportLast() {}
    }

    public class UserReport {

        public int ID { get; set; }
        public string User { get; set; }
        public string Author { get; set; }
        public int ViewID { get; set; }
        public int ReportCategoryID { get; set; }
        public string Description { get; set; }
        public string OrderBy { get; set; }
        public string Criteria { get; set; }
        public string Note { get; set; }
        public bool IsJson { get; set; }

        public UserReport() {}
    }
}
