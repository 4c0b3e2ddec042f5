/*
 * Contract for a report date filter with caption, field name, operator and optional from and to
 * dates, producing display text, a value string or SQL.
 */
using CydeVo;
using System;

namespace ZendeTor
{
    public interface IReportDateRange
    {
        string Caption { get; set; }
        string DataType { get; set; }
        DateTime? DateFrom { get; set; }
        string DateOperator { get; set; }
        DateRangeValue DateRangeValue { get; set; }
        DateSingleValue DateSingleValue { get; set; }
        DateTime? DateTo { get; set; }
        string FieldName { get; set; }
        bool IsBetween { get; }
        bool Initialized { get; }

        event EventHandler DateChanged;

        string GetDateText();
        /// <summary>
        /// IsSp defaults to false.
        /// </summary>
        string GetSql(bool IsSp = false);
        string GetValue();
        void Initialize(string caption, string value);
        /// <summary>
        /// min_width defaults to 80 when omitted.
        /// </summary>
        void SetCaption(string value, int min_width = 80);
        void SetValue(object value);
        void SetWidth(int w);
    }
}
