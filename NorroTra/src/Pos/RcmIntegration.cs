/*
 * Drives a card payment device through the XpressLink2 XLEmv component: each call builds an
 * XLINKEMVREQUEST XML string, hands it to XLEmv.Execute, and parses the returned XML into an
 * XLinkEmvResult. Device queries fill a private XLINKEMVREQUEST object, and GetXml turns its
 * non-empty properties into elements. Start instead concatenates a full payment request into
 * ParamString and sends it through the parameterless Execute overload. ParamString is the only
 * state kept between calls. Some queries log errors and return an empty string, while the others
 * let exceptions reach the caller.
 */
using CydeVo;
using CydeVo.Model;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace NorroTra.Modules.Pos
{
    public class RcmIntegration : IDisposable
    {
        private bool disposedValue;
        private string ParamString { get; set; }

        /// <summary>
        /// Asks the device to show its setup screen and returns the result message text from the
        /// reply.
        /// </summary>
        public string DisplayDeviceSetup()
        {
            var parms = new XLINKEMVREQUEST
            {
                TRANSACTIONTYPE = Properties.Resources.PPDEDITSETUP
            };

            return Execute(parms).ResultMsg;
        }

        /// <summary>
        /// Returns the SERIALNUMBER element of the reply; exceptions from the device call propagate
        /// to the caller, unlike the two queries below.
        /// </summary>
        public string GetDeviceSerialNo()
        {
            var parms = new XLINKEMVREQUEST
            {
                TRANSACTIONTYPE = Properties.Resources.PPDGETSERIALNUMBER
            };

            return Execute(parms).SERIALNUMBER;
        }

        public string GetConfiguredDevice()
        {
            var parms = new XLINKEMVREQUEST
            {
                TRANSACTIONTYPE = Properties.Resources.PPDGETCONFIGUREDDEVICE
            };

            // A failure is logged and turned into an empty string, which is the same value a reply
            // without the element gives, since XLinkEmvResult starts every string empty.
            try
            {
                return Execute(parms).CONFIGUREDDEVICE;
            }
            catch (Exception ex)
            {
                ex.WriteEx("RcmIntegration.GetConfiguredDevice");
                return "";
            }
        }

        public string GetDeviceName()
        {
            var parms = new XLINKEMVREQUEST
            {
                TRANSACTIONTYPE = Properties.Resources.PPDGETDEVICENAME
            };

            try
            {
                return Execute(parms).CONFIGUREDDEVICENAME;
            }
            catch (Exception ex)
            {
                ex.WriteEx("RcmIntegration.GetDeviceName");
                return "";
            }
        }

        /// <summary>
        /// Returns the DEBITORCREDIT reply element, or an empty string when the device call throws.
        /// </summary>
        public string GetDebitOrCredit()
        {
            var parms = new XLINKEMVREQUEST
            {
                TRANSACTIONTYPE = Properties.Resources.PPDPROMPTDEBITORCREDIT
            };

            try
            {
                return Execute(parms).DebitOrCredit;
            }
            catch (Exception ex)
            {
                ex.WriteEx("RcmIntegration.GetDeviceName");
                return "";
            }
        }

        /// <summary>
        /// Sends a request built from the merchant credentials, amount, clerk and receipt header
        /// and returns the parsed reply. For non-ALIAS types, rcpt's Company, AddressLine, Phone
        /// and Policy must be non-null, because Clean calls Replace on each of them.
        /// </summary>
        public XLinkEmvResult Start(
            OpenEdgeCredentials credentials,
            string TransactionType,
            ReceiptHeader rcpt,
            decimal amount,
            string clerk,
            int countryId
            )
        {
            try
            {
                // The prefix test is case-sensitive while the tag value is upper-cased, so a type
                // starting with lowercase "alias" falls to the full request below and is still
                // sent upper-cased.
                if (TransactionType.StartsWith("ALIAS"))
                {
                    // Alias requests carry only the credentials; no amount, clerk or receipt
                    // fields are sent.
                    ParamString = "<XLINKEMVREQUEST>" +
                    "  <TRANSACTIONTYPE>" + TransactionType.ToUpper() + "</TRANSACTIONTYPE>" +
                    "  <XWEBAUTHKEY>" + credentials.AuthKey + "</XWEBAUTHKEY>" +
                    "  <XWEBTERMINALID>" + credentials.TerminalID + "</XWEBTERMINALID>" +
                    "  <XWEBID>" + credentials.WebID + "</XWEBID>" +
                    "</XLINKEMVREQUEST>";
                }
                else
                {
                    // The amount uses the invariant culture, so the decimal separator is always a
                    // period: 12.5m becomes "12.5" even where the machine culture uses commas.
                    // SERIALNUMBER is added only when countryId is 2. Duplicates, a signature
                    // prompt returned as a BASE64 PNG, and the cleaned receipt text are included
                    // in every such request.
                    ParamString = "<XLINKEMVREQUEST>" +
                        "  <TRANSACTIONTYPE>" + TransactionType.ToUpper() + "</TRANSACTIONTYPE>" +
                        "  <XWEBAUTHKEY>" + credentials.AuthKey + "</XWEBAUTHKEY>" +
                        "  <XWEBTERMINALID>" + credentials.TerminalID + "</XWEBTERMINALID>" +
                        "  <XWEBID>" + credentials.WebID + "</XWEBID>" +
                        ((countryId == 2) ? "  <SERIALNUMBER>" + credentials.SerialNo + "</SERIALNUMBER>" : "") +
                        "  <ALLOWDUPLICATES>T</ALLOWDUPLICATES>" +
                        "  <AMOUNT>" + amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</AMOUNT>" +
                        "  <CLERK>" + clerk + "</CLERK>" +
                        "  <PROMPTSIGNATURE>True</PROMPTSIGNATURE>" +
                        "   <SIGNATUREFILEFORMAT>PNG</SIGNATUREFILEFORMAT>" +
                        "   <RETURNSIGNATUREFORMAT>BASE64</RETURNSIGNATUREFORMAT>" +
                        "   <RECEIPTSTORENAME>" + Clean(rcpt.Company) + "</RECEIPTSTORENAME>" +
                        "   <RECEIPTADDRESS>" + Clean(rcpt.AddressLine) + "</RECEIPTADDRESS>" +
                        "   <RECEIPTPHONE>" + Clean(rcpt.Phone) + "</RECEIPTPHONE>" +
                        "   <RECEIPTPOLICY>" + Clean(rcpt.Policy) + "</RECEIPTPOLICY>" +
                        " </XLINKEMVREQUEST>";
                }
                // Execute() reads the ParamString just assigned, so the assignment must stay
                // before this call.
                return Execute();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Request model for the simple device queries. GetXml serializes it by reflection, so any
        /// string property added here is sent whenever it is non-empty.
        /// </summary>
        private class XLINKEMVREQUEST
        {
            /// <summary>
            /// Every string property starts as an empty string, so GetXml can call ToString on each
            /// value and skip the ones left empty.
            /// </summary>
            public XLINKEMVREQUEST()
            {
                foreach (var prop in GetType().GetProperties())
                {
                    if (prop.PropertyType.Name == "String")
                    {
                        prop.SetValue(this, "");
                    }
                }
            }
            public string TRANSACTIONTYPE { get; set; }
            public string XWEBAUTHKEY { get; set; }
            public string XWEBTERMINALID { get; set; }
            public string XWEBID { get; set; }
            public string TRANSACTIONID { get; set; }
            public string AMOUNT { get; set; }
            public string ALIAS { get; set; }
            public string RESULTCODE { get; set; }
            public string ALLOWDUPLICATES { get; set; }
            public string PROMPTSIGNATURE { get; set; }
            public string SIGNATUREFILEFORMAT { get; set; }
            public string RETURNSIGNATUREFORMAT { get; set; }
            public string RECEIPTSTORENAME { get; set; }
            /// <summary>
            /// The three address properties all serialize under the single RECEIPTADDRESS tag in
            /// GetXml.
            /// </summary>
            public string RECEIPTADDRESS1 { get; set; }
            public string RECEIPTADDRESS2 { get; set; }
            public string RECEIPTADDRESS3 { get; set; }
            public string RECEIPTPHONE { get; set; }
            public string RECEIPTPOLICY { get; set; }
        }

        /// <summary>
        /// Serializes the request object, runs it on a new XLEmv instance, and parses the XML reply
        /// into an XLinkEmvResult.
        /// </summary>
        private XLinkEmvResult Execute(XLINKEMVREQUEST parms)
        {
            string result;
            var emv = new XCharge.XpressLink2.XLEmv();
            emv.Execute(GetXml(parms), out result);

            return JsonHelpers.CreateFromXmlString<XLinkEmvResult>(result);
        }

        /// <summary>
        /// Works like the overload above but sends the preassembled ParamString set by Start.
        /// </summary>
        private XLinkEmvResult Execute()
        {
            string result;
            var emv = new XCharge.XpressLink2.XLEmv();
            emv.Execute(ParamString, out result);

            return JsonHelpers.CreateFromXmlString<XLinkEmvResult>(result);
        }

        /// <summary>
        /// Writes TRANSACTIONTYPE first, then one element for each other property with a non-empty
        /// value, in the order reflection returns them. Values are inserted as they are. With only
        /// TRANSACTIONTYPE set to X, the result is
        /// &lt;XLINKEMVREQUEST&gt;&lt;TRANSACTIONTYPE&gt;X&lt;/TRANSACTIONTYPE&gt;&lt;/XLINKEMVREQUEST&gt;.
        /// </summary>
        private string GetXml(XLINKEMVREQUEST parms)
        {
            var result = "<XLINKEMVREQUEST>";
            result += $"<{nameof(parms.TRANSACTIONTYPE)}>{parms.TRANSACTIONTYPE}</{nameof(parms.TRANSACTIONTYPE)}>";
            foreach (var prop in parms.GetType().GetProperties().Where(x => x.Name != "TRANSACTIONTYPE"))
            {
                // Empty properties are left out instead of being sent as empty elements; a
                // property set to null would throw at this ToString call.
                if (prop.GetValue(parms).ToString().Length > 0)
                {
                    // RECEIPTADDRESS1, 2 and 3 each become a separate RECEIPTADDRESS element, so
                    // the numbered names never reach the device.
                    if (prop.Name.StartsWith("RECEIPTADDRESS"))
                    {
                        result += $" <{"RECEIPTADDRESS"}>{prop.GetValue(parms)}</{ "RECEIPTADDRESS"}> ";
                    }
                    else
                    {
                        result += $" <{prop.Name}>{ prop.GetValue(parms)}</{prop.Name}> ";
                    }
                }
            }

            result += "</XLINKEMVREQUEST>";
            return result;
        }

        /// <summary>
        /// Replaces ampersands with "and" and hashes with "no.", so "Bar &amp; Grill #4" becomes
        /// "Bar and Grill no.4". Start applies this to receipt text before splicing it into the
        /// XML.
        /// </summary>
        private string Clean(string input)
        {
            return input.Replace("&", "and").Replace("#", "no.");
        }

        #region IDisposable Support
        /// <summary>
        /// Holds no resources; disposal only records that it happened, since each XLEmv instance is
        /// created per call rather than kept.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }


    /// <summary>
    /// Reply model for the device's XLinkEMVResult XML; the XmlElement attributes map element names
    /// to properties.
    /// </summary>
    [XmlRoot(ElementName = "XLinkEMVResult")]
    public class XLinkEmvResult
    {
        /// <summary>
        /// String properties start empty, so one never set afterwards reads as an empty string
        /// rather than null; numeric and bool properties keep their defaults of 0 and false.
        /// </summary>
        public XLinkEmvResult()
        {
            foreach (var prop in GetType().GetProperties())
            {
                if (prop.PropertyType.Name == "String")
                {
                    prop.SetValue(this, "");
                }
            }
        }

        [XmlElement(ElementName = "DEBITORCREDIT")]
        public string DebitOrCredit { get; set; }
        [XmlElement(ElementName = "DUPLICATECARD")]
        public bool DuplicateCard { get; set; }
        [XmlElement(ElementName = "DATE_TIME")]
        public string Date_Time { get; set; }
        [XmlElement(ElementName = "HOSTRESPONSECODE")]
        public string HostResponseCode { get; set; }
        [XmlElement(ElementName = "HOSTRESPONSEDESCRIPTION")]
        public string HostResponseDescription { get; set; }
        [XmlElement(ElementName = "RESULT")]
        public int Result { get; set; }
        [XmlElement(ElementName = "RESULTMSG")]
        public string ResultMsg { get; set; }
        [XmlElement(ElementName = "APPROVEDAMOUNT")]
        public decimal ApprovedAmount { get; set; }
        [XmlElement(ElementName = "BATCHNO")]
        public string BatchNo { get; set; }
        [XmlElement(ElementName = "BATCHAMOUNT")]
        public decimal BatchAmount { get; set; }
        [XmlElement(ElementName = "APPROVALCODE")]
        public string ApprovalCode { get; set; }
        [XmlElement(ElementName = "ACCOUNT")]
        public string Account { get; set; }
        [XmlElement(ElementName = "CARDTYPE")]
        public string CardType { get; set; }
        [XmlElement(ElementName = "CARDBRAND")]
        public string CardBrand { get; set; }
        [XmlElement(ElementName = "CARDBRANDSHORT")]
        public string CardBrandShort { get; set; }
        [XmlElement(ElementName = "LANGUAGE")]
        public string Language { get; set; }
        [XmlElement(ElementName = "ALIAS")]
        public string Alias { get; set; }
        [XmlElement(ElementName = "ENTRYTYPE")]
        public string EntryType { get; set; }
        [XmlElement(ElementName = "RECEIPTTEXT")]
        public string ReceiptText { get; set; }
        [XmlElement(ElementName = "EXPMONTH")]
        public int ExpMonth { get; set; }
        [XmlElement(ElementName = "EXPYEAR")]
        public int ExpYear { get; set; }
        [XmlElement(ElementName = "TRANSACTIONID")]
        public string TransactionID { get; set; }
        [XmlElement(ElementName = "CONFIGUREDDEVICE")]
        public string CONFIGUREDDEVICE { get; set; }
        [XmlElement(ElementName = "SERIALNUMBER")]
        public string SERIALNUMBER { get; set; }
        [XmlElement(ElementName = "CONFIGUREDDEVICENAME")]
        public string CONFIGUREDDEVICENAME { get; set; }
    }
}
