/*
 * Holds an ID with a nullable Date and a Description, plus Count and FacilityID.
 */
namespace CydeVo
{
    public class IdAndDate
    {
        /// <summary>
        /// Date stays null and Description is set to empty.
        /// </summary>
        public IdAndDate()
        {
            ID = 0;
            Description = "";
        }

        public IdAndDate(int ID, System.DateTime? Date)
        {
            this.ID = ID;
            this.Date = Date;
            Description = "";
        }

        public IdAndDate(int ID, System.DateTime? Date, string Description)
        {
            this.ID = ID;
            this.Date = Date;
            this.Description = Description;
        }

        public int ID { get; set; }
        public System.DateTime? Date { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// No constructor sets Count or FacilityID, so both start at 0.
        /// </summary>
        public int Count { get; set; }
        public int FacilityID { get; set; }
    }
}
