/*
 * Pairs an ID with a Notes string that defaults to null.
 */
namespace CydeVo.QueryObj
{
    public class UpdateErnCheckAdjNotesQueryObj
    {
        public int ID { get; set; }
        public string Notes { get; set; }
    }
}
