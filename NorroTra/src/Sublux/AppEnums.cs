using System.Linq;
using CydeVo;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Sublux
{
    /// <summary>
    /// Tests on the enum values as the sublux grid stores them in its cells.
    /// </summary>
    public static class AppEnums
    {
        /// <summary>
        /// True when every comma-separated entry of the value names an RENVATEC state (an empty
        /// value holds none that is not).
        /// </summary>
        public static bool IsRenvatecState(string value)
        {
            return Formatting.RemoveCommas(value).All(x => x.ToRenvatec() != RenvatecState.NotSet);
        }
    }
}
