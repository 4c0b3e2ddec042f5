/*
 * Two data holders with no logic: one carries a user's names, contact, location and user
 * identifiers, API key and an integer timestamp; the other carries a line item's quantity, tax,
 * description and total.
 */
namespace NorroTra.Modules.Pos
{
    public class FortisAdmin
    {
        public string contact_api_id { get; set; }

        public int timestamp { get; set; }

        public string first_name { get; set; }

        public string last_name { get; set; }

        public string location_id { get; set; }

        public string user_id { get; set; }

        public string user_api_key { get; set; }
    }

    public class FortisLineItem
    {
        public int li_id { get; set; }

        public int qty { get; set; }

        public decimal tax_amount { get; set; }

        public string description { get; set; }

        public decimal line_total { get; set; }
    }
}
