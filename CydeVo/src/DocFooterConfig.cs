/*
 * Five settable boolean flags; the constructor turns AcctNo, Name and Dob on and leaves Auth and
 * Ssn off by default.
 */
using Newtonsoft.Json;

namespace CydeVo
{
    public class DocFooterConfig
    {
        public DocFooterConfig()
        {
            AcctNo = true;
            Name = true;
            Auth = false;
            Dob = true;
            Ssn = false;
        }
        public bool AcctNo { get; set; }
        public bool Name { get; set; }
        public bool Auth { get; set; }
        public bool Dob { get; set; }
        public bool Ssn { get; set; }
    }
}
