/*
 * Carries an ID, a Span string and a non-nullable Exp date.
 */
using System;

namespace CydeVo.QueryObj
{
    public class UpdatePaymentProfileSpanAndExpQueryObj
    {
        public int ID { get; set; }
        public string Span { get; set; }
        public DateTime Exp { get; set; }
    }
}
