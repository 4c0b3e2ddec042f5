/*
 * Holds a Name with Left and Right strings, all three required by the only constructor.
 */
namespace CydeVo
{
    public class NameAndLeftRight
    {
        public NameAndLeftRight(string name, string left, string right)
        {
            Name = name;
            Left = left;
            Right = right;
        }

        public string Name { get; set; }
        public string Left { get; set; }
        public string Right { get; set; }
    }
}
