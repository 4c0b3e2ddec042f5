/*
 * Holds a Value flag with Data, Key and ID. No constructor sets ID, so it starts at 0.
 */
namespace CydeVo
{
    public class Saved
    {
        public Saved()
        {
            Data = "";
            Key = "";
        }

        /// <summary>
        /// Value stays false and Key is set to empty.
        /// </summary>
        public Saved(string data)
        {
            Data = data;
            Key = "";
        }

        public Saved(bool value, string data)
        {
            Value = value;
            Data = data;
            Key = "";
        }

        /// <summary>
        /// Passing a key sets Value to true. The two-argument bool form sets Value to whatever it
        /// is given, and the other constructors leave it false.
        /// </summary>
        public Saved(string data, string key)
        {
            Value = true;
            Data = data;
            Key = key;
        }

        public bool Value { get; set; }
        public string Data { get; set; }
        public string Key { get; set; }
        public int ID { get; set; }
    }
}
