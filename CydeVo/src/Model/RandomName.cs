namespace CydeVo.Model
{
    /// <summary>
    /// A made-up patient name for quick test patients; Gender is the sex the name goes with.
    /// </summary>
    public class RandomName
    {
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public string Gender { get; set; } = "";
    }
}
