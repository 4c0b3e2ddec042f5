/*
 * Request shapes for inserting, editing and copying per-region visit entries described by text.
 */
namespace CydeVo.QueryObj
{
    public class InsertVisitExQueryObj
    {
        public int VisitID { get; set; }

        public int RegionID { get; set; }

        public int LeftRight { get; set; }

        public string Description { get; set; }
    }

    public class UpdateVisitExQueryObj
    {
        public int ID { get; set; }

        public string Description { get; set; }
    }

    public class CopyVisitExQueryObj
    {
        public int PrevVisitID { get; set; }

        public int VisitID { get; set; }

        public int RegionID { get; set; }

        /// <summary>
        /// LeftRight is a bool here but an int in InsertVisitExQueryObj, so a value moved between
        /// the two needs conversion.
        /// </summary>
        public bool LeftRight { get; set; }
    }
}
