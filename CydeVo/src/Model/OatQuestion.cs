namespace CydeVo.Model
{
    /// <summary>
    /// One question of an OAT. ProblemID is filled when the question is listed for a problem's
    /// progress review. Work marks questions whose choices come from the work list.
    /// </summary>
    public class OatQuestion
    {
        public int ID { get; set; }
        public int OatID { get; set; }
        public int ProblemID { get; set; }
        public int Ordinal { get; set; }
        public string Description { get; set; } = "";
        public bool Work { get; set; }
    }
}
