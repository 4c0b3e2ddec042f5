/*
 * Wraps point-of-sale, carrier and account-vault operations as synchronous calls on one PosService
 * built from the caller's UserAuth. Most methods forward their arguments to the service through
 * Task.Run and block on Result. GetReceiptHeaderValues is the exception: it turns the header
 * returned by GetReceiptHeader into an ordered list of code and value pairs for receipts. The
 * service lives as long as the object and is released by Dispose, so calls must come before it.
 */
using Newtonsoft.Json;
using CydeVo.BusinessProcess;
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo
{
    public class PosBp  : IDisposable
    {
        PosService svc;
        /// <summary>
        /// Every call on this instance uses the same service, created here from the given UserAuth.
        /// </summary>
        public PosBp(UserAuth auth) => svc = new PosService(auth);

        public int InsertPosTransaction(string User, int PatientID, int StationID, string MachineName, string ServerName, string TransactionType, decimal Amount, string RefTransactionID, string OrderID, string Alias, string Processor, string InputType, bool Capture = false, string FortisProductTransactionID = "")
        {
            // Same blocking pattern as in PaymentBp: Task.Run runs the call on a thread-pool
            // thread, Result waits for it, and a failure surfaces as an AggregateException. When
            // omitted, Capture defaults to false and the trailing product transaction id to an
            // empty string.
            return Task.Run(() => svc.InsertPosTransaction(User, PatientID, StationID, MachineName, ServerName, TransactionType, Amount, RefTransactionID, OrderID, Alias, Processor, InputType, Capture, FortisProductTransactionID)).Result;
        }

        public int InsertManualTransaction(string User, int PatientID, string MachineName, string TransactionType, decimal Amount, string RefTransactionID, string OrderID, string CreditOrDebit, string Alias, string Processor)
        {
            // Unlike InsertPosTransaction, this takes a CreditOrDebit value directly and takes no
            // station, server or input type.
            return Task.Run(() => svc.InsertManualTransaction(User, PatientID, MachineName, TransactionType, Amount, RefTransactionID, OrderID, CreditOrDebit, Alias, Processor)).Result;
        }

        public int InsertCarrierTransaction(int CarrierGroupID, int CarrierID, int RefID, int PosID)
        {
            return Task.Run(() => svc.InsertCarrierTransaction(CarrierGroupID, CarrierID, RefID, PosID)).Result;
        }

        public PosTransaction GetPosTransaction(int ID)
        {
            // The lookups that follow are separate service calls, each keyed differently: int ID,
            // int RefID, string TransactionID and string reference transaction id. Pick the one
            // that matches the key you hold.
            return Task.Run(() => svc.GetPosTransaction(ID)).Result;
        }

        public PosTransaction GetPosTransactionByRefID(int RefID)
        {
            return Task.Run(() => svc.GetPosTransactionByRefID(RefID)).Result;
        }

        public PosTransaction GetPosTransactionByTransactionID(string TransactionID)
        {
            return Task.Run(() => svc.GetPosTransactionByTransactionID(TransactionID)).Result;
        }

        public PosTransaction GetPosTransactionByRefTransactionID(string TransactionID)
        {
            return Task.Run(() => svc.GetPosTransactionByRefTransactionID(TransactionID)).Result;
        }

        public List<PosTran> GetPosTranList(List<string> TransactionIDs)
        {
            return Task.Run(() => svc.GetPosTranList(TransactionIDs)).Result;
        }

        public CarrierTransaction GetCarrierTransactionByGroupCheckID(int CarrierGroupID, int GroupCheckID)
        {
            return Task.Run(() => svc.GetCarrierTransactionByGroupCheckID(CarrierGroupID, GroupCheckID)).Result;
        }

        public CarrierTransaction GetCarrierTransactionByCheckID(int CarrierID, int CheckID)
        {
            return Task.Run(() => svc.GetCarrierTransactionByCheckID(CarrierID, CheckID)).Result;
        }

        public bool UpdatePosTransactionSuccess(int ID, string TransactionID, string CardType, string CcLast4, string ExpDate, string NameOnCard, string AuthNo, string Alias, string Result, string ResultMsg, string ReceiptText, string CardCodeResponse, string FortisProductTransactionID = "")
        {
            // The trailing product transaction id defaults to an empty string, as in
            // InsertPosTransaction.
            return Task.Run(() => svc.UpdatePosTransactionSuccess(ID, TransactionID, CardType, CcLast4, ExpDate, NameOnCard, AuthNo, Alias, Result, ResultMsg, ReceiptText, CardCodeResponse, FortisProductTransactionID)).Result;
        }

        public PosTransaction UpdateFortisTransaction(int ID, FortisTranPostback m)
        {
            // Returns the updated PosTransaction object rather than a bool.
            return Task.Run(() => svc.UpdateFortisTransaction(ID, m)).Result;
        }

        public bool UpdatePosTransactionCreditOrDebit(int ID, string CreditOrDebit)
        {
            return Task.Run(() => svc.UpdatePosTransactionCreditOrDebit(ID, CreditOrDebit)).Result;
        }

        public string GetPosTransactionSignature(int ID)
        {
            return Task.Run(() => svc.GetPosTransactionSignature(ID)).Result;
        }

        public bool UpdatePosTransactionField(int ID, string Field, object Value)
        {
            // Field is a name and Value an untyped object, so which field changes and how Value is
            // converted are left to the service. No checks happen here.
            return Task.Run(() => svc.UpdatePosTransactionField(ID, Field, Value)).Result;
        }

        public bool UpdatePosTransactionFailed(int ID, string Message)
        {
            return Task.Run(() => svc.UpdatePosTransactionFailed(ID, Message)).Result;
        }

        public List<CodeAndValue> GetReceiptHeaderValues()
        {
            // Starts from an empty list, so the method returns an empty list rather than null when
            // the service has no header.
            List<CodeAndValue> rcv = new List<CodeAndValue>();
            ReceiptHeader richeader = GetReceiptHeader();
            if (richeader != null)
            {
                // The pairs keep this order. Every address line uses the code RECEIPTADDRESS:
                // Address1, then Address2 only when it has characters, then CSZ. An empty Address2
                // gives five pairs (store name, two address lines, phone, policy), and a non-empty
                // one gives six.
                rcv.Add(new CodeAndValue("RECEIPTSTORENAME", richeader.Company));
                rcv.Add(new CodeAndValue("RECEIPTADDRESS", richeader.Address1));

                // Address2.Length is read directly, so Address2 must be a non-null string whenever
                // a header is returned.
                if (richeader.Address2.Length > 0)
                    rcv.Add(new CodeAndValue("RECEIPTADDRESS", richeader.Address2));

                rcv.Add(new CodeAndValue("RECEIPTADDRESS", richeader.CSZ));

                rcv.Add(new CodeAndValue("RECEIPTPHONE", richeader.Phone));
                rcv.Add(new CodeAndValue("RECEIPTPOLICY", richeader.Policy));
            }
            return rcv;
        }

        public ReceiptHeader GetReceiptHeader()
        {
            return Task.Run(() => svc.GetReceiptHeader()).Result;
        }

        public string GetPmtReceiptText(int PmtID)
        {
            return Task.Run(() => svc.GetPmtReceiptText(PmtID)).Result;
        }

        public bool InsertPmtReceiptText(int PmtID, string Value)
        {
            return Task.Run(() => svc.InsertPmtReceiptText(PmtID, Value)).Result;
        }

        public IdResult GetFortisContactId(int PatientID, bool CreateIfNotExists)
        {
            // CreateIfNotExists is forwarded unchanged, and the service decides whether an id is
            // created.
            return Task.Run(() => svc.GetFortisContactId(PatientID, CreateIfNotExists)).Result;
        }

        public AccountVaultsResponse GetFortisAccountVaults(int PatientID)
        {
            return Task.Run(() => svc.GetFortisAccountVaults(PatientID)).Result;
        }

        public SyncAccountVaultsResponse SyncFortisAccountVaults(int PatientID, string Username)
        {
            // Takes the username along with the patient id and returns a different response type
            // from the account-vault lookup above.
            return Task.Run(() => svc.SyncFortisAccountVaults(PatientID, Username)).Result;
        }

        public Success UpdateAccountVaultTitle(string AccountVaultId, string Title)
        {
            return Task.Run(() => svc.UpdateAccountVaultTitle(AccountVaultId, Title)).Result;
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // As in PaymentBp, the disposing flag is not checked, so svc is disposed whenever it
            // is non-null.
            if (svc != null)
                svc.Dispose();
        }
        #endregion
    }
}
