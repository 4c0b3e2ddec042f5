/*
 * Data shapes for stored payment accounts. AccountVault holds one vaulted account record, and its
 * property names are lower case with underscores, unlike the rest of the model. The two response
 * classes wrap either a list of those records or add and delete counts, each with an error
 * message.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// A generic pair of strings. Both start empty, so neither is null on a new object.
    /// </summary>
    public class IdValueQueryObj
    {
        public string Id { get; set; } = "";
        public string Value { get; set; } = "";
    }

    public class AccountVault
    {
        public string id { get; set; }
        public string payment_method { get; set; }
        public string title { get; set; }
        public string account_holder_name { get; set; }
        public string first_six { get; set; }
        public string last_four { get; set; }
        public string exp_date { get; set; }
        public string account_type { get; set; }
        public string location_id { get; set; }
        public string contact_id { get; set; }
        public int created_ts { get; set; }
        public string account_vault_api_id { get; set; }
        public string customer_id { get; set; }
        public string accountvault_c1 { get; set; }
        public string accountvault_c2 { get; set; }
        public string accountvault_c3 { get; set; }
        public int expiring_in_months { get; set; }
        public string previous_transaction_id { get; set; } // not documented!
    }

    public class AccountVaultsResponse
    {
        /// <summary>
        /// AccountVaults is not initialized and stays null until assigned, while ErrMsg starts as
        /// an empty string rather than null.
        /// </summary>
        public List<AccountVault> AccountVaults { get; set; }
        public string ErrMsg { get; set; } = "";
    }

    public class SyncAccountVaultsResponse
    {
        /// <summary>
        /// Added and Deleted start at 0, and ErrMsg starts empty.
        /// </summary>
        public int Added { get; set; }
        public int Deleted { get; set; }
        public string ErrMsg { get; set; } = "";
    }
}
