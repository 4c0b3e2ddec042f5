/*
 * Request shapes for custom text: checking existence, inserting, reading by type and region,
 * updating, reordering and batch ordinals.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class CheckCustomTextExistsQueryObj
    {
        public string Type { get; set; }
        public string Region { get; set; }
        public string Description { get; set; }
    }

    public class InsertCustomTextQueryObj
    {
        public string Type { get; set; }
        public string Region { get; set; }
        public string Description { get; set; }
        public Boolean IsHtml { get; set; }
        public string Value { get; set; }
    }

    public class GetCustomTextWithRegionQueryObj
    {
        /// <summary>
        /// Starts all three strings empty, so an unset filter is an empty string rather than null.
        /// </summary>
        public GetCustomTextWithRegionQueryObj()
        {
            Type = "";
            Region = "";
            User = "";
        }

        public string Type { get; set; }
        public string Region { get; set; }
        public string User { get; set; }
    }

    public class UpdateCustomTextQueryObj
    {
        /// <summary>
        /// IsHtml is an int here, unlike the Boolean in InsertCustomTextQueryObj, and the
        /// constructor starts it at -1, a value no bool can hold; Description and Value start
        /// empty.
        /// </summary>
        public UpdateCustomTextQueryObj()
        {
            Description = "";
            IsHtml = -1;
            Value = "";
        }

        public int ID { get; set; }
        public string Description { get; set; }
        public int IsHtml { get; set; }
        public string Value { get; set; }
    }

    public class UpdateCustomTextOrdinalQueryObj
    {
        public int ID { get; set; }
        public int Ordinal { get; set; }
    }

    public class IdAndIntQueryObj
    {
        /// <summary>
        /// List is null until assigned.
        /// </summary>
        public List<IdAndInt> List { get; set; }
    }
}
