/*
 * Holds a username, an integer version and a data string.
 */
namespace CydeVo.QueryObj
{
	public class InsertSpeedTestQueryObj
	{
		public string Username { get; set; }
		public int Version { get; set; }
		public string Data { get; set; }
	}
}
