/*
 * Shapes for a payment transaction notice and its lookups. FortisTranPostback holds one
 * transaction record with its tags, GetFortisContactIdQueryObj carries a patient ID and a create
 * flag, and IdResult returns a string ID with an error message. Every string property in these
 * classes starts as an empty string, so none is null on a freshly created object.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class FortisTranPostback
    {
        public string id { get; set; } = "";
        public string transaction_api_id { get; set; } = "";
        public string payment_method { get; set; } = "";
        public string account_vault_id { get; set; } = "";
        public string first_six { get; set; } = "";
        public string last_four { get; set; } = "";
        public string account_holder_name { get; set; } = "";
        /// <summary>
        /// transaction_amount is held as text rather than a number, so any arithmetic on it needs a
        /// parse first.
        /// </summary>
        public string transaction_amount { get; set; } = "";
        public string description { get; set; } = "";
        public string order_num { get; set; } = "";
        public string auth_code { get; set; } = "";
        public string location_id { get; set; } = "";
        public string contact_id { get; set; } = "";
        public int created_ts { get; set; }
        public int status_id { get; set; }
        public int type_id { get; set; }
        public int reason_code_id { get; set; }
        public string account_type { get; set; } = "";
        public string created_user_id { get; set; } = "";
        public string modified_user_id { get; set; } = "";
        public string avs_enhanced { get; set; } = "";
        public string cvv_response { get; set; } = "";
        public string recurring_id { get; set; } = "";
        public bool is_recurring { get; set; }
        public string product_transaction_id { get; set; } = "";
        public bool is_accountvault { get; set; }
        /// <summary>
        /// return_date is the only nullable value here; the other ints and bools default to 0 and
        /// false.
        /// </summary>
        public int? return_date { get; set; }
        /// <summary>
        /// Tags starts as an empty list, so it can be enumerated without a null check unless
        /// someone assigns null to it.
        /// </summary>
        public List<Tag> Tags { get; set; } = new List<Tag>();
    }

    public class Tag
    {
        public string id { get; set; } = "";
        public string title { get; set; } = "";
    }

    public class GetFortisContactIdQueryObj
    {
        public int PatientID { get; set; }
        /// <summary>
        /// The false initializer matches the bool default, so leaving the property unset gives the
        /// same result as setting it to false.
        /// </summary>
        public bool CreateIfNotExists { get; set; } = false;
    }

    public class IdResult
    {
        public string Id { get; set; } = "";
        public string ErrMsg { get; set; } = "";
    }
}
