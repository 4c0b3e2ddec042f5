/*
 * Pairs a description of where an error arose with the Exception itself, so both can be passed on
 * together.
 */
using System;

namespace NorroTra.Model
{
    public class ErrorTrap
    {
        #region Init
        public ErrorTrap(string where, Exception ex)
        {
            Where = where;
            Ex = ex;
        }
        #endregion

        #region Properties
        public string Where { get; set; }
        public Exception Ex { get; set; }
        #endregion
    }
}
