/*
 * One history entry: when it was logged, by which user and with what description. The constructor
 * empties both strings.
 */
using System;

namespace CydeVo.Model
{
    public class ApptHistory
    {
        public ApptHistory()
        {
            User = "";
            LogDesc = "";
        }

        #region Properties

        public DateTime EntryDate { get; set; }

        public string User { get; set; }

        public string LogDesc { get; set; }

        #endregion
    }
}
