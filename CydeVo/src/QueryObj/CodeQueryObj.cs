/*
 * Wraps one Code string; the parameterless constructor leaves it null and the other constructor
 * sets it.
 */
namespace CydeVo.QueryObj
{
    public class CodeQueryObj
    {
        public CodeQueryObj() { }
        public CodeQueryObj(string code)
        {
            Code = code;
        }
        public string Code { get; set; }
    }
}
