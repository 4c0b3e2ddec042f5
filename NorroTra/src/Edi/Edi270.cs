/*
 * Sends an eligibility benefit inquiry to a SOAP web service and keeps the raw payer reply.
 * Initialize must run before Start, because Start reads the setup credentials, patient, user,
 * carrier and criteria it stores. Start turns each criterion into a name/value parameter, adds the
 * chosen service type, and calls the service. If the reply is non-empty, it inserts a record and
 * raises OnRecordSaved with the new id. Errors from the service call and from the save are shown
 * to the user as messages instead of being thrown.
 */
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorroTra.EligibilityWS;

namespace NorroTra.Modules.Edi
{
    public class Edi270 : IDisposable
    {
        /// <summary>
        /// Parameter name used to pass the selected service type code alongside the criteria.
        /// </summary>
        private const string ServiceTypeCode = "ServiceTypeCode";

        /// <summary>
        /// Raised only after the insert succeeds, carrying the id that InsertEbQuery returned.
        /// </summary>
        public event EventHandler<IntEventArgs> OnRecordSaved;

        /// <summary>
        /// Only stores the values; a null setup or criteria list is not caught here and causes an
        /// exception in Start outside its try blocks.
        /// </summary>
        public void Initialize(EdiSetup ediSetup, int patientId, string user, string carrier, List<Data> criteria)
        {
            EdiSetup = ediSetup;
            PatientID = patientId;
            User = user;
            Carrier = carrier;
            Criteria = criteria;
        }

        private string Title { get { return Properties.Resources.EligibilityBenefitInquiry; } }
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private EdiSetup EdiSetup { get; set; }
        private int PatientID { get; set; }
        private string User { get; set; }
        private string Carrier { get; set; }
        private List<Data> Criteria { get; set; }

        public void Start(CodeAndDescription serviceType)
        {
            Eligibility eb = new Eligibility();
            eb.AuthSOAPHeaderValue = new AuthSOAPHeader();
            eb.AuthSOAPHeaderValue.User = EdiSetup.EBLogin;
            eb.AuthSOAPHeaderValue.Password = EdiSetup.EBPwd;

            var inquiry = new WSEligibilityInquiry();

            var nvList = new List<MyNameValue>();

            foreach (var item in Criteria)
            {
                nvList.Add(new MyNameValue { Name = item.Code, Value = item.Value });
            }

            // Added after the criteria, so with criteria codes A and B the parameters are ordered
            // A, B, ServiceTypeCode.
            nvList.Add(new MyNameValue { Name = ServiceTypeCode, Value = serviceType.Code });

            inquiry.Parameters = nvList.ToArray();
            inquiry.ResponseDataType = WSResponseDataType.RawPayerData;

            string response = "";
            try
            {
                // This setting is process-wide on ServicePointManager, so it also applies to other
                // connections in the process.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                var apiResponse = eb.DoInquiry(inquiry);
                if (apiResponse.SuccessCode == WSResultCode.Ok)
                {
                    response = apiResponse.ResponseAsRawString;
                }
                else
                {
                    // Joins every message from the service, each followed by a line feed, into the
                    // failure text.
                    string res = "";
                    foreach (var item in apiResponse.ExtraProcessingInfo.AllMessages)
                    {
                        res += item + Formatting.Lf;
                    }
                    Methods.DisplayMsg($"The Eligibility Benefit inquiry has failed: {res}", Title, false);
                }
            }
            catch (System.Net.WebException exc)
            {
                string msg = exc.Message;
                if (exc.InnerException != null)
                    msg += Formatting.Lf + exc.InnerException.Message;
                Methods.DisplayMsg($"The Eligibility Benefit inquiry has failed: {msg}", Title, false);
            }
            catch (Exception exc)
            {
                string msg = exc.Message;
                if (exc.InnerException != null)
                    msg += Formatting.Lf + exc.InnerException.Message;
                Methods.DisplayMsg($"The Eligibility Benefit inquiry has failed: {msg}", Title, false);
            }

            // The reply stays empty after any failure branch, so nothing is saved and no event
            // fires.
            if (response.Length == 0)
                return;

            try
            {
                using (var data = new CarrierBp(TheUser.ConnectionString))
                {
                    // Stores the criteria as JSON next to the raw response, together with the
                    // patient, user, carrier and service type.
                    int id = data.InsertEbQuery(PatientID, User, Carrier, serviceType.Code, Criteria.ToJson(), response);
                    OnRecordSaved?.Invoke(this, new IntEventArgs(id));
                }
            }
            catch (Exception exc)
            {
                Methods.DisplayEx(exc, "Edi270.SaveRecord");
            }
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Only sets the flag, since no resources are held, so calling Dispose repeatedly has no
        /// further effect.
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
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
