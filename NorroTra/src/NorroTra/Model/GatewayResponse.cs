/*
 * Holds transaction results as strings. GatewayResponse keeps one transaction's fields, and
 * BatchReport keeps a report header with a list of BatchReportDetail rows. Both accept a field by
 * its property name through SetValue, so a caller can assign any named field from a string.
 * BatchReportDetail rows can also be built from a DataRow whose columns carry the same names.
 */
using CydeVo;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace NorroTra.Model
{
    public class GatewayResponse
    {
        #region Init
        /// <summary>
        /// Every property of GatewayResponse is a string, so reflection sets each one to an empty
        /// string, and a new instance returns no nulls until something assigns one. A property of
        /// another type added here would make this SetValue call throw.
        /// </summary>
        public GatewayResponse()
        {
            foreach (var r in GetType().GetProperties())
                r.SetValue(this, "");
        }
        #endregion

        #region Load

        #endregion

        #region Methods
        /// <summary>
        /// Assigns value to the public property whose name matches exactly, case included, and
        /// stops at the first match. For example, SetValue("Amount", "12.50") sets Amount, while
        /// "amount" or an unknown name is ignored without an error.
        /// </summary>
        public void SetValue(string name, string value)
        {
            foreach (var r in GetType().GetProperties())
            {
                if (r.Name == name)
                {
                    r.SetValue(this, value);
                    return;
                }
            }
        }
        #endregion

        #region Properties
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
        public string TransactionID { get; set; }
        public string ThreeDSecureResultsCode { get; set; }
        public string Amount { get; set; }
        public string CardType { get; set; }
        public string CardBrand { get; set; }
        public string CardBrandShort { get; set; }
        public string MaskedAcctNum { get; set;}
        public string ExpDate { get; set; }
        public string Alias { get; set; }
        public string EntryMethod { get; set; }
        public string DeviceEncrypted { get; set; }
        public string ProcessorResponse { get; set; }
        public string BatchNum { get; set; }
        public string BatchAmount { get; set; }
        public string ApprovalCode { get; set; }
        public string ReceiptID { get; set; }
        public string Receipt { get; set; }
        public string TransactionType { get; set; }
        public string TransactionDateTime { get; set; }           
        public string Industry { get; set; }
        public string State { get; set; }
        public string CapturedAmount { get; set; }
        public string AuthorizedAmount { get; set; }
        public string OriginalRequestedAmount { get; set; }
        public string OriginalAuthorizedAmount { get; set; }
        public string Bin { get; set; }
        public string OriginalTransactionType { get; set; }
        public string OriginalResponseCode { get; set; }
        public string OriginalResponseDescription { get; set; }
        public string OriginalProcessorResponse { get; set; }
        public string OriginalTransactionDateTime { get; set; }
        public string CommercialCardResponseCode { get; set; }
        public string AVSResponseCode {get;set;}
        public string CardCodeResponse { get; set; }
        public string Xml { get; set; }
        #endregion
    }

    public class BatchReport
    {
        #region Init
        /// <summary>
        /// Only Detail is created here; the string properties start null, unlike in
        /// GatewayResponse, which sets them to empty strings.
        /// </summary>
        public BatchReport()
        {
            Detail = new List<BatchReportDetail>();
        }
        #endregion

        #region Load
        #endregion

        #region Methods
        /// <summary>
        /// Uses the same exact, case-sensitive name lookup as GatewayResponse.SetValue. Only the
        /// string properties can take a value this way: a name of Detail would pass a string to the
        /// list property's PropertyInfo.SetValue, which throws ArgumentException.
        /// </summary>
        public void SetValue(string name, string value)
        {
            foreach (var r in GetType().GetProperties())
            {
                if (r.Name == name)
                {
                    r.SetValue(this, value);
                    return;
                }
            }
        }
        #endregion

        #region Properties
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
        public string TransactionID { get; set; }
        /// <summary>
        /// Totals and page size are strings; nothing here converts them to numbers.
        /// </summary>
        public string TotalRecords { get; set; }
        public string TotalPages { get; set; }
        public string CurrentPageSize { get; set; }
        /// <summary>
        /// Starts as an empty list; callers add rows to it directly, since SetValue cannot fill it.
        /// </summary>
        public List<BatchReportDetail> Detail { get; set; }
        #endregion
    }

    public class BatchReportDetail
    {
        #region Init
        /// <summary>
        /// Leaves every property at its default: strings null, Amount 0 and PatientID 0.
        /// </summary>
        public BatchReportDetail()
        {
        }

        /// <summary>
        /// Reads each string field from the column of the same name, so the column names must match
        /// these spellings, underscores included.
        /// </summary>
        public BatchReportDetail(DataRow r)
        {
            Date = r.RString("Date");
            Time = r.RString("Time");
            Transaction_ID = r.RString("Transaction_ID");
            Batch_Number = r.RString("Batch_Number");
            User_ID = r.RString("User_ID");
            Transaction_Type = r.RString("Transaction_Type");
            Card_Brand = r.RString("Card_Brand");
            Card_Type = r.RString("Card_Type");
            Account_Number = r.RString("Account_Number");
            Expiration_Date = r.RString("Expiration_Date");
            // RAmount is called without a column name, unlike the RString calls around it, and
            // gives the decimal Amount.
            Amount = r.RAmount();
            Account_Number_Source = r.RString("Account_Number_Source");
            Response_Code = r.RString("Response_Code");
            Response_Description = r.RString("Response_Description");
            Processor_Response = r.RString("Processor_Response");
            Approval_Code = r.RString("Approval_Code");
            AVS_Response_Code = r.RString("AVS_Response_Code");
            Card_Code_Response = r.RString("Card_Code_Response");
            Invoice_Number = r.RString("Invoice_Number");
            User_Defined_1 = r.RString("User_Defined_1");
            User_Defined_2 = r.RString("User_Defined_2");
            User_Defined_3 = r.RString("User_Defined_3");
            ECI = r.RString("ECI");
            Device_ID = r.RString("Device_ID");
            Customer_Name = r.RString("Customer_Name");
            Billing_Address_1 = r.RString("Billing_Address_1");
            Billing_Address_2 = r.RString("Billing_Address_2");
            Billing_City = r.RString("Billing_City");
            Billing_State = r.RString("Billing_State");
            Billing_Country = r.RString("Billing_Country");
            Billing_Postal_Code = r.RString("Billing_Postal_Code");
            Shipping_Address_1 = r.RString("Shipping_Address_1");
            Shipping_Address_2 = r.RString("Shipping_Address_2");
            Shipping_City = r.RString("Shipping_City");
            Shipping_State = r.RString("Shipping_State");
            Shipping_Country = r.RString("Shipping_Country");
            Shipping_Postal_Code = r.RString("Shipping_Postal_Code");
            Customer_Email_Address = r.RString("Customer_Email_Address");
            Customer_Phone_Number = r.RString("Customer_Phone_Number");
            Customer_Comments = r.RString("Customer_Comments");
        }
        #endregion

        #region Load
        #endregion

        #region Methods
        #endregion

        #region Properties
        public string Date { get; set; }
        public string Time { get; set; }
        public string Transaction_ID { get; set; }
        /// <summary>
        /// The DataRow constructor never reads RefTranID, PatientID or ContactId, so they keep
        /// null, 0 and null until a caller sets them.
        /// </summary>
        public string RefTranID { get; set; }
        public string Batch_Number { get; set; }
        public string User_ID { get; set; }
        public string Transaction_Type { get; set; }
        public string Card_Brand { get; set; }
        public string Card_Type { get; set; }
        public string Account_Number { get; set; }
        public string Expiration_Date { get; set; }
        /// <summary>
        /// The only numeric field, held as a decimal, whereas Amount on GatewayResponse is a
        /// string.
        /// </summary>
        public decimal Amount { get; set; }
        public string Account_Number_Source { get; set; }
        public string Response_Code { get; set; }
        public string Response_Description { get; set; }
        public string Processor_Response { get; set; }
        public string Approval_Code { get; set; }
        public string AVS_Response_Code { get; set; }
        public string Card_Code_Response { get; set; }
        public string Invoice_Number { get; set; }
        public string User_Defined_1 { get; set; }
        public string User_Defined_2 { get; set; }
        public string User_Defined_3 { get; set; }
        public string ECI { get; set; }
        public string Device_ID { get; set; }
        public string Customer_Name { get; set; }
        public string Billing_Address_1 { get; set; }
        public string Billing_Address_2 { get; set; }
        public string Billing_City { get; set; }
        public string Billing_State { get; set; }
        public string Billing_Country { get; set; }
        public string Billing_Postal_Code { get; set; }
        public string Shipping_Address_1 { get; set; }
        public string Shipping_Address_2 { get; set; }
        public string Shipping_City { get; set; }
        public string Shipping_State { get; set; }
        public string Shipping_Country { get; set; }
        public string Shipping_Postal_Code { get; set; }
        public string Customer_Email_Address { get; set; }
        public string Customer_Phone_Number { get; set; }
        public string Customer_Comments { get; set; }
        
        public int PatientID {get;set;}
        public string ContactId {get;set;}
        #endregion
    }
}
