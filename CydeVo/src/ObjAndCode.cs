/*
 * Pairs an untyped object with a Code; the parameterless form empties Code and leaves Object null.
 */
namespace CydeVo
{
    public class ObjAndCode
    {
        public ObjAndCode()
        {
            Code = "";
        }

        public ObjAndCode(object Object, string Code)
        {
            this.Object = Object;
            this.Code = Code;
        }

        public object Object { get; set; }
        public string Code { get; set; }
    }
}
