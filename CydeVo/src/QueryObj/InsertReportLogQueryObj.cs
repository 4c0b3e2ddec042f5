/*
 * Holds one report-log entry, including an integer Runtime and the SQL text.
 */
namespace CydeVo.QueryObj
{
	public class InsertReportLogQueryObj
	{
		public string Host {get;set;}
		public string Username {get;set;}
		public int FacilityID {get;set;}
		public string ReportName {get;set;}
		public string DbObject {get;set;}
		public int Runtime {get;set;}
		public string Sql {get;set;}
	}
}
