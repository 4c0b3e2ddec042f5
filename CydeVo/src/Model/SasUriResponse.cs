/*
 * Single-property wrapper around a SasUri string, empty until set.
 */
namespace CydeVo.Model
{
    public class SasUriResponse
    {
        public string SasUri { get; set; } = "";
    }
}
