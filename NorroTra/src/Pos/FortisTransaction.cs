/*
 * Carries one charge: an amount, a claim_id taken from a POS id, tags, line items, and the same
 * contact and credential fields as FortisContact except id.
 */
using System.Collections.Generic;

namespace NorroTra.Modules.Pos
{
    public class FortisTransaction
    {
        /// <summary>
        /// Starts both lists empty so callers can Add at once; other fields stay null or 0 until
        /// set.
        /// </summary>
        public FortisTransaction(decimal amount, int posId)
        {
            this.transaction_amt = amount;
            // posId 1042 becomes claim_id "1042".
            this.claim_id = posId.ToString();
            this.tags = new List<string>();
            this.line_items = new List<FortisLineItem>();
        }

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
        public string claim_id { get; set; }
        /// <summary>
        /// Nullable, yet the constructor always sets it.
        /// </summary>
        public decimal? transaction_amt { get; set; }
        public List<string> tags { get; set; }
        public List<FortisLineItem> line_items { get; set; }
    }
}
