/*
 * A named check list template that can be marked active or inactive.
 */
namespace CydeVo.Model
{
    public class CheckList
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
    }
}
