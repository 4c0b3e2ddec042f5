/*
 * Pairs a Code string with an arbitrary object; the parameterless constructor empties Code but
 * leaves Obj null.
 */
namespace CydeVo
{
    public class CodeAndObj
    {
        public CodeAndObj()
        {
            Code = "";
        }

        public CodeAndObj(string code, object obj)
        {
            Code = code;
            Obj = obj;
        }

        public string Code { get; set; }
        public object Obj { get; set; }
    }
}
