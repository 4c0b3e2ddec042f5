/*
 * Carries an alliance ID and a year; both default to 0.
 */
namespace CydeVo.QueryObj
{
    public class GetNewPatientWebQueryObj
    {
        public int AllianceID { get; set; }
        public int Year { get; set; }
    }
}
