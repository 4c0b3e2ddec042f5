// Stand-in for the clearinghouse's eligibility SOAP service (eligibility/service.asmx), which
// can't be had here. It checks the SOAP header's login against the seed EDI setups that have
// eligibility turned on, reads the inquiry's criteria and service type, finds the subscriber among
// the seed patients' policies (patientins) and answers the raw X12 271 built from that policy and
// its carrier: active or inactive coverage, the deductible and, for the asked service type, the
// co-pay and co-insurance. A subscriber that matches no policy gets the 271 rejection
// "subscriber not found".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    public partial class Server
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private int _eligibilityControl;

        private static bool IsEligibility(string name) => name.Equals("eligibility/service.asmx", StringComparison.OrdinalIgnoreCase);

        private Tuple<int, string, string> Eligibility(string body)
        {
            var doc = XDocument.Parse(body);
            var inquiry = doc.Descendants().First(e => e.Name.LocalName == "DoInquiry");
            XNamespace ns = inquiry.Name.Namespace;
            var header = doc.Descendants().FirstOrDefault(e => e.Name.LocalName == "AuthSOAPHeader");
            string user = Child(header, "User"), password = Child(header, "Password");
            var criteria = inquiry.Descendants().Where(e => e.Name.LocalName == "MyNameValue")
                .GroupBy(e => Child(e, "Name")).ToDictionary(g => g.Key, g => Child(g.Last(), "Value"), StringComparer.OrdinalIgnoreCase);

            var result = new XElement(ns + "DoInquiryResult");
            lock (_sync)
            {
                bool known = Collection("edisetups").Any(s => (bool?)s["EB"] == true && Same(Get(s, "EBLogin"), user) && (string)Get(s, "EBPwd") == password);
                if (!known)
                {
                    result.Add(new XElement(ns + "SuccessCode", "Failure"),
                        new XElement(ns + "ResponseAsRawString", ""),
                        new XElement(ns + "ExtraProcessingInfo", new XElement(ns + "AllMessages", new XElement(ns + "string", "Invalid eligibility login or password."))));
                }
                else
                {
                    result.Add(new XElement(ns + "SuccessCode", "Ok"),
                        new XElement(ns + "ResponseAsRawString", Build271(criteria)),
                        new XElement(ns + "ExtraProcessingInfo", new XElement(ns + "AllMessages")));
                }
            }
            var envelope = new XElement(XName.Get("Envelope", SoapNs), new XAttribute(XNamespace.Xmlns + "soap", SoapNs),
                new XElement(XName.Get("Body", SoapNs), new XElement(ns + "DoInquiryResponse", result)));
            return Tuple.Create(200, "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(System.Xml.Linq.SaveOptions.DisableFormatting), "text/xml");
        }

        private static string Child(XElement parent, string name)
        {
            return parent?.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? "";
        }

        /// <summary>
        /// The 271 for the policy whose ID number, payer and insured last name match the criteria.
        /// </summary>
        private string Build271(Dictionary<string, string> c)
        {
            string V(string key) => c.TryGetValue(key, out string v) ? v ?? "" : "";
            string serviceType = V("ServiceTypeCode").Length > 0 ? V("ServiceTypeCode") : "30";
            var carriers = Collection("carriers");
            var policy = Collection("patientins").FirstOrDefault(p => Same(Get(p, "IDNum"), V("InsuranceNum"))
                && (Same(Get(p, "PayerID"), V("GediPayerID")) || carriers.Any(k => Same(k["ID"], Get(p, "CarrierID")) && Same(Get(k, "PayerID"), V("GediPayerID"))))
                && (V("InsuredLastName").Length == 0 || Same(Get(p, "LastName"), V("InsuredLastName"))));
            var carrier = policy == null ? carriers.FirstOrDefault(k => Same(Get(k, "PayerID"), V("GediPayerID")))
                : carriers.FirstOrDefault(k => Same(k["ID"], Get(policy, "CarrierID")));

            int control = ++_eligibilityControl;
            var now = DateTime.Now;
            string payerId = V("GediPayerID");
            var seg = new List<string>
            {
                $"ST*271*{control:0000}*005010X279A1",
                $"BHT*0022*11*{control}*{now:yyyyMMdd}*{now:HHmm}",
                "HL*1**20*1",
                $"NM1*PR*2*{(string)carrier?["Company"] ?? "PAYER " + payerId}*****PI*{payerId}",
                "HL*2*1*21*1",
                $"NM1*1P*1*{V("ProviderLastName")}*{V("ProviderFirstName")}****XX*{V("NPI")}",
                "HL*3*2*22*0",
            };
            if (policy == null)
            {
                seg.Add($"NM1*IL*1*{V("InsuredLastName")}*{V("InsuredFirstName")}****MI*{V("InsuranceNum")}");
                // Reject reason 75: subscriber/insured not found; C: correct and resubmit.
                seg.Add("AAA*N**75*C");
            }
            else
            {
                string P(string field) => (string)Get(policy, field) ?? "";
                decimal D(string field) => (decimal?)Get(policy, field) ?? 0m;
                seg.Add($"NM1*IL*1*{P("LastName")}*{P("FirstName")}*{P("MI")}**{P("Suffix")}*MI*{P("IDNum")}");
                if (P("GroupNo").Length > 0) seg.Add($"REF*6P*{P("GroupNo")}*{P("GroupName")}");
                if (P("Address").Length > 0) seg.Add($"N3*{P("Address")}");
                if (P("City").Length > 0) seg.Add($"N4*{P("City")}*{P("State")}*{P("Zip")}");
                var dob = AsDate(Get(policy, "DOB"));
                if (dob != null) seg.Add($"DMG*D8*{dob:yyyyMMdd}*{P("Sex")}");
                var eff = AsDate(Get(policy, "EffDate"));
                var exp = AsDate(Get(policy, "ExpDate"));
                if (eff != null) seg.Add($"DTP*346*D8*{eff:yyyyMMdd}");
                if (exp != null) seg.Add($"DTP*347*D8*{exp:yyyyMMdd}");
                bool active = (bool?)Get(policy, "Active") == true && (eff == null || eff <= now) && (exp == null || exp >= now.Date);
                // A physical therapy inquiry is answered under Physical Therapy and the general
                // Medical Care type, as payers do.
                string types = serviceType == "PT" ? "PT^1" : serviceType;
                string net = (bool?)Get(policy, "NonNetwork") == true ? "N" : "Y";
                seg.Add($"EB*{(active ? "1" : "6")}*IND*30^{types}**{(string)carrier?["Company"] ?? ""}");
                if (active)
                {
                    if (D("Deductible") > 0)
                    {
                        seg.Add($"EB*C*IND*{types}***23*{Amount(D("Deductible"))}*****{net}");
                        seg.Add($"EB*C*IND*{types}***29*{Amount(Math.Max(0, D("Deductible") - D("DeductibleMet")))}*****{net}");
                    }
                    // The policy keeps a co-pay and co-insurance (a percentage) for chiropractic
                    // (DC) and for physical therapy (PT).
                    string kind = serviceType == "33" ? "DC" : serviceType == "PT" ? "PT" : null;
                    if (kind != null && D("CoIns" + kind) > 0) seg.Add($"EB*A*IND*{types}*****{Amount(D("CoIns" + kind) / 100m)}****{net}");
                    if (kind != null && D("Copay" + kind) > 0) seg.Add($"EB*B*IND*{types}***27*{Amount(D("Copay" + kind))}*****{net}");
                }
            }
            seg.Add($"SE*{seg.Count + 1}*{control:0000}");

            var text = new StringBuilder();
            text.Append($"ISA*00*          *00*          *ZZ*{payerId,-15}*ZZ*{V("NPI"),-15}*{now:yyMMdd}*{now:HHmm}*^*00501*{control:000000000}*0*P*:~");
            text.Append($"GS*HB*{payerId}*{V("NPI")}*{now:yyyyMMdd}*{now:HHmm}*{control}*X*005010X279A1~");
            foreach (var s in seg) text.Append(s).Append('~');
            text.Append($"GE*1*{control}~IEA*1*{control:000000000}~");
            return text.ToString();
        }

        private static string Amount(decimal value) => value.ToString("0.##", CultureInfo.InvariantCulture);
    }
}
