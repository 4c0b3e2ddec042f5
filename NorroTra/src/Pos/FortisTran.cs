using CydeVo;
using Newtonsoft.Json;

namespace NorroTra.Modules.Pos
{
    /// <summary>
    /// Wrapper so the request serializes as an object with a single "transaction" member.
    /// </summary>
    public class FortisTranData
    {
        public transaction transaction { get; set; }
    }

    /// <summary>
    /// Request model for the hosted card-entry form. The lowercase class and property names are the
    /// wire field names.
    /// </summary>
    public class transaction
    {
        /// <summary>
        /// Starts a card payment with the given entry method. String fields start empty rather than
        /// null, so serialization always emits them. Fields that must be filled before sending,
        /// such as the amount, location and action, remain empty until set.
        /// </summary>
        public transaction(string entrymethod)
        {
            // Defaults to card; change this to "ach" for bank-account payments.
            payment_method = "cc";
            action = "";
            transaction_amount = "";
            transaction_api_id = "";
            location_id = "";
            contact_id = "";
            contact_api_id = "";

            // The form closes itself 5 seconds after success, with no close button and no
            // postMessage to the parent. show_account_holder_name and show_cvv are not set, so
            // they stay false.
            display_close_button = false;
            parent_close = true;
            parent_close_delay = 5;
            entry_method = entrymethod;
            parent_send_message = false;
            // Left empty unless the sale comes from a basket.
            product_transaction_id = "";
        }

        /// <summary>
        /// payment_method*
        /// enum: [ cc | ach | va ]
        /// Set this parameter as `cc` for credit card or debit card including alternative payment methods (Google Pay, Apple Pay, Union Pay) or set it as `ach` for checking and saving account(s).
        /// </summary>
        public string payment_method { get; set; }

        /// <summary>
        /// action
        /// Set this parameter as `auth`, `capture` or `sale`. (Default is auth)
        /// 
        /// auth - Authorize transaction which does not add fund to merchant account immediately.
        /// sale - Process transaction that adds fund to merchant account immediately.
        /// </summary>
        public string action { get; set; }

        /// <summary>
        /// transaction_amount*
        /// Set this parameter as minor unit amount of currency. Value range depends on the max number of decimal digits; e.g. USD has 2 decimal digits (cent), thus, the range of ten cents is 10. For KRW (Korean Won), the range of one thousand won is 1000 because KRW does not have a decimal.
        /// 
        /// EXAMPLES
        /// 5005
        /// </summary>
        public string transaction_amount { get; set; }

        /// <summary>
        /// transaction_api_id*
        /// Value of this parameter is not displayed anywhere in Gravity except for the API call that reads the transactions. You can read the value later on the API call. Any manually entered transaction and transactions from Gravity Terminal do not have this value. Maximum amount is 50 characters.
        /// 
        /// EXAMPLES
        /// 123ABC-6
        /// MyExampleTransactionApiID
        /// </summary>
        public string transaction_api_id { get; set; }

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
        /// contact_id*
        /// If this parameter is set, one operator (identified by contact_id) is tagged to the transaction regardless who executed the transaction. This is used for the usage scenario in which one terminal is utilized by multiple operators and the PS System needs an accurate and controllable way to show who is who. Also, you can click OPERATOR ID on the header menu to see group transaction by operators.
        /// 
        /// EXAMPLES
        /// 123
        /// 231
        /// </summary>
        public string contact_id { get; set; }
        
        /// <summary>
        /// contact_api_id*
        /// This parameter is to identify other party of the transaction and it will be shown on transaction list. You can assign your own value. Maximum amount is 50 characters.
        /// 
        /// EXAMPLES
        /// 123ABC
        /// MyAPIID
        /// </summary>
        public string contact_api_id { get; set; }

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
        /// show_account_holder_name*
        /// Set this value as true, Name On Card or Account Holder Name will be displayed on transaction screen. This value is optional.
        /// </summary>
        public bool show_account_holder_name { get; set; }

        /// <summary>
        /// show_cvv*
        /// Set this parameter as true or false to display CVV entry field on transaction screen. This value is optional, and default value is true.
        /// </summary>
        public bool show_cvv { get; set; }

        /// <summary>
        /// parent_send_message*
        /// Set this parameter as true if the parent iframe is responding to messages from child iframe. This should be false or not specified if you want to use popup window for transaction or iframe should not be familiar with postMessage.
        /// </summary>
        public bool parent_send_message { get; set; }

        /// <summary>
        /// entry_method*
        /// 
        /// Set this parameter as one of the followings to restrict the usage of payment method.
        /// card - Only credit card swiping (send complete encrypted track data) is available on transaction screen.
        /// manual - Only card data (e.g., card number) entering manually is available on transaction screen.
        /// both - Allows both card swiping and manual data entering.
        /// </summary>
        public string entry_method { get; set; }

        /// <summary>
        /// This is to add your QuikPay integration's view_id to the transaction via a custom field prior to payment processing. When you include view_id at the time of payment initialization, you eliminate the need to utilize set_attributes. This means a 50% reduction in the number of calls to QuikPay, therefore halving your API credit burn while increasing performance - the same transaction will required 1 API credit instead of 2 and only requires 1 round trip instead of 2. You can also use this attribute to pass the renewal frequency for memberships or the subscription term for other custom user cases. The maximum permissible amount for transaction_c1 is 255 characters.
        /// </summary>
        public string transaction_c1 { get; set; }

        /// <summary>
        /// You can use this attribute to pass other useful data to the transaction record. The maximum permissible amount for transaction_c2 is 255 characters.
        /// </summary>
        public string transaction_c2 { get; set; }

        /// <summary>
        /// When you initialize a payment transaction using our hosted pages, you can add the basket ID if the item/service is brought via Basket feature of QuikPay. This will create transaction record with basket information (product_transaction_id), so QuikPay can associate it automatically when the merchant creates an invoice for the transactions.
        /// </summary>
        public string product_transaction_id { get; set; }
    }
}
