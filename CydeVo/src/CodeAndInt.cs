/*
 * Pairs a Code string, which defaults to empty, with an int Value.
 */
namespace CydeVo
{
    public class CodeAndInt
    {
        public string Code { get; set; } = "";

        public CodeAndInt()
        { }

        public CodeAndInt(string code, int value)
        {
            Code = code;
            Value = value;
        }

        public int Value { get; set; }
    }
}
