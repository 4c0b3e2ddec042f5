/*
 * Carries raw SQL text as the only parameter of a report data query.
 */
namespace CydeVo.QueryObj
{    
    public class GetReportDataQueryObj
    {
        public string Sql { get; set; }        
    }
}
