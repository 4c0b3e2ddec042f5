/*
 * Pairs an int ID with a bool Value; the parameterless form leaves them at 0 and false.
 */
namespace CydeVo
{
    public class IdAndBool
    {
        public IdAndBool()
        {
        }

        public IdAndBool(int ID, bool Value)
        {
            this.ID = ID;
            this.Value = Value;
        }

        public int ID { get; set; }
        public bool Value { get; set; }
    }
}
