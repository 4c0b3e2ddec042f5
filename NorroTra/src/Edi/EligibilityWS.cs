// The program's SOAP client of the clearinghouse's eligibility web service (Edi270 calls
// DoInquiry with the EDI setup's login in the AuthSOAPHeader). It posts to the address in the
// NorroTra_EligibilityWS_Eligibility setting, which the program's config names.
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace NorroTra.EligibilityWS
{
    /// <summary>
    /// The header element lives in the service namespace and carries User and Password as child
    /// elements.
    /// </summary>
    [XmlType(Namespace = Eligibility.Ns)]
    [XmlRoot(Namespace = Eligibility.Ns, IsNullable = false)]
    public class AuthSOAPHeader : SoapHeader
    {
        public string User { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// Name/value pairs that make up the parameter list of an inquiry.
    /// </summary>
    [XmlType(Namespace = Eligibility.Ns)]
    public class MyNameValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    [XmlType(Namespace = Eligibility.Ns)]
    public enum WSResponseDataType
    {
        RawPayerData
    }

    [XmlType(Namespace = Eligibility.Ns)]
    public enum WSResultCode
    {
        Ok,
        Failure
    }

    [XmlType(Namespace = Eligibility.Ns)]
    public class WSEligibilityInquiry
    {
        public MyNameValue[] Parameters { get; set; }
        public WSResponseDataType ResponseDataType { get; set; }
    }

    [XmlType(Namespace = Eligibility.Ns)]
    public class WSProcessingInfo
    {
        /// <summary>
        /// A newly constructed instance holds an empty array rather than null, so its messages can
        /// be enumerated without a null check.
        /// </summary>
        public string[] AllMessages { get; set; } = new string[0];
    }

    [XmlType(Namespace = Eligibility.Ns)]
    public class WSEligibilityResponse
    {
        public WSResultCode SuccessCode { get; set; }
        public string ResponseAsRawString { get; set; } = "";
        /// <summary>
        /// The initializers give a new response an empty raw string and a non-null processing info.
        /// </summary>
        public WSProcessingInfo ExtraProcessingInfo { get; set; } = new WSProcessingInfo();
    }

    [WebServiceBinding(Name = "EligibilitySoap", Namespace = Ns)]
    public class Eligibility : SoapHttpClientProtocol
    {
        /// <summary>
        /// The binding, each type's XmlType and the SOAPAction all derive from this one constant,
        /// so changing it changes every one of them.
        /// </summary>
        public const string Ns = "urn:eligibility";

        public Eligibility()
        {
            // The address is read once here, and later changes to the setting do not reach an
            // instance that already exists.
            Url = Properties.Settings.Default.NorroTra_EligibilityWS_Eligibility;
        }

        /// <summary>
        /// The SoapHeader attribute on DoInquiry sends this property as the request header, so it
        /// has to be set before calling DoInquiry.
        /// </summary>
        public AuthSOAPHeader AuthSOAPHeaderValue { get; set; }

        /// <summary>
        /// The SOAPAction is Ns + "/DoInquiry". With wrapped literal style, the body is a DoInquiry
        /// element in Ns that contains the Inquiry element.
        /// </summary>
        [SoapHeader("AuthSOAPHeaderValue")]
        [SoapDocumentMethod(Ns + "/DoInquiry", RequestNamespace = Ns, ResponseNamespace = Ns,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public WSEligibilityResponse DoInquiry(WSEligibilityInquiry Inquiry)
        {
            // Invoke returns the return value first in its result array, so element 0 is the
            // response.
            return (WSEligibilityResponse)Invoke("DoInquiry", new object[] { Inquiry })[0];
        }
    }
}
