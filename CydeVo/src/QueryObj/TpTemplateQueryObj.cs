/*
 * Save-as and update bags for templates both carry a Description, a TpID and a Shared flag;
 * strings default to empty, save-as adds a Username, and only the update has its own ID.
 */
namespace CydeVo.QueryObj
{
    public class SaveAsTpTemplateQueryObj
    {
        public string Description { get; set; } = "";
        public int TpID { get; set; }
        public bool Shared { get; set; }
        public string Username { get; set; } = "";
    }

    public class UpdateTpTemplateQueryObj
    {
        public string Description { get; set; } = "";
        public int ID { get; set; }
        public int TpID { get; set; }
        public bool Shared { get; set; }
    }
}
