/*
 * Declares a field control with a caption, field name and data type that sets and reads a value
 * and builds SQL, with an IsSp flag.
 */
using System;

namespace ZendeTor
{
    public interface IDataControl
    {
        string Caption { get; set; }
        string FieldName { get; set; }
        string DataType { get; set; }
        void SetCaption(string value, int min_width=80);
        void SetValue(object value);
        void SetWidth(int w);
        String GetValue();
        string GetSql(bool IsSp = false);
    }
}
