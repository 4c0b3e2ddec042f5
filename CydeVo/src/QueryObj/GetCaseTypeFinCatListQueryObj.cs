/*
 * Holds DateFrom and DateTo; if unset, both equal DateTime.MinValue, and nothing here checks their
 * order.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetCaseTypeFinCatListQueryObj
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
