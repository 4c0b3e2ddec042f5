/*
 * Pairs a timestamp and a hash, both held as strings.
 */
using Newtonsoft.Json;

namespace NorroTra.Modules.Pos
{
    public class HashAndTimestamp
    {
        public string Timestamp { get; set; }
        public string Hash { get; set; }
    }
}
