/*
 * Returns a string Value with a Saved flag.
 */
namespace CydeVo
{
    public class TextResult
    {
        public TextResult()
        {
            Value = "";
        }

        /// <summary>
        /// Passing only a value sets Saved to true; the parameterless form leaves Saved false.
        /// </summary>
        public TextResult(string value)
        {
            Saved = true;
            Value = value;
        }

        public TextResult(bool saved, string value)
        {
            Saved = saved;
            Value = value;
        }

        public bool Saved { get; set; }
        public string Value { get; set; }
    }
}
