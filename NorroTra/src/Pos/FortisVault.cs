using CydeVo;
using Newtonsoft.Json;

namespace NorroTra.Modules.Pos
{
    /// <summary>
    /// Wrapper so the request serializes as an object with a single "accountvault" member.
    /// </summary>
    public class FortisAccountData
    {
        public accountvault accountvault { get; set; } 
    }

    /// <summary>
    /// Request model for the hosted form that saves a card or account for later use.
    /// </summary>
    public class accountvault
    {
        /// <summary>
        /// Defaults differ from transaction: a close button is shown, the holder name field is on,
        /// and both swipe and manual entry are allowed. payment_method, location_id and the
        /// identifiers stay null until the caller sets them.
        /// </summary>
        public accountvault()
        {
            display_close_button = true;
            parent_close = true;
            parent_close_delay = 5;
            show_account_holder_name = true;
            entry_method = "both";
        }
        /// <summary>
        /// giving options to process a card        
        /// https://docs.fortis.tech/payments/api-reference/gravity-web-sdk#request-params
        /// </summary>
        public string payment_method { get; set; }

        /// <summary>
        /// location_id*
        /// Set this parameter as the ID number assigned to the subsidiary of your Gravity.
        /// 
        /// EXAMPLES
        /// 1234
        /// 91255
        /// </summary>
        public string location_id { get; set; }

        /// <summary>
        /// account_vault_api_id
        /// It is recommended to set your own value on this parameter. It is an import field to find and match other information on your PS system. If you do not set any value, transactions using account vault can be matched with this value. Maximum amount is 50 characters.
        /// 
        /// EXAMPLES
        /// Product-ID1234
        /// </summary>
        public string account_vault_api_id { get; set; }

        /// <summary>
        /// contact_id
        /// It is recommended to set this value if any vaulted account could be used by multiple operators, and it is more secure. This value should mach with one of Operator ID configured on contact tab on Gravity.
        /// 
        /// EXAMPLES
        /// 123
        /// 231
        /// </summary>
        public string contact_id { get; set; }

        /// <summary>
        /// title
        /// This value is the display message on the top title bar of IFRAME. Maximum amount is 50 characters.
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// account_holder_name
        /// When you set value as true for show_account_holder_name field, this value will be displayed on screen. Maximum amount is 50 characters.
        /// </summary>
        public string account_holder_name { get; set; }

        /// <summary>
        /// show_account_holder_name*
        /// Set this value as true, Name On Card or Account Holder Name will be displayed on transaction screen. This value is optional.
        /// </summary>
        public bool show_account_holder_name { get; set; }

        /// <summary>
        /// show_street*
        /// Set this parameter as true or false to show/hide Street Address field if you want to do Address Verification Service. This value is optional, and default value is false.
        /// </summary>
        public bool show_street { get; set; }

        /// <summary>
        /// show_zip*
        /// Set this parameter as true or false to show/hide Zip Code field if you want to do Address Verification Service. This value is optional, and default value is false.
        /// </summary>
        public bool show_zip { get; set; }

        /// <summary>
        /// display_close_button*
        /// Set this parameter to true if you want to show a close button on IFRAME.
        /// </summary>
        public bool display_close_button { get; set; }

        /// <summary>
        /// parent_close*
        /// </summary>
        public bool parent_close { get; set; }

        /// <summary>
        /// parent_close_delay*
        /// Set the amount of second that the merchant's IFRAME closes after successful transaction. The range of this value should be from 0 to 30. If it is set as 0, IFRAME is closed immediately without a displaying successful screen.
        /// </summary>
        public int parent_close_delay { get; set; }

        /// <summary>
        /// parent_send_message*
        /// Set this parameter as true if the parent iframe is responding to messages from child iframe. This should be false or not specified if you want to use popup window for transaction or iframe should not be familiar with postMessage.
        /// </summary>
        public bool parent_send_message { get; set; }

        /// <summary>
        /// entry_method*
        /// Set this parameter as one of the followings to restrict the usage of payment method.
        /// 
        /// card - Only credit card swiping (send complete encrypted track data) is available on transaction screen.
        /// manual - Only card data (e.g., card number) entering manually is available on transaction screen.
        /// both - Allows both card swiping and manual data entering.
        /// </summary>
        public string entry_method { get; set; }
    }
}
