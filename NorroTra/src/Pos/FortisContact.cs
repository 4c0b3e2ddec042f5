/*
 * Holds one contact record as settable properties: an id, an int timestamp, user and location
 * credentials, and name, address, phone and email strings, with no logic of its own.
 */
namespace NorroTra.Modules.Pos
{
    public class FortisContact
    {
        public string id { get; set; }
        /// <summary>
        /// An int here, while HashAndTimestamp keeps its Timestamp as a string.
        /// </summary>
        public int timestamp { get; set; }
        public string user_id { get; set; }
        public string user_api_key { get; set; }
        public string location_id { get; set; }
        public string contact_api_id { get; set; }
        public string account_number { get; set; }
        public string last_name { get; set; }
        public string first_name { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string cell_phone { get; set; }
        public string home_phone { get; set; }
        public string email { get; set; }
    }
}
