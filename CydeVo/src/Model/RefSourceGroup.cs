namespace CydeVo.Model
{
    /// <summary>
    /// A group of referral sources. Locked groups are kept by the system and can't be removed.
    /// </summary>
    public class RefSourceGroup
    {
        public RefSourceGroup()
        {
        }

        public RefSourceGroup(int ID, string Description)
        {
            this.ID = ID;
            this.Description = Description;
        }

        public int ID { get; set; }
        public string Description { get; set; } = "";
        public bool Locked { get; set; }
        public bool Active { get; set; }
    }
}
