/*
 * Builds XML requests for a card-payment gateway, posts them over HTTP and parses the XML replies.
 * Each request method calls GetParms for the shared header fields and any non-empty optional ones,
 * appends its own elements, and turns the list into a GatewayRequest document with GetRequestXml.
 * Every gateway call except GetBatchReport is sent through ProcessRequest, which copies each child
 * of the GatewayResponse root into a GatewayResponse object. GetBatchReport posts to the reporting
 * address instead and also parses a tab-separated detail table. The flag given to the constructor
 * picks test or live addresses for every call on the instance.
 */
using CydeVo;
using CydeVo.Model;
using NorroTra.Model;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Security;
using System.Linq;
using System.Net.Http;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace NorroTra.Modules.Pos
{

    /// <summary>
    /// Keeps no connection between calls: each request creates and disposes its own HttpClient, so
    /// an instance carries only the test flag.
    /// </summary>
    public class OpenEdgeDtg : IDisposable
    {
        /// <summary>
        /// Set once in the constructor and read by GetUrl on every request, so the mode cannot
        /// change for the life of an instance.
        /// </summary>
        private readonly bool _test_mode;
        private const string dtg_tran_test_url = "https://test.t3secure.net/x-chargeweb.dll";
        private const string dtg_tran_live_url = "https://gw.t3secure.net/x-chargeweb.dll";
        private bool disposedValue;
        /// <summary>
        /// The reporting addresses use the same hosts as the transaction addresses but add an
        /// explicit port; only GetBatchReport asks GetUrl for them.
        /// </summary>
        private string reporting_test_url = "https://test.t3secure.net:28716/x-chargeweb.dll";
        private string reporting_live_url = "https://gw.t3secure.net:29716/x-chargeweb.dll";

        public OpenEdgeDtg(bool test_mode = false)
        {
            _test_mode = test_mode;
        }

        /// <summary>
        /// reporting=true in test mode gives the test reporting address, while reporting=false
        /// outside test mode gives the live transaction address; the other two combinations follow
        /// the same pattern.
        /// </summary>
        private string GetUrl(bool reporting = false)
        {
            if (reporting) return !_test_mode ? reporting_live_url : reporting_test_url;
            return !_test_mode ? dtg_tran_live_url : dtg_tran_test_url;
        }
        /// <summary>
        /// Builds the ordered field list shared by every request. The first seven fields are always
        /// sent, with fixed POS type, PIN and track values; each later argument is added only when
        /// non-empty, in the order shown, so callers pass "" to leave a field out. Every string
        /// argument is read through Length, so a null argument throws NullReferenceException.
        /// </summary>
        private List<CodeAndValue> GetParms(string XWebID, string AuthKey, string Industry, string TerminalID, string TrackingID, string TransactionType, string DuplicateMode, string CreateAlias, string CustomerPresent, string CardPresent, string Amount, string AcctNum, string ExpDate, string CardCode, string Address, string ZipCode, string Alias = "")
        {
            List<CodeAndValue> lstParms = new List<CodeAndValue>() {
                        new CodeAndValue("XWebID", XWebID),
                        new CodeAndValue("POSType", "PC"),
                        new CodeAndValue("AuthKey", AuthKey),
                        new CodeAndValue("Industry", Industry),
                        new CodeAndValue("TerminalID", TerminalID),
                        new CodeAndValue("PinCapabilities","FALSE"),
                        new CodeAndValue("TrackCapabilities","NONE"),
                    };

            if (TrackingID.Length > 0)
                lstParms.Add(new CodeAndValue(@"TrackingID", TrackingID));

            lstParms.Add(new CodeAndValue(@"TransactionType", TransactionType));

            if (DuplicateMode.Length > 0)
                lstParms.Add(new CodeAndValue(@"DuplicateMode", DuplicateMode));

            if (CreateAlias.Length > 0)
                lstParms.Add(new CodeAndValue(@"CreateAlias", CreateAlias));

            if (CustomerPresent.Length > 0)
                lstParms.Add(new CodeAndValue(@"CustomerPresent", CustomerPresent));

            if (CardPresent.Length > 0)
                lstParms.Add(new CodeAndValue(@"CardPresent", CardPresent));

            if (Amount.Length > 0)
                lstParms.Add(new CodeAndValue(@"Amount", Amount));

            if (AcctNum.Length > 0)
                lstParms.Add(new CodeAndValue(@"AcctNum", AcctNum));

            if (ExpDate.Length > 0)
                lstParms.Add(new CodeAndValue(@"ExpDate", ExpDate));

            if (CardCode.Length > 0)
                lstParms.Add(new CodeAndValue(@"CardCode", CardCode));

            if (Address.Length > 0)
                lstParms.Add(new CodeAndValue(@"Address", Address));

            if (ZipCode.Length > 0)
                lstParms.Add(new CodeAndValue(@"ZipCode", ZipCode));

            // Only AliasUpdateTransaction passes a value here; AliasDeleteTransaction and
            // CreditSaleTransactionWithAlias append Alias themselves, so for them it is sent even
            // when empty.
            if (Alias.Length > 0)
                lstParms.Add(new CodeAndValue(@"Alias", Alias));

            return lstParms;
        }

        /// <summary>
        /// Wraps the fields in a GatewayRequest root with the spec version element first. Values
        /// are XML-escaped and inserted in list order.
        /// </summary>
        private string GetRequestXml(List<CodeAndValue> parms)
        {
            string xml_out = @"<?xml version=""1.0""?>";
            xml_out += @"<GatewayRequest>";
            xml_out += @"<SpecVersion>XWeb3.7</SpecVersion>";
            // Element names are taken unchanged from each Code, so they must be valid XML names;
            // only the values are escaped, e.g. "A&B" is written as "A&amp;B".
            foreach (CodeAndValue lstParm in parms)
            { xml_out += $"<{lstParm.Code}>{SecurityElement.Escape(lstParm.Value)}</{lstParm.Code}>"; }

            xml_out += @"</GatewayRequest>";
            return xml_out;
        }

        /// <summary>
        /// Requests one page of a batch report with details and turns the reply into a BatchReport.
        /// BatchNum, SortOrder and NonApprovals are appended even when empty, unlike the optional
        /// fields that GetParms filters out.
        /// </summary>
        public async Task<BatchReport> GetBatchReport(string XWebID, string TerminalID, string AuthKey, DateTime StartDate, DateTime EndDate, string BatchNum, string SortOrder, string NonApprovals, int RecordsPerPage, int PageNumber, string Industry = "RETAIL")
        {
            // Every GetParms argument after TransactionType is empty here, so only the header
            // fields and the transaction type come from it.
            List<CodeAndValue> lstParms = GetParms(XWebID, AuthKey, Industry, TerminalID, "", @"BatchRequestTransaction", "", "", "", "", "", "", "", "", "", "", "");

            lstParms.Add(new CodeAndValue(@"BatchTransactionType", "REPORT"));
            lstParms.Add(new CodeAndValue(@"StartDate", FormatDate(StartDate)));
            lstParms.Add(new CodeAndValue(@"EndDate", FormatDate(EndDate)));
            lstParms.Add(new CodeAndValue(@"PageNumber", PageNumber.ToString()));
            lstParms.Add(new CodeAndValue(@"RecordsPerPage", RecordsPerPage.ToString()));
            lstParms.Add(new CodeAndValue(@"Details", "TRUE"));
            lstParms.Add(new CodeAndValue(@"BatchNum", BatchNum));
            lstParms.Add(new CodeAndValue(@"SortOrder", SortOrder));
            lstParms.Add(new CodeAndValue(@"NonApprovals", NonApprovals));

            string xml_out = GetRequestXml(lstParms);

            //call Gateway
            using (HttpClient client = new HttpClient())
            using (HttpResponseMessage response = await client.PostAsync(GetUrl(reporting: true), new StringContent(xml_out, Encoding.UTF8, "application/x-www-form-urlencoded")))
            {
                BatchReport rep = new BatchReport();
                // A non-success status throws HttpRequestException before any parsing, so no
                // partial report is returned.
                response.EnsureSuccessStatusCode();
                string responseBody = await response.Content.ReadAsStringAsync();

                //build result
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(responseBody);

                // The reply's root must be GatewayResponse, otherwise the indexer yields null and
                // reading ChildNodes throws. Direct children are handled in document order.
                foreach (XmlNode node in doc.SelectNodes("GatewayResponse")[0].ChildNodes)
                {
                    // This element holds a whole tab-separated table as text; every other child is
                    // a single value passed to SetValue by element name.
                    if (node.Name == "BatchDetailsResponse")
                    {
                        DataTable tbl = new DataTable();

                        using (Stream strm = GenerateStreamFromString(node.InnerText))
                        {
                            //load columns
                            StreamReader sr = new StreamReader(strm);
                            // The first line is the header row, and spaces in its names become
                            // underscores, so a header "Batch Num" becomes column Batch_Num. Empty
                            // details text makes ReadLine return null and this line throw, and a
                            // repeated header name makes Columns.Add throw.
                            string[] cols = sr.ReadLine().Split('\t');
                            foreach (string h in cols)
                            { tbl.Columns.Add(h.Replace(" ", "_")); }

                            //load rows
                            while (sr.Peek() > 0)
                            {
                                DataRow rw = tbl.NewRow();
                                rw.ItemArray = sr.ReadLine().Split('\t');
                                tbl.Rows.Add(rw);
                            }
                        }

                        // Detail is assigned rather than added to, so if several
                        // BatchDetailsResponse elements appeared, only the last one's rows would
                        // remain.
                        rep.Detail = tbl.Rows.Cast<DataRow>().Select(r => new BatchReportDetail(r)).ToList();
                    }
                    else
                    {
                        rep.SetValue(node.Name, node.InnerText);
                    }

                }

                return rep;
            }

        }

        /// <summary>
        /// Sends card number, expiry and card code with no amount, under the AliasCreateTransaction
        /// type.
        /// </summary>
        public async Task<GatewayResponse> AliasCreateTransaction(string XWebID, string TerminalID, string AuthKey, string AcctNum, string ExpDate, string CardCode, string Industry = "RETAIL")
        {
            List<CodeAndValue> lstParms = GetParms(XWebID, AuthKey, Industry, TerminalID, "", @"AliasCreateTransaction", "", "", "", "", "", AcctNum, ExpDate, CardCode, "", "", "");

            string xml_out = GetRequestXml(lstParms);
            return await ProcessRequest(xml_out);
        }

        /// <summary>
        /// Alias goes through the optional last slot of GetParms, so an empty Alias is left out of
        /// the request and only ExpDate is sent with it.
        /// </summary>
        public async Task<GatewayResponse> AliasUpdateTransaction(string XWebID, string TerminalID, string AuthKey, string Alias, string ExpDate, string Industry = "RETAIL")
        {
            List<CodeAndValue> lstParms = GetParms(XWebID, AuthKey, Industry, TerminalID, "", @"AliasUpdateTransaction", "", "", "", "", "", "", ExpDate, "", "", "", Alias);

            string xml_out = GetRequestXml(lstParms);
            return await ProcessRequest(xml_out);
        }

        public async Task<GatewayResponse> AliasDeleteTransaction(string XWebID, string TerminalID, string AuthKey, string Alias, string Industry = "RETAIL")
        {
            List<CodeAndValue> lstParms = GetParms(XWebID, AuthKey, Industry, TerminalID, "", @"AliasDeleteTransaction", "", "", "", "", "", "", "", "", "", "", "");
            lstParms.Add(new CodeAndValue("Alias", Alias));

            string xml_out = GetRequestXml(lstParms);
            return await ProcessRequest(xml_out);
        }

        /// <summary>
        /// Charges a card directly, with duplicate checking off; the three flags become "TRUE" or
        /// "FALSE" through ToString and ToUpper. Amount is formatted with invariant culture to two
        /// decimals, so 12.5 gives "12.50" and 1234 gives "1234.00", while 0.5 gives ".50" because
        /// the integer digit is optional.
        /// </summary>
        public async Task<GatewayResponse> CreditSaleTransaction(string XWebID, string TerminalID, string AuthKey, string UserLogin, decimal Amount, string AcctNum, string ExpDate, string CardCode, bool CustomerPresent, bool CardPresent, bool CreateAlias, string ReceiptMerchantName, string ReceiptAddress, string ReceiptPhone, string ReceiptCardholderName, string Industry = "RETAIL")
        {
            List<CodeAndValue> lstParms = GetParms(XWebID, AuthKey, Industry, TerminalID, "", @"CreditSaleTransaction", "CHECKING_OFF", CreateAlias.ToString().ToUpper(), CustomerPresent.ToString().ToUpper(), CardPresent.ToString().ToUpper(), string.Format(CultureInfo.InvariantCulture, "{0:#.00}", Amount).Replace(",", ""), AcctNum, ExpDate, CardCode, "", "", "");

            // A text receipt is requested. Each receipt field below is sent only when non-empty,
            // after RemoveSpecialCharacters, and the merchant name is also trimmed and cut to 40
            // characters.
            lstParms.Add(new CodeAndValue(@"ReceiptFormat", "TEXT"));

            if (ReceiptMerchantName.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptMerchantName", MaxLength(RemoveSpecialCharacters(ReceiptMerchantName), 40)));

            if (ReceiptAddress.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptAddress", RemoveSpecialCharacters(ReceiptAddress)));

            if (ReceiptPhone.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptPhone", RemoveSpecialCharacters(ReceiptPhone)));

            if (ReceiptCardholderName.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptCardholderName", RemoveSpecialCharacters(ReceiptCardholderName)));

            if (UserLogin.Length > 0)
                lstParms.Add(new CodeAndValue(@"UserDefined1", UserLogin));

            string xml_out = GetRequestXml(lstParms);
            return await ProcessRequest(xml_out);
        }

        public async Task<GatewayResponse> CreditSaleTransactionWithAlias(string XWebID, string TerminalID, string AuthKey, string UserLogin, decimal Amount, string Alias, string ReceiptMerchantName, string ReceiptAddress, string ReceiptPhone, string Industry = "RETAIL")
        {
            // Charges a stored alias instead of card data. The empty CreateAlias is omitted,
            // customer and card are marked not present, and no account fields are sent; unlike
            // CreditSaleTransaction there is no cardholder-name receipt field.
            List<CodeAndValue> lstParms = GetParms(XWebID, AuthKey, Industry, TerminalID, "", @"CreditSaleTransaction", "CHECKING_OFF", "", "FALSE", "FALSE", string.Format(CultureInfo.InvariantCulture, "{0:#.00}", Amount).Replace(",", ""), "", "", "", "", "", "");

            lstParms.Add(new CodeAndValue(@"Alias", Alias));

            lstParms.Add(new CodeAndValue(@"ReceiptFormat", "TEXT"));

            if (ReceiptMerchantName.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptMerchantName", MaxLength(RemoveSpecialCharacters(ReceiptMerchantName), 40)));

            if (ReceiptAddress.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptAddress", RemoveSpecialCharacters(ReceiptAddress)));

            if (ReceiptPhone.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptPhone", RemoveSpecialCharacters(ReceiptPhone)));

            if (UserLogin.Length > 0)
                lstParms.Add(new CodeAndValue(@"UserDefined1", UserLogin));

            string xml_out = GetRequestXml(lstParms);
            return await ProcessRequest(xml_out);
        }

        /// <summary>
        /// Voids by TransactionID, sending the amount but no DuplicateMode, receipt format or card
        /// fields.
        /// </summary>
        public async Task<GatewayResponse> CreditVoidTransaction(string XWebID, string TerminalID, string AuthKey, string UserLogin, string TransactionID, decimal Amount, string Industry = "RETAIL")
        {
            List<CodeAndValue> lstParms = GetParms(XWebID, AuthKey, Industry, TerminalID, "", @"CreditVoidTransaction", "", "", "", "", string.Format(CultureInfo.InvariantCulture, "{0:#.00}", Amount).Replace(",", ""), "", "", "", "", "", "");

            lstParms.Add(new CodeAndValue(@"TransactionID", TransactionID));

            if (UserLogin.Length > 0)
                lstParms.Add(new CodeAndValue(@"UserDefined1", UserLogin));

            string xml_out = GetRequestXml(lstParms);
            return await ProcessRequest(xml_out);
        }

        /// <summary>
        /// Refunds against an earlier transaction by TransactionID. DuplicateMode is CHECKING_ON by
        /// default and CHECKING_OFF only when AllowDuplicate is true, whereas both sale methods
        /// send CHECKING_OFF.
        /// </summary>
        public async Task<GatewayResponse> CreditReturnTransaction(string XWebID, string TerminalID, string AuthKey, string UserLogin, string TransactionID, decimal Amount, string ReceiptMerchantName, string ReceiptAddress, string ReceiptPhone, string Industry = "RETAIL", bool AllowDuplicate = false)
        {
            List<CodeAndValue> lstParms = GetParms(XWebID, AuthKey, Industry, TerminalID, "", @"CreditReturnTransaction", AllowDuplicate ? "CHECKING_OFF" : "CHECKING_ON", "", "FALSE", "FALSE", string.Format(CultureInfo.InvariantCulture, "{0:#.00}", Amount).Replace(",", ""), "", "", "", "", "", "");

            lstParms.Add(new CodeAndValue(@"TransactionID", TransactionID));
            lstParms.Add(new CodeAndValue(@"ReceiptFormat", "TEXT"));

            if (ReceiptMerchantName.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptMerchantName", MaxLength(RemoveSpecialCharacters(ReceiptMerchantName), 40)));

            if (ReceiptAddress.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptAddress", RemoveSpecialCharacters(ReceiptAddress)));

            if (ReceiptPhone.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptPhone", RemoveSpecialCharacters(ReceiptPhone)));

            if (UserLogin.Length > 0)
                lstParms.Add(new CodeAndValue(@"UserDefined1", UserLogin));

            string xml_out = GetRequestXml(lstParms);
            return await ProcessRequest(xml_out);
        }

        /// <summary>
        /// Refunds to a card given by number and expiry instead of a TransactionID; otherwise it
        /// sends the same fields as the other overload.
        /// </summary>
        public async Task<GatewayResponse> CreditReturnTransaction(string XWebID, string TerminalID, string AuthKey, string UserLogin, string AcctNum, string ExpDate, decimal Amount, string ReceiptMerchantName, string ReceiptAddress, string ReceiptPhone, string Industry = "RETAIL", bool AllowDuplicate = false)
        {
            List<CodeAndValue> lstParms = GetParms(XWebID, AuthKey, Industry, TerminalID, "", @"CreditReturnTransaction", AllowDuplicate ? "CHECKING_OFF" : "CHECKING_ON", "", "FALSE", "FALSE", string.Format(CultureInfo.InvariantCulture, "{0:#.00}", Amount).Replace(",", ""), AcctNum, ExpDate, "", "", "", "");

            lstParms.Add(new CodeAndValue(@"ReceiptFormat", "TEXT"));

            if (ReceiptMerchantName.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptMerchantName", MaxLength(RemoveSpecialCharacters(ReceiptMerchantName), 40)));

            if (ReceiptAddress.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptAddress", RemoveSpecialCharacters(ReceiptAddress)));

            if (ReceiptPhone.Length > 0)
                lstParms.Add(new CodeAndValue(@"ReceiptPhone", RemoveSpecialCharacters(ReceiptPhone)));

            if (UserLogin.Length > 0)
                lstParms.Add(new CodeAndValue(@"UserDefined1", UserLogin));

            string xml_out = GetRequestXml(lstParms);
            return await ProcessRequest(xml_out);
        }

        /// <summary>
        /// Sends the same request as GetReceipt without ReceiptFormat and returns the whole parsed
        /// response.
        /// </summary>
        public async Task<GatewayResponse> LookupTransaction(string XWebID, string TerminalID, string AuthKey, string TransactionID, string Industry = "RETAIL")
        {
            List<CodeAndValue> lstParms = GetParms(XWebID, AuthKey, Industry, TerminalID, "", @"LookupTransaction", "", "", "", "", "", "", "", "", "", "", "");
            lstParms.Add(new CodeAndValue(@"TransactionID", TransactionID));

            string xml_out = GetRequestXml(lstParms);
            return await ProcessRequest(xml_out);
        }

        /// <summary>
        /// Returns only the receipt text, decoded by FormatReceipt, or an empty string when the
        /// response carries no Receipt.
        /// </summary>
        public async Task<string> GetReceipt(string XWebID, string TerminalID, string AuthKey, string TransactionID, string Industry = "RETAIL")
        {
            List<CodeAndValue> lstParms = GetParms(XWebID, AuthKey, Industry, TerminalID, "", @"LookupTransaction", "", "", "", "", "", "", "", "", "", "", "");
            lstParms.Add(new CodeAndValue(@"TransactionID", TransactionID));
            lstParms.Add(new CodeAndValue(@"ReceiptFormat", "TEXT"));

            string xml_out = GetRequestXml(lstParms);

            GatewayResponse resp = await ProcessRequest(xml_out);
            if (resp != null && resp.Receipt != null)
                return FormatReceipt(resp.Receipt);
            else
                return "";
        }

        /// <summary>
        /// Posts to the transaction address for the current mode, and a non-success status throws
        /// before any parsing. Otherwise the raw body is kept in Xml, and each direct child of the
        /// GatewayResponse root is passed to SetValue by element name, in document order.
        /// </summary>
        private async Task<GatewayResponse> ProcessRequest(string xml)
        {
            //call Gateway
            using (HttpClient client = new HttpClient())
            using (HttpResponseMessage response = await client.PostAsync(GetUrl(), new StringContent(xml, Encoding.UTF8, "application/x-www-form-urlencoded")))
            {
                response.EnsureSuccessStatusCode();
                string responseBody = await response.Content.ReadAsStringAsync();

                GatewayResponse gtwyResp = new GatewayResponse();
                gtwyResp.Xml = responseBody;

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(responseBody);

                foreach (XmlNode node in doc.SelectNodes("GatewayResponse")[0].ChildNodes)
                {
                    gtwyResp.SetValue(node.Name, node.InnerText);
                }

                return gtwyResp;
            }
        }

        private HttpWebRequest BuildWebRequest(string postData, string url)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            var data = Encoding.UTF8.GetBytes(postData);
            request.ContentLength = data.Length;
            var stream = request.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Close();

            return request;
        }

        /// <summary>
        /// Keeps only ASCII letters, digits, space and the marks . , ( ) - and drops everything
        /// else, accented letters included, so "Joe's Café #1" becomes "Joes Caf 1". A null input
        /// throws when it is enumerated.
        /// </summary>
        private string RemoveSpecialCharacters(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == ' ' || c == ',' || c == '(' || c == ')' || c == '-')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Trims before measuring, so surrounding spaces never count toward the limit: "  abcdef "
        /// with 4 gives "abcd".
        /// </summary>
        private string MaxLength(string input, int value)
        {
            if (input.Trim().Length > value)
            { return input.Trim().Substring(0, value); }
            else
            { return input.Trim(); }
        }

        /// <summary>
        /// Decodes twice, so text that was encoded twice comes out plain: "%250A" becomes "%0A" and
        /// then a line feed. Decoding also turns '+' into a space. Line feeds are then replaced
        /// with Formatting.Lf, and &amp;#39; with an apostrophe.
        /// </summary>
        public string FormatReceipt(string input)
        {
            return System.Web.HttpUtility.UrlDecode(System.Web.HttpUtility.UrlDecode(input)).Replace("\n", Formatting.Lf).Replace("&#39;", "'");
        }

        /// <summary>
        /// Builds month, day and year, two characters each, by prefixing "00" and keeping two
        /// characters through Right. Month 3 yields "03", and the year contributes its last two
        /// digits.
        /// </summary>
        private string FormatDate(DateTime date)
        {
            return (("00" + date.Month.ToString()).Right(2) +
                ("00" + date.Day.ToString()).Right(2) +
                date.Year.ToString().Right(2));
        }

        /// <summary>
        /// Rewinds to position 0 so the reader starts at the first character. The writer is flushed
        /// but not disposed, because disposing it would also close the stream the caller still
        /// reads.
        /// </summary>
        private Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }
}
