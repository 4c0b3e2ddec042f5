/*
 * Creates a group check from a stored ERN check and moves its transactions and adjustments onto
 * it. Start is the only entry point. It loads the payment-method list and reads the ERN check. It
 * then resolves primary and secondary payment and adjustment method ids and inserts the group
 * check. Finally it links and processes the ERN records, copies each adjustment and marks the ERN
 * check processed. Progress text and insert errors go out through OnDisplay. Dispose only sets a
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Ern
{
    public class ErnCreateCheck : IDisposable
    {
        private bool disposedValue;

        /// <summary>
        /// Raised with progress steps and with the exception message when the group-check insert
        /// fails; nothing is raised if no handler is attached.
        /// </summary>
        public event EventHandler<TextEventArgs> OnDisplay;

        static IUserInfo TheUser => Constants.TheUser;

        public ErnCreateCheck(int ernCheckId, int carrierGroupId, int pmtMethodId, int adjMethodId)
        {
            ErnCheckID = ernCheckId;
            CarrierGroupID = carrierGroupId;
            PmtMethodID = pmtMethodId;
            AdjMethodID = adjMethodId;
            ErrMsg = "";
        }

        public string ErrMsg { get; set; }
        public int ErnCheckID { get; set; }
        public int CarrierGroupID { get; set; }
        int PmtMethodID { get; set; }
        int AdjMethodID { get; set; }
        public int GroupCheckID { get; set; }

        /// <summary>
        /// Set only by Start, and GetPmtMethodId reads it, so GetPmtMethodId must not run before
        /// Start has loaded the list.
        /// </summary>
        List<PmtMethod> PmtMethodList { get; set; }

        void Display(string msg)
        {
            OnDisplay?.Invoke(this, new TextEventArgs(msg));
        }

        /// <summary>
        /// Looks for a method with the given source and type whose Code equals prefCode, ignoring
        /// case. If none matches, it takes the lowest ID of that source and type, and if there is
        /// none at all it returns 0. For example, with Primary/Payment methods 7 "X" and 4 "Y" and
        /// prefCode "PRI", the result is 4.
        /// </summary>
        int GetPmtMethodId(int sourceId, int typeId, string prefCode)
        {
            var q = PmtMethodList.Where(x => x.SourceID == sourceId && x.TypeID == typeId && x.Code.ToLower() == prefCode.ToLower());
            if (q.Any())
                return q.First().ID;

            // Returning inside the loop yields the first item after ordering by ID.
            foreach (var item in PmtMethodList.Where(x => x.SourceID == sourceId && x.TypeID == typeId).OrderBy(x => x.ID))
                return item.ID;

            return 0;
        }

        public void Start()
        {
            using (var bp = new SettingsBp(TheUser.ConnectionString))
            {
                PmtMethodList = bp.GetPmtMethodList(true);
            }

            var checkBp = new CheckBp(TheUser.ConnectionString);

            var ernCheck = checkBp.GetErnCheckDetails(ErnCheckID);
            // An unknown ERN check ends the run silently, with no display and no ErrMsg.
            if (ernCheck == null) return;

            int priMethodId;
            int priAdjMethodId;
            int secMethodId;
            int secAdjMethodId;

            // An explicit id greater than zero is used for both primary and secondary; otherwise
            // defaults are looked up by preferred code.
            if (PmtMethodID > 0)
            {
                priMethodId = PmtMethodID;
                secMethodId = PmtMethodID;
            }
            else
            {
                priMethodId = GetPmtMethodId((int)PmtSource.Primary, (int)PmtType.Payment, "PRI");
                secMethodId = GetPmtMethodId((int)PmtSource.Secondary, (int)PmtType.Payment, "SEC");
            }

            if (AdjMethodID > 0)
            {
                priAdjMethodId = AdjMethodID;
                secAdjMethodId = AdjMethodID;
            }
            else
            {
                priAdjMethodId = GetPmtMethodId((int)PmtSource.Primary, (int)PmtType.Adjustment, "PRIADJ");
                secAdjMethodId = GetPmtMethodId((int)PmtSource.Secondary, (int)PmtType.Adjustment, "SECADJ");
            }

            var pdRecords = checkBp.GetErnCheckTranDetail(ErnCheckID, priMethodId, priAdjMethodId, secMethodId, secAdjMethodId);
            // Without an explicit payment method, the primary pair is kept only if at least one
            // detail record carries the primary payment id. Otherwise the secondary pair is used,
            // even when no records came back.
            if (PmtMethodID == 0)
            {
                if (pdRecords.Where(x => x.PmtMethodID == priMethodId).Any())
                {
                    PmtMethodID = priMethodId;
                    AdjMethodID = priAdjMethodId;
                }
                else
                {
                    PmtMethodID = secMethodId;
                    AdjMethodID = secAdjMethodId;
                }
            }

            // A failed insert is only displayed, not rethrown, and GroupCheckID keeps its earlier
            // value, so the check below ends the run.
            try
            {
                GroupCheckID = checkBp.InsertGroupCheck(TheUser.UserLogin, ernCheck.TransferDate, ernCheck.CheckNo, CarrierGroupID, ernCheck.Notes, PmtMethodID, AdjMethodID, ernCheck.Amount);
            }
            catch (Exception e)
            {
                Display(e.Message);
            }

            if (GroupCheckID == 0)
                return;

            // The ERN check is linked to the new group check before its records are processed.
            checkBp.UpdateErnCheckGroupCheckID(ErnCheckID, GroupCheckID);

            Display("Processing ERN records ...");
            // All four resolved ids are passed here, not just the pair chosen for the group check.
            checkBp.ProcessErnCheck(TheUser.UserLogin, ErnCheckID, GroupCheckID, priMethodId, priAdjMethodId, secMethodId, secAdjMethodId);

            Display("Processing ERN Adjustments ...");
            var list = checkBp.GetErnCheckAdj(ErnCheckID);
            foreach (var adj in list)
            {
                // The sign becomes a flag and the amount is stored as its absolute value: -25.00
                // gives true and 25.00. The new row id is then written back onto the ERN
                // adjustment.
                int id = checkBp.InsertGroupCheckAdj(GroupCheckID, adj.Amount < 0, adj.ReasonCode, adj.AdjRefID, Math.Abs(adj.Amount), adj.Notes);
                checkBp.UpdateErnCheckAdj(adj.ID, id);
            }

            // Marked processed only after every adjustment has been copied.
            checkBp.UpdateErnCheckProcessed(ErnCheckID);

            checkBp.Dispose();
        }

        /// <summary>
        /// Only records that disposal happened; no resources are released here.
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
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(true);
        }

        public bool Disposed => disposedValue;
    }
}
