// Stands in for the generated SOAP client of the clearinghouse eligibility service (the
// NorroTra_EligibilityWS_Eligibility setting names its address). That service can't be had here
// and nothing may call out to it, so this is a plain stand-in: every inquiry answers that the
// service is not available, and Edi270 shows that message and saves nothing.
namespace NorroTra.EligibilityWS
{
    public class AuthSOAPHeader
    {
        public string User { get; set; }
        public string Password { get; set; }
    }

    public class MyNameValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public enum WSResponseDataType
    {
        RawPayerData
    }

    public enum WSResultCode
    {
        Ok,
        Failure
    }

    public class WSEligibilityInquiry
    {
        public MyNameValue[] Parameters { get; set; }
        public WSResponseDataType ResponseDataType { get; set; }
    }

    public class WSProcessingInfo
    {
        public string[] AllMessages { get; set; } = new string[0];
    }

    public class WSEligibilityResponse
    {
        public WSResultCode SuccessCode { get; set; }
        public string ResponseAsRawString { get; set; } = "";
        public WSProcessingInfo ExtraProcessingInfo { get; set; } = new WSProcessingInfo();
    }

    public class Eligibility
    {
        public AuthSOAPHeader AuthSOAPHeaderValue { get; set; }

        public WSEligibilityResponse DoInquiry(WSEligibilityInquiry inquiry)
        {
            return new WSEligibilityResponse
            {
                SuccessCode = WSResultCode.Failure,
                ExtraProcessingInfo = new WSProcessingInfo { AllMessages = new[] { "The eligibility service is not available here." } }
            };
        }
    }
}
