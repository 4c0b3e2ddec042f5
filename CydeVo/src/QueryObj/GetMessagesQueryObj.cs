/*
 * Groups a patient ID, a day count, three boolean flags and a list of type strings.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetMessagesQueryObj
    {
        public int PatientID { get; set; }
        /// <summary>
        /// Days reads 0 and each flag reads false when left unset.
        /// </summary>
        public int Days { get; set; }
        public bool InOnly { get; set; }
        public bool UnreadOnly { get; set; }
        public bool IncludeArchived { get; set; }
        /// <summary>
        /// Stays null unless a list is assigned.
        /// </summary>
        public List<string> Types { get; set; }
    }
}
