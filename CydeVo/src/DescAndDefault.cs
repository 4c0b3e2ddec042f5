/*
 * Pairs a Description with an IsDefault flag, both required by the only constructor.
 */
namespace CydeVo
{
    public class DescAndDefault
    {
        public DescAndDefault(string description, bool isDefault)
        {
            Description = description;
            IsDefault = isDefault;
        }

        public string Description { get; set; }
        public bool IsDefault { get; set; }
    }
}
