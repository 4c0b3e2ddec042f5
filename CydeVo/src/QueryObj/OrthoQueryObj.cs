/*
 * Parameter objects for ortho tests, their regions and their findings, covering list lookups and
 * insert and update payloads; the classes hold values only. Each update shape repeats its insert
 * counterpart with an ID added. UpdateOrthoQueryObj does this for InsertOrthoQueryObj, and
 * UpdateOrthoFindingQueryObj does it for InsertOrthoFindingQueryObj, where the finding's own ID
 * takes the place of OrthoID.
 */
namespace CydeVo.QueryObj
{
    public class GetOrthoListQueryObj
    {
        public bool DisplayOnly { get; set; }
    }

    public class GetOrthoListForRegionQueryObj
    {
        public int OrthoRegionID { get; set; }

        public bool DisplayOnly { get; set; }
    }

    public class InsertOrthoRegionQueryObj
    {
        public string Description { get; set; }
    }

    public class UpdateOrthoRegionQueryObj
    {
        public int ID { get; set; }

        public string Description { get; set; }
    }

    public class DeleteOrthoRegionQueryObj
    {
        /// <summary>
        /// Carries only a Description and no ID, unlike UpdateOrthoRegionQueryObj.
        /// </summary>
        public string Description { get; set; }
    }

    public class InsertOrthoQueryObj
    {
        public string Name { get; set; }

        public int OrthoRegionID { get; set; }

        public int OrthoPositionID { get; set; }

        public bool Display { get; set; }

        public int Ordinal { get; set; }

        public string Category { get; set; }
    }

    public class UpdateOrthoQueryObj
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public int OrthoRegionID { get; set; }

        public int OrthoPositionID { get; set; }

        public bool Display { get; set; }

        public int Ordinal { get; set; }

        public string Category { get; set; }
    }

    public class UpdateOrthoDisplayQueryObj
    {
        public int ID { get; set; }

        public bool Display { get; set; }
    }

    public class GetOrthoFindingListByNameQueryObj
    {
        /// <summary>
        /// Pairs a Name with a RegionID, while GetOrthoFindingListCommonQueryObj below carries the
        /// Name alone.
        /// </summary>
        public string Name { get; set; }

        public int RegionID { get; set; }
    }

    public class GetOrthoFindingListCommonQueryObj
    {
        public string Name { get; set; }
    }

    public class InsertOrthoFindingQueryObj
    {
        public int OrthoID { get; set; }

        public int Ordinal { get; set; }

        public string Finding { get; set; }

        public bool Positive { get; set; }
    }

    public class UpdateOrthoFindingQueryObj
    {
        public int ID { get; set; }

        public int Ordinal { get; set; }

        public string Finding { get; set; }

        public bool Positive { get; set; }
    }
}
