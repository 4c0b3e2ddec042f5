/*
 * Pairs a username with a start date; DateFrom is not nullable, so it defaults to
 * DateTime.MinValue.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetSpeedTestLogsQueryObj
    {
        public string Username { get; set; }
        public DateTime DateFrom { get; set; }
    }
}
