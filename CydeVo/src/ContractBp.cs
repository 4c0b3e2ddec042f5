/*
 * Exposes balance contracts with their draft schedules, wellness contracts with their schedules,
 * charges and add-ons, and memberships as blocking calls over one ContractService. The constructor
 * builds that service from the given UserAuth. Every public method passes its arguments unchanged
 * to the service method of the same name, runs it through Task.Run and waits on Result, so callers
 * get a plain value instead of a Task. The only state shared between calls is that one service
 * instance, and no method here must be called before another. Dispose only marks the instance as
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using drec = CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    /// <summary>
    /// Implements IDisposable so it can sit in a using block; no method checks the disposed flag,
    /// so calls made after Dispose still reach svc.
    /// </summary>
    public class ContractBp : IDisposable
    {
        /// <summary>
        /// Readonly and set only in the constructor, so every call on one instance goes through the
        /// same service built from the same UserAuth.
        /// </summary>
        readonly ContractService svc;
        /// <summary>
        /// Set to true by the first Dispose call and never reset; nothing else in the class reads
        /// it.
        /// </summary>
        bool disposedValue;

        /// <summary>
        /// auth goes straight to the ContractService constructor, so what happens on null is
        /// decided there.
        /// </summary>
        public ContractBp(drec.UserAuth auth)
        {
            svc = new ContractService(auth);
        }

        /// <summary>
        /// DownPaymentID is sent as given here; UpdateBalanceContractDownPaymentID can change it
        /// later without resending Description, Total or StartDate.
        /// </summary>
        public int InsertBalanceContract(int PatientID, string Description, decimal Total, int DownPaymentID, DateTime StartDate)
        {
            // Task.Run starts the async service call on a thread-pool thread, and Result blocks
            // the caller until it completes. The continuations therefore resume on pool threads
            // rather than the caller's synchronization context. If the service call throws, Result
            // rethrows it wrapped in an AggregateException rather than as the original type. The
            // int is whatever the service returns, unchanged; the other methods below follow the
            // same pattern.
            return Task.Run(async () => { return await svc.InsertBalanceContract(PatientID, Description, Total, DownPaymentID, StartDate); }).Result;
        }

        /// <summary>
        /// Takes no PatientID or DownPaymentID, so only Description, Total and StartDate reach the
        /// service for the record with this ID.
        /// </summary>
        public bool UpdateBalanceContract(int ID, string Description, decimal Total, DateTime StartDate)
        {
            return Task.Run(async () => { return await svc.UpdateBalanceContract(ID, Description, Total, StartDate); }).Result;
        }

        public bool UpdateBalanceContractDownPaymentID(int ID, int DownPaymentID)
        {
            return Task.Run(async () => { return await svc.UpdateBalanceContractDownPaymentID(ID, DownPaymentID); }).Result;
        }

        public drec.BalanceContract GetBalanceContract(int ID)
        {
            // Returns the service's record as is; whether an unknown ID gives null or throws is up
            // to the service, and a throw arrives here as AggregateException.
            return Task.Run(async () => { return await svc.GetBalanceContract(ID); }).Result;
        }

        public List<drec.BalanceContract> GetBalanceContractsForPatient(int PatientID)
        {
            return Task.Run(async () => { return await svc.GetBalanceContractsForPatient(PatientID); }).Result;
        }

        /// <summary>
        /// GetBalanceContractList and GetBalanceContractListForDisplay call two separate service
        /// methods that return the same model type, and this class neither filters nor reshapes
        /// either list.
        /// </summary>
        public List<drec.BalanceContract> GetBalanceContractList()
        {
            return Task.Run(async () => { return await svc.GetBalanceContractList(); }).Result;
        }

        public List<drec.BalanceContract> GetBalanceContractListForDisplay()
        {
            return Task.Run(async () => { return await svc.GetBalanceContractListForDisplay(); }).Result;
        }

        /// <summary>
        /// Adds one schedule row per call, so a schedule of several drafts is built by calling this
        /// repeatedly with the same BalanceContractID; for example, three drafts of 100.00 take
        /// three calls.
        /// </summary>
        public int InsertBalanceContractSchedule(int BalanceContractID, int PaymentProfileID, DateTime DraftDate, decimal Amount)
        {
            return Task.Run(async () => { return await svc.InsertBalanceContractSchedule(BalanceContractID, PaymentProfileID, DraftDate, Amount); }).Result;
        }

        public List<drec.BalanceContractSchedule> GetBalanceContractSchedule(int BalanceContractID)
        {
            return Task.Run(async () => { return await svc.GetBalanceContractSchedule(BalanceContractID); }).Result;
        }

        /// <summary>
        /// Sends draft date, amount and payment profile for one schedule row together; the narrower
        /// Update methods below each send only one or two of these values.
        /// </summary>
        public bool UpdateBalanceContractSchedule(int ID, DateTime DraftDate, decimal Amount, int PaymentProfileID)
        {
            return Task.Run(async () => { return await svc.UpdateBalanceContractSchedule(ID, DraftDate, Amount, PaymentProfileID); }).Result;
        }

        public bool UpdateBalanceContractScheduleDraftDate(int ID, DateTime DraftDate)
        {
            return Task.Run(async () => { return await svc.UpdateBalanceContractScheduleDraftDate(ID, DraftDate); }).Result;
        }

        public bool UpdateBalanceContractSchedulePaymentProfileID(int ID, int PaymentProfileID)
        {
            return Task.Run(async () => { return await svc.UpdateBalanceContractSchedulePaymentProfileID(ID, PaymentProfileID); }).Result;
        }

        /// <summary>
        /// PaymentProfileID travels with PaymentID, so both values reach the service in a single
        /// call.
        /// </summary>
        public bool UpdateBalanceContractSchedulePaymentID(int ID, int PaymentID, int PaymentProfileID)
        {
            return Task.Run(async () => { return await svc.UpdateBalanceContractSchedulePaymentID(ID, PaymentID, PaymentProfileID); }).Result;
        }

        /// <summary>
        /// Takes the contract's ID, not a schedule row ID, and returns the service's bool
        /// unchanged.
        /// </summary>
        public bool ClearBalanceContractSchedule(int BalanceContractID)
        {
            return Task.Run(async () => { return await svc.ClearBalanceContractSchedule(BalanceContractID); }).Result;
        }

        /// <summary>
        /// Hold is passed through as a flag, so this one method covers both true and false; User is
        /// forwarded as given.
        /// </summary>
        public bool BalanceContractHold(int ID, bool Hold, string User)
        {
            return Task.Run(async () => { return await svc.BalanceContractHold(ID, Hold, User); }).Result;
        }

        /// <summary>
        /// Void and delete are separate service calls: void takes a Reason, while
        /// DeleteBalanceContract takes only the User.
        /// </summary>
        public bool BalanceContractVoid(int ID, string User, string Reason)
        {
            return Task.Run(async () => { return await svc.BalanceContractVoid(ID, User, Reason); }).Result;
        }

        public bool DeleteBalanceContract(int ID, string User)
        {
            return Task.Run(async () => { return await svc.DeleteBalanceContract(ID, User); }).Result;
        }

        /// <summary>
        /// Amount is a decimal passed unchanged, so this class does no rounding before the service
        /// sees it.
        /// </summary>
        public List<drec.PmtLess> SelectPayment(int PatientID, decimal Amount)
        {
            return Task.Run(async () => { return await svc.SelectPayment(PatientID, Amount); }).Result;
        }

        /// <summary>
        /// Mvp, Units, Amount, AdjFee and Discount go to the service as separate values, and this
        /// class computes nothing from them.
        /// </summary>
        public int InsertWellnessContract(int PatientID, bool Mvp, int Units, decimal Amount, decimal AdjFee, decimal Discount, DateTime StartDate)
        {
            return Task.Run(async () => { return await svc.InsertWellnessContract(PatientID, Mvp, Units, Amount, AdjFee, Discount, StartDate); }).Result;
        }

        /// <summary>
        /// PatientID and Mvp are not among the arguments, so this method cannot change them.
        /// </summary>
        public bool UpdateWellnessContract(int ID, int Units, decimal Amount, decimal AdjFee, decimal Discount, DateTime StartDate)
        {
            return Task.Run(async () => { return await svc.UpdateWellnessContract(ID, Units, Amount, AdjFee, Discount, StartDate); }).Result;
        }

        public drec.WellnessContract GetWellnessContract(int ID)
        {
            return Task.Run(async () => { return await svc.GetWellnessContract(ID); }).Result;
        }

        public List<drec.WellnessContract> GetWellnessContractList()
        {
            return Task.Run(async () => { return await svc.GetWellnessContractList(); }).Result;
        }

        public List<drec.WellnessContract> GetWellnessContractListForDisplay()
        {
            return Task.Run(async () => { return await svc.GetWellnessContractListForDisplay(); }).Result;
        }

        /// <summary>
        /// Takes no contract ID, unlike GetWellnessContractAddOnList below, which is scoped to one
        /// WellnessContractID.
        /// </summary>
        public List<drec.WellnessContractAddOn> GetWellnessContractAddOnActiveList()
        {
            return Task.Run(async () => { return await svc.GetWellnessContractAddOnActiveList(); }).Result;
        }

        public List<drec.WellnessContract> GetWellnessContractsForPatient(int PatientID)
        {
            return Task.Run(async () => { return await svc.GetWellnessContractsForPatient(PatientID); }).Result;
        }

        public int InsertWellnessContractSchedule(int WellnessContractID, int PaymentProfileID, DateTime NextDraftDate, decimal Amount)
        {
            return Task.Run(async () => { return await svc.InsertWellnessContractSchedule(WellnessContractID, PaymentProfileID, NextDraftDate, Amount); }).Result;
        }

        /// <summary>
        /// Pairs a PaymentID with a ChargeID, while DeleteWellnessContractCharge takes only the
        /// ChargeID.
        /// </summary>
        public bool InsertWellnessContractCharge(int PaymentID, int ChargeID)
        {
            return Task.Run(async () => { return await svc.InsertWellnessContractCharge(PaymentID, ChargeID); }).Result;
        }

        public bool DeleteWellnessContractCharge(int ChargeID)
        {
            return Task.Run(async () => { return await svc.DeleteWellnessContractCharge(ChargeID); }).Result;
        }

        public List<drec.WellnessContractSchedule> GetWellnessContractSchedule(int WellnessContractID)
        {
            return Task.Run(async () => { return await svc.GetWellnessContractSchedule(WellnessContractID); }).Result;
        }

        public List<drec.WellnessContractAddOn> GetWellnessContractAddOnList(int WellnessContractID)
        {
            return Task.Run(async () => { return await svc.GetWellnessContractAddOnList(WellnessContractID); }).Result;
        }

        /// <summary>
        /// Insert and delete both identify an add-on by the pair WellnessContractID and PatientID,
        /// so delete needs the same pair that was used on insert.
        /// </summary>
        public bool InsertWellnessContractAddOn(int WellnessContractID, int PatientID)
        {
            return Task.Run(async () => { return await svc.InsertWellnessContractAddOn(WellnessContractID, PatientID); }).Result;
        }

        public bool DeleteWellnessContractAddOn(int WellnessContractID, int PatientID)
        {
            return Task.Run(async () => { return await svc.DeleteWellnessContractAddOn(WellnessContractID, PatientID); }).Result;
        }

        /// <summary>
        /// Takes only a PatientID and returns the service's int unchanged.
        /// </summary>
        public int CheckWellnessContractAddOn(int PatientID)
        {
            return Task.Run(async () => { return await svc.CheckWellnessContractAddOn(PatientID); }).Result;
        }

        public bool UpdateWellnessContractSchedule(int ID, DateTime DraftDate, decimal Amount, int PaymentProfileID)
        {
            return Task.Run(async () => { return await svc.UpdateWellnessContractSchedule(ID, DraftDate, Amount, PaymentProfileID); }).Result;
        }

        public bool UpdateWellnessContractScheduleDraftDate(int ID, DateTime DraftDate)
        {
            return Task.Run(async () => { return await svc.UpdateWellnessContractScheduleDraftDate(ID, DraftDate); }).Result;
        }

        public bool UpdateWellnessContractSchedulePaymentProfileID(int ID, int PaymentProfileID)
        {
            return Task.Run(async () => { return await svc.UpdateWellnessContractSchedulePaymentProfileID(ID, PaymentProfileID); }).Result;
        }

        /// <summary>
        /// Unlike the balance contract version, this one also sends Units along with the payment
        /// IDs.
        /// </summary>
        public bool UpdateWellnessContractSchedulePaymentID(int ID, int PaymentID, int PaymentProfileID, int Units)
        {
            return Task.Run(async () => { return await svc.UpdateWellnessContractSchedulePaymentID(ID, PaymentID, PaymentProfileID, Units); }).Result;
        }

        public bool ClearWellnessContractSchedule(int WellnessContractID)
        {
            return Task.Run(async () => { return await svc.ClearWellnessContractSchedule(WellnessContractID); }).Result;
        }

        /// <summary>
        /// Unlike BalanceContractHold, this one also takes a Reason.
        /// </summary>
        public bool WellnessContractHold(int ID, bool Hold, string User, string Reason)
        {
            return Task.Run(async () => { return await svc.WellnessContractHold(ID, Hold, User, Reason); }).Result;
        }

        public bool WellnessContractVoid(int ID, string User, string Reason)
        {
            return Task.Run(async () => { return await svc.WellnessContractVoid(ID, User, Reason); }).Result;
        }

        public bool DeleteWellnessContract(int ID, string User)
        {
            return Task.Run(async () => { return await svc.DeleteWellnessContract(ID, User); }).Result;
        }

        /// <summary>
        /// There are two overloads: this one calls the service with no arguments and the next
        /// passes PatientID. The compiler picks between them by argument count.
        /// </summary>
        public List<drec.Membership> GetMemberships()
        {
            return Task.Run(async () => { return await svc.GetMemberships(); }).Result;
        }

        public List<drec.Membership> GetMemberships(int PatientID)
        {
            return Task.Run(async () => { return await svc.GetMemberships(PatientID); }).Result;
        }

        public List<drec.MembershipCharge> GetMembershipCharges(int MembershipID)
        {
            return Task.Run(async () => { return await svc.GetMembershipCharges(MembershipID); }).Result;
        }

        /// <summary>
        /// The membership methods take Username first, while the contract methods take User last,
        /// so argument order differs between the two groups.
        /// </summary>
        public int InsertMembership(string Username, int PatientID, DateTime StartDate, decimal Amount, DateTime NextBillDate, int PaymentProfileID)
        {
            return Task.Run(async () => { return await svc.InsertMembership(Username, PatientID, StartDate, Amount, NextBillDate, PaymentProfileID); }).Result;
        }

        public bool MembershipHold(string Username, int MembershipID, bool Hold, string Reason)
        {
            return Task.Run(async () => { return await svc.MembershipHold(Username, MembershipID, Hold, Reason); }).Result;
        }

        public bool MembershipInactive(string Username, int MembershipID, string Reason)
        {
            return Task.Run(async () => { return await svc.MembershipInactive(Username, MembershipID, Reason); }).Result;
        }

        public bool UpdateMembershipNextBillDate(string Username, int MembershipID, DateTime NextBillDate)
        {
            return Task.Run(async () => { return await svc.UpdateMembershipNextBillDate(Username, MembershipID, NextBillDate); }).Result;
        }

        public bool UpdateMembershipPaymentProfile(string Username, int MembershipID, int PaymentProfileID)
        {
            return Task.Run(async () => { return await svc.UpdateMembershipPaymentProfile(Username, MembershipID, PaymentProfileID); }).Result;
        }

        //future proofing
        protected virtual void Dispose(bool disposing)
        {
            // The flag means only the first call enters this block, so repeated calls do nothing
            // more.
            if (!disposedValue)
            {
                // The disposing argument is not read, so the outcome is the same whether it is
                // true or false.
                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }
}
