/*
 * Pairs a Key string with a Description, both empty by default.
 */
namespace CydeVo
{
    public class KeyAndDescription
    {
        public KeyAndDescription()
        {
            Key = "";
            Description = "";
        }

        /// <summary>
        /// The code parameter is stored as Key.
        /// </summary>
        public KeyAndDescription(string code, string description)
        {
            Key = code;
            Description = description;
        }

        public string Key { get; set; }
        public string Description { get; set; }
    }
}
