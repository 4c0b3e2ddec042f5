/*
 * Targets one check and charge pair with a Field name and an untyped Value.
 */
namespace CydeVo.QueryObj
{
    public class UpdateCheckDetailFieldQueryObj
    {
        public int CheckID { get; set; }
        public int ChargeID { get; set; }
        public string Field { get; set; }
        /// <summary>
        /// Typed as object, so any value fits, value types are boxed, and nothing checks it against
        /// Field at compile time.
        /// </summary>
        public object Value { get; set; }
    }
}
