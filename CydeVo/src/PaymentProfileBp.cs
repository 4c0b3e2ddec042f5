/*
 * Wraps PaymentProfileService in blocking calls that read, add, update and delete stored payment
 * profiles. Most methods forward to the service on a thread-pool task and return Result. Two
 * methods add local steps. The PosTransaction overload of InsertPaymentProfile maps transaction
 * fields onto the field-based overload. UpdatePaymentProfileSpanAndExp pads a four-character Span
 * before sending it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class PaymentProfileBp: IDisposable
    {
        private readonly PaymentProfileService svc;
        /// <summary>
        /// Set to true on the first Dispose; later Dispose calls find it set and change nothing
        /// further.
        /// </summary>
        private bool disposedValue;

        public PaymentProfileBp(UserAuth auth)
        {
            svc = new PaymentProfileService(auth);
        }

        public PaymentProfile GetPaymentProfile(int ID)
        {
            return Task.Run(() => { return svc.GetPaymentProfile(ID); }).Result;
        }
        public List<PaymentProfile> GetPaymentProfileList(int PatientID)
        {
            return Task.Run(() => { return svc.GetPaymentProfileList(PatientID); }).Result;
        }
        public List<PaymentProfile> GetPaymentProfileListIncludeDeleted(int PatientID)
        {
            return Task.Run(() => { return svc.GetPaymentProfileListIncludeDeleted(PatientID); }).Result;
        }
        public int InsertPaymentProfile(int PatientID, string NameOnAccount, string AccountNo, DateTime? ExpDate, string Processor, string MerchantPaymentMethodID)
        {
            return Task.Run(() => svc.InsertPaymentProfile(PatientID, NameOnAccount, AccountNo, ExpDate, Processor, MerchantPaymentMethodID)).Result;
        }
        /// <summary>
        /// Alias must not be null. An empty Alias returns 0 and inserts nothing; otherwise this
        /// returns whatever the field-based overload returns.
        /// </summary>
        public int InsertPaymentProfile(int PatientID , PosTransaction t)
        {
            if (t.Alias.Length == 0) {  return 0; }
            // Maps NameOnCard to NameOnAccount, CcLast4 to AccountNo and Alias to
            // MerchantPaymentMethodID. ExpDate is converted by DateFromExpDate into the DateTime?
            // parameter.
            return this.InsertPaymentProfile(PatientID, t.NameOnCard, t.CcLast4, t.ExpDate.DateFromExpDate(), t.Processor, t.Alias);
        }
        public bool UpdatePaymentProfileSpanAndExp(int ID, string Span, DateTime Exp)
        {
            // Only a four-character Span is masked, so "1234" becomes "******1234". Spans of any
            // other length pass through unchanged, and a null Span throws here before the service
            // is called.
            if (Span.Length == 4) { Span = "******" + Span; }
            return Task.Run(() => { return svc.UpdatePaymentProfileSpanAndExp(ID, Span, Exp); }).Result;
        }
        public bool UpdatePaymentProfileExp(int ID, DateTime Exp)
        {
            return Task.Run(() => { return svc.UpdatePaymentProfileExp(ID, Exp); }).Result;
        }
        public bool UpdatePaymentProfileDefault(int PatientID, int ID)
        {
            return Task.Run(() => { return svc.UpdatePaymentProfileDefault(PatientID, ID); }).Result;
        }
        public bool UpdatePaymentProfileField(int ID, string Field, object Value)
        {
            return Task.Run(() => { return svc.UpdatePaymentProfileField(ID, Field, Value); }).Result;
        }
        public bool DeletePaymentProfile(int ID, string User)
        {
            return Task.Run(() => { return svc.DeletePaymentProfile(ID, User); }).Result;
        }
        /// <summary>
        /// Selects profiles by Processor rather than by ID or patient, and forwards User along with
        /// it.
        /// </summary>
        public bool DeletePaymentProfiles(string Processor, string User)
        {
            return Task.Run(() => { return svc.DeletePaymentProfiles(Processor, User); }).Result;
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
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
    }
}
