/*
 * A consultant choice by ID, flagged when it is the default.
 */
namespace CydeVo.Model
{
    public class Consultant
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool IsDefault { get; set; }
    }
}
