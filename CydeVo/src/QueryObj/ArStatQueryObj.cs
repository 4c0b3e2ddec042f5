/*
 * Carries four parameters: two integers, a string of codes and a flag.
 */
namespace CydeVo.QueryObj
{
    public class ArStatQueryObj
    {
        public int Tier { get; set; }
        public int Top { get; set; }
        public string Codes { get; set; }
        public bool IncludePI { get; set; }
    }
}
