/*
 * Pairs an ID with a non-nullable Exp date.
 */
using System;

namespace CydeVo.QueryObj
{
    public class UpdatePaymentProfileExpQueryObj
    {
        public int ID { get; set; }
        public DateTime Exp { get; set; }
    }
}
