/*
 * Defines data shapes for charges, invoices, diagnoses, taxes, charge logs and pending-charge
 * groups. Nearly all of them are public get/set property bags with no behavior of their own. Only
 * a few types run code. LedgerCharge copies a ChargeBal row field by field. NewInvoice and
 * ChargeDiag fill themselves from constructor arguments. ChgClm builds a claim line from a
 * ChargeViewFull and a ChargeDiag list by matching property names through reflection. Many types
 * reuse the same field names, but the types do not always agree: Closed is an int in most shapes
 * and a bool in OpenCharge.
 */
#pragma warning disable IDE1006 // Naming Styles

using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace CydeVo.Model
{
    /// <summary>
    /// Widest charge row in the file, holding patient, charge, money, provider, primary and
    /// secondary carrier, claim and contact fields in one flat object. ChgClm reads it by
    /// reflection, so renaming a property here that shares a case-sensitive name with a ChgClm
    /// property silently stops that value from being copied into claim lines.
    /// </summary>
    public class ChargeViewFull
    {
        //patient
        public int ID { get; set; }
        /// <summary>
        /// The integer IDs default to 0 when the loader does not set them, so 0 cannot be told
        /// apart from a missing link by this type alone.
        /// </summary>
        public int PatientID { get; set; }
        public int PatientFinCatID { get; set; }
        public int PatientCaseID { get; set; }
        public string AcctNo { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string PatLabel { get; set; }
        public bool Collections { get; set; }
        /// <summary>
        /// Nullable dates such as FirstVisit hold null when no value was set. ChargeDate and
        /// EntryDate are not nullable and default to DateTime.MinValue if never assigned.
        /// </summary>
        public DateTime? FirstVisit { get; set; }

        //charge
        public int ChargeID { get; set; }
        public int InvoiceID { get; set; }
        public int EntityID { get; set; }
        public int FacilityID { get; set; }
        public int CaseTypeID { get; set; }
        public int FinCatID { get; set; }
        public int GuarantorID { get; set; }
        public DateTime ChargeDate { get; set; }
        public DateTime EntryDate { get; set; }

        public int ItemID { get; set; }
        public int ItemTypeID { get; set; }
        public string Item { get; set; }
        public bool ExcFromStats { get; set; }
        public string CPTCode { get; set; }
        public string ChargeDesc { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal ExpPrice { get; set; }

        /// <summary>
        /// All money fields are decimal, so amounts keep exact base-ten cents. Nothing in this type
        /// computes or cross-checks them, so Balance holds whatever the source supplied.
        /// </summary>
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public decimal Expected { get; set; }
        public decimal Paid { get; set; }
        public decimal Deductible { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        public decimal Balance { get; set; }

        /// <summary>
        /// Closed is an int here, unlike the bool Closed of OpenCharge, so moving values between
        /// the two types needs an explicit conversion.
        /// </summary>
        public int Closed { get; set; }
        public int BillToID { get; set; }
        public int StatusID { get; set; }
        public bool Hold { get; set; }
        public int RendProvID { get; set; }
        public int TreatProvID { get; set; }
        public int ReferProvID { get; set; }

        public DateTime? LastBillDate { get; set; }
        public DateTime? LastStmtBillDate { get; set; }
        /// <summary>
        /// Four separate modifier slots rather than a list; each is null unless the loader sets it.
        /// </summary>
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }

        public int FeeSchedID { get; set; }

        /// <summary>
        /// Primary carrier block. The Sec block below repeats the same five fields for the second
        /// carrier, so a change to one usually belongs in both.
        /// </summary>
        public int PriCarrID { get; set; }
        public string PriGroupNo { get; set; }
        public string PriIDNum { get; set; }
        public bool PriAcceptAssign { get; set; }
        public DateTime? PriDOB { get; set; }

        public int SecCarrID { get; set; }
        public string SecGroupNo { get; set; }
        public string SecIDNum { get; set; }
        public bool SecAcceptAssign { get; set; }
        public DateTime? SecDOB { get; set; }

        public DateTime? PatDOB { get; set; }
        public DateTime? Onset { get; set; }
        public string LocalUse { get; set; }
        public bool EmployRelated { get; set; }
        public int Rank { get; set; }
        public int BillTypeID { get; set; }
        public int EDISetupID { get; set; }
        public bool Ins { get; set; }

        public int ClmID { get; set; }
        /// <summary>
        /// Amounts come in Pri, Sec and Pat groups, each paired with an int Act field: PriPmt with
        /// PriAct, SecPmt with SecAct, PatPmt with PatAct.
        /// </summary>
        public decimal PriPmt { get; set; }
        public int PriAct { get; set; }
        public decimal SecPmt { get; set; }
        public int SecAct { get; set; }
        public decimal PatPmt { get; set; }
        public int PatAct { get; set; }
        public int RespParty { get; set; }
        public int LastClaimID { get; set; }
        public int RespCarrierID { get; set; }
        public int RefSourceID { get; set; }
        public int RefSourceGroupID { get; set; }
        public bool AutoForward { get; set; }
        public bool Forwarded { get; set; }
        public string POS { get; set; }

        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string HomePhone { get; set; }
        public string CellPhone { get; set; }
        public string WorkPhone { get; set; }
        public bool Icd10 { get; set; }
    }

    /// <summary>
    /// Open charge row that carries the case description, case type and financial category names
    /// next to their IDs. Payments stays null unless the code that fills the row assigns a list.
    /// </summary>
    public class OpenCharge
    {
        public string CaseDesc { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int CaseTypeID { get; set; }
        public string CaseType { get; set; }
        public int FinCatID { get; set; }
        public string FinCat { get; set; }
        public bool IsDefault { get; set; }

        public DateTime ChargeDate { get; set; }
        public DateTime EntryDate { get; set; }
        public int ChargeID { get; set; }
        public int InvoiceID { get; set; }
        public int ClmID { get; set; }
        public int FacilityID { get; set; }
        public int Rank { get; set; }
        public int ItemID { get; set; }
        public string CPTCode { get; set; }
        public string ChargeDesc { get; set; }
        public int ItemTypeID { get; set; }
        public string Item { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal ExpPrice { get; set; }

        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public decimal Expected { get; set; }
        public decimal Paid { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        public decimal Balance { get; set; }

        /// <summary>
        /// Closed is a bool here, whereas ChargeViewFull, ChargeBal, ChargeStmt and ChargeVoid use
        /// an int.
        /// </summary>
        public bool Closed { get; set; }
        public int BillToID { get; set; }
        public int StatusID { get; set; }
        public bool Hold { get; set; }
        public int RespParty { get; set; }
        public int RespCarrierID { get; set; }
        public int FeeSchedID { get; set; }
        public DateTime? LastBillDate { get; set; }
        public DateTime? LastStmtBillDate { get; set; }
        public int PatientFinCatID { get; set; }

        public bool Icd10 { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public int BillTypeID { get; set; }
        public int PriCarrID { get; set; }
        public int SecCarrID { get; set; }

        public int CarrierTypeID { get; set; }
        public bool Forwarded { get; set; }
        public bool AutoForward { get; set; }

        public int TreatProvID { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }

        public string PriIDNum { get; set; }
        public bool PriAcceptAssign { get; set; }
        public string SecIDNum { get; set; }
        public bool SecAcceptAssign { get; set; }

        public List<ChargePaymentLess> Payments { get; set; }
    }

    /// <summary>
    /// Pairs an ID with a list of PendingCharge items.
    /// </summary>
    public class NewInvoice
    {
        /// <summary>
        /// Leaves ID at 0 and TranList null, so callers must assign TranList before iterating it.
        /// </summary>
        public NewInvoice() { }

        /// <summary>
        /// Stores the caller's list reference, not a copy. Later changes to that list show up in
        /// TranList and the other way round, and a null tranList is stored as null.
        /// </summary>
        public NewInvoice(int id, List<PendingCharge> tranList)
        {
            ID = id;
            TranList = tranList;
        }

        public int ID { get; set; }
        public List<PendingCharge> TranList { get; set; }
    }

    /// <summary>
    /// Links an invoice ID to its patient, case and patient financial category, together with the
    /// Icd10 flag.
    /// </summary>
    public class Invoice
    {
        public int InvoiceID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientFinCatID { get; set; }
        public int PatientID { get; set; }
        public bool Icd10 { get; set; }
    }

    /// <summary>
    /// Per-invoice totals with DOS as the single date. Payments appear both as Paid and as PatPmt,
    /// PriPmt and SecPmt parts; nothing here enforces that the parts add up to Paid.
    /// </summary>
    public class InvoiceSummary
    {
        public int InvoiceID { get; set; }
        public int PatientCaseID { get; set; }
        public DateTime DOS { get; set; }
        public decimal Total { get; set; }
        public decimal Paid { get; set; }
        public decimal PatPmt { get; set; }
        public decimal PriPmt { get; set; }
        public decimal SecPmt { get; set; }
        public decimal Adj { get; set; }
        public decimal Balance { get; set; }
    }

    /// <summary>
    /// Stored charge record. VoidDate and Onset are the only nullable dates, and every other unset
    /// field defaults to 0, false or null.
    /// </summary>
    public class Charge
    {
        public int ID { get; set; }
        public int ClmInvID { get; set; }
        public DateTime EntryDate { get; set; }
        public int FacilityID { get; set; }
        public int BillTypeID { get; set; }
        public int BillToID { get; set; }
        public int StatusID { get; set; }
        public bool Hold { get; set; }
        public DateTime ChargeDate { get; set; }
        public int ClmID { get; set; }
        public int Rank { get; set; }
        public int TreatProvID { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
        public int ItemID { get; set; }
        public string CPTCode { get; set; }
        public string ChargeDesc { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal ExpPrice { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public string LocalUse { get; set; }
        public bool EmployRelated { get; set; }
        /// <summary>
        /// Void travels with VoidDate, VoidUser and VoidReason, but nothing in this class keeps the
        /// four consistent. A charge can have Void true and a null VoidDate unless the writer sets
        /// both.
        /// </summary>
        public bool Void { get; set; }
        public DateTime? VoidDate { get; set; }
        public string VoidUser { get; set; }
        public string VoidReason { get; set; }
        public bool OverrideCarrierBillType { get; set; }
        public string POS { get; set; }
        public bool Forwarded { get; set; }
        public DateTime? Onset { get; set; }
    }

    /// <summary>
    /// Ledger line that can only be built from a ChargeBal. Declaring this constructor removes the
    /// implicit parameterless one, so every new LedgerCharge runs the copy below.
    /// </summary>
    public class LedgerCharge
    {
        /// <summary>
        /// Copies each field the two types share. PatientFinCatID and HasAdjReason from ChargeBal
        /// are dropped, and BillTypeID, which ChargeBal lacks, stays 0. A null r throws
        /// NullReferenceException on the first read.
        /// </summary>
        public LedgerCharge(ChargeBal r)
        {
            PatLabel = r.PatLabel; PatientID = r.PatientID; PatientCaseID = r.PatientCaseID; CaseTypeID = r.CaseTypeID; CaseType = r.CaseType;
            FinCatID = r.FinCatID; FinCat = r.FinCat; ChargeDate = r.ChargeDate; EntryDate = r.EntryDate; ChargeID=r.ChargeID; Rank = r.Rank;
            ItemID = r.ItemID; CPTCode = r.CPTCode; ChargeDesc = r.ChargeDesc; ItemTypeID = r.ItemTypeID; Item = r.Item; Units = r.Units;
            UnitPrice = r.UnitPrice; SubTotal = r.SubTotal; Tax = r.Tax; Total = r.Total; Paid = r.Paid; Adj = r.Adj; WriteOff = r.WriteOff;
            Balance = r.Balance; Deductible= r.Deductible; Closed = r.Closed; BillToID = r.BillToID; StatusID = r.StatusID; Hold = r.Hold;
            ReferProvID = r.ReferProvID; RendProvID = r.RendProvID; TreatProvID= r.TreatProvID; FeeSchedID = r.FeeSchedID; ClmID = r.ClmID; InvoiceID = r.InvoiceID;
            Forwarded = r.Forwarded; ExcFromStats = r.ExcFromStats;
            // Payments starts as an empty list rather than null, so callers can add payment rows
            // straight away. Nothing from r fills it.
            Payments = new List<ChargePaymentLess>();
        }

        public string PatLabel { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int CaseTypeID { get; set; }
        public string CaseType { get; set; }
        public int FinCatID { get; set; }
        public string FinCat { get; set; }

        public DateTime ChargeDate { get; set; }
        public DateTime EntryDate { get; set; }
        public int ChargeID { get; set; }
        public int Rank { get; set; }
        public int ItemID { get; set; }
        public string CPTCode { get; set; }
        public string ChargeDesc { get; set; }
        public int ItemTypeID { get; set; }
        public string Item { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public decimal Paid { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        public decimal Balance { get; set; }
        public decimal Deductible { get; set; }

        public int Closed { get; set; }
        public int BillToID { get; set; }
        public int StatusID { get; set; }
        public bool Hold { get; set; }
        public int ReferProvID { get; set; }
        public int RendProvID { get; set; }
        public int TreatProvID { get; set; }
        public int FeeSchedID { get; set; }
        public int ClmID { get; set; }
        public int InvoiceID { get; set; }
        public bool Forwarded { get; set; }
        /// <summary>
        /// Never set by the constructor, so this stays 0 unless assigned afterwards.
        /// </summary>
        public int BillTypeID { get; set; }
        public bool ExcFromStats { get; set; }
        public List<ChargePaymentLess> Payments { get; set; }
    }

    /// <summary>
    /// Per-charge balance row and the only source LedgerCharge copies from. A field added here does
    /// not reach LedgerCharge unless that constructor also copies it.
    /// </summary>
    public class ChargeBal
    {
        // patient
        public string PatLabel { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientFinCatID { get; set; }
        public int CaseTypeID { get; set; }
        public string CaseType { get; set; }
        public int FinCatID { get; set; }
        public string FinCat { get; set; }

        // charge
        public DateTime ChargeDate { get; set; }
        public DateTime EntryDate { get; set; }
        public int ChargeID { get; set; }
        public int Rank { get; set; }

        public int ItemID { get; set; }
        public string CPTCode { get; set; }
        public string ChargeDesc { get; set; }
        public int ItemTypeID { get; set; }
        public string Item { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }

        // payments
        public decimal Paid { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        public decimal Balance { get; set; }
        public decimal Deductible { get; set; }

        // status
        public int Closed { get; set; }
        public int BillToID { get; set; }
        public int StatusID { get; set; }
        public bool Hold { get; set; }
        public int ReferProvID { get; set; }
        public int RendProvID { get; set; }
        public int TreatProvID { get; set; }
        public int FeeSchedID { get; set; }
        public int ClmID { get; set; }
        public int InvoiceID { get; set; }
        public bool Forwarded { get; set; }
        public bool ExcFromStats { get; set; }
        /// <summary>
        /// One of the two ChargeBal fields, with PatientFinCatID, that LedgerCharge does not carry
        /// over.
        /// </summary>
        public bool HasAdjReason { get; set; }
    }

    /// <summary>
    /// Slim charge reference. Its four text properties start as empty strings, so they are non-null
    /// unless explicitly set to null, while the IDs default to 0 and the dates to
    /// DateTime.MinValue.
    /// </summary>
    public class ChargeLess
    {
        public int ChargeID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientFinCatID { get; set; }
        public DateTime ChargeDate { get; set; }
        public DateTime EntryDate { get; set; }

        public string CaseDesc { get; set; } = "";
        public string Item { get; set; } = "";
        public string CPTCode { get; set; } = "";
        public string ChargeDesc { get; set; } = "";
    }

    /// <summary>
    /// Statement row that shares many OpenCharge field names. Here Closed is an int, and payments
    /// live in ChargePaymentList instead of Payments; that list stays null until assigned.
    /// </summary>
    public class ChargeStmt
    {
        // patient
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int CaseTypeID { get; set; }
        public string CaseType { get; set; }
        public int FinCatID { get; set; }
        public string FinCat { get; set; }
        public bool IsDefault { get; set; }

        // charge
        public DateTime ChargeDate { get; set; }
        public DateTime EntryDate { get; set; }
        public int ChargeID { get; set; }
        public int InvoiceID { get; set; }
        public int ClmID { get; set; }
        public int FacilityID { get; set; }
        public int Rank { get; set; }

        public int ItemID { get; set; }
        public string CPTCode { get; set; }
        public string ChargeDesc { get; set; }
        public int ItemTypeID { get; set; }
        public string Item { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal ExpPrice { get; set; }

        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public decimal Expected { get; set; }
        public decimal Paid { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        public decimal Balance { get; set; }

        public int Closed { get; set; }
        public int BillToID { get; set; }
        public int StatusID { get; set; }
        public bool Hold { get; set; }
        public int RespParty { get; set; }
        public int RespCarrierID { get; set; }

        public int FeeSchedID { get; set; }
        public DateTime? LastBillDate { get; set; }
        public DateTime? LastStmtBillDate { get; set; }

        public int PatientFinCatID { get; set; }

        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public int BillTypeID { get; set; }
        public int PriCarrID { get; set; }
        public int SecCarrID { get; set; }

        public int CarrierTypeID { get; set; }
        public bool Forwarded { get; set; }
        public bool AutoForward { get; set; }

        public int TreatProvID { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
        public List<ChargePaymentLess> ChargePaymentList { get; set; }
    }

    /// <summary>
    /// Voided charge row that adds the patient's account number and name to the charge and void
    /// fields. VoidDate is nullable and the amounts are whatever the source supplied.
    /// </summary>
    public class ChargeVoid
    {
        // patient
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int CaseTypeID { get; set; }
        public int FinCatID { get; set; }

        // charge
        public int ChargeID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime ChargeDate { get; set; }
        public int Rank { get; set; }

        public int ItemID { get; set; }
        public string CPTCode { get; set; }
        public string ChargeDesc { get; set; }
        public int ItemTypeID { get; set; }
        public string Item { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }

        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }

        public decimal Paid { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        public decimal Balance { get; set; }

        public int Closed { get; set; }
        public int BillToID { get; set; }
        public int StatusID { get; set; }
        public bool Hold { get; set; }

        public int FeeSchedID { get; set; }

        public DateTime? VoidDate { get; set; }
        public string VoidUser { get; set; }
        public string VoidReason { get; set; }

        public string AcctNo { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

    }

    /// <summary>
    /// Lookup row with ID, Code and Description. BillingTypeID is a separate int that is not tied
    /// to ID.
    /// </summary>
    public class BillType
    {
        //BillType
        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int BillingTypeID { get; set; }
    }

    /// <summary>
    /// Visit row where Codes and ModText each hold text as a single string rather than a list.
    /// Entered and ChargeDate are non-nullable dates.
    /// </summary>
    public class Last3Visit
    {
        //charge
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientFinCatID { get; set; }
        public int CaseTypeID { get; set; }
        public int FinCatID { get; set; }
        public DateTime ChargeDate { get; set; }
        public int TreatProvID { get; set; }
        public int RendProvID { get; set; }
        public string Codes { get; set; }
        public DateTime Entered { get; set; }
        public string ModText { get; set; }
    }

    /// <summary>
    /// Ties one charge to its insurance, bill-to, carrier and carrier group purely by integer IDs.
    /// </summary>
    public class ChargeIns
    {
        public int ChargeID { get; set; }
        public int PatientInsID { get; set; }
        public int BillToID { get; set; }
        public int CarrierID { get; set; }
        public int CarrierGroupID { get; set; }
    }

    /// <summary>
    /// One diagnosis code attached to an invoice and charge at a Rank. ChgClm's reflection
    /// constructor selects entries by ChargeID and Rank to fill Diag1 to Diag12, so only ranks 1 to
    /// 12 reach a claim line there.
    /// </summary>
    public class ChargeDiag
    {
        public ChargeDiag() { }

        /// <summary>
        /// The parameter names equal the property names, so each assignment needs this. to reach
        /// the property. Description is set to "" while ID, InvoiceID and ChargeID stay 0 for the
        /// caller to fill.
        /// </summary>
        public ChargeDiag(int Rank, string RankLetter, string Code, int Point, bool Icd10)
        {
            this.Rank = Rank;
            this.RankLetter = RankLetter;
            this.Code = Code;
            this.Point = Point;
            this.Icd10 = Icd10;
            this.Description = "";
        }

        public int ID { get; set; }
        public int InvoiceID { get; set; }
        public int ChargeID { get; set; }
        public int Rank { get; set; }
        public string RankLetter { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int Point { get; set; }
        public bool Icd10 { get; set; }
    }

    /// <summary>
    /// Twelve fixed diagnosis slots plus DiagPointer, the same layout as ChgClm's diagnosis region;
    /// all of them are null until set.
    /// </summary>
    public class ChargeDiagnosis
    {
        public int ChargeID { get; set; }
        public string Diag1 { get; set; }
        public string Diag2 { get; set; }
        public string Diag3 { get; set; }
        public string Diag4 { get; set; }
        public string Diag5 { get; set; }
        public string Diag6 { get; set; }
        public string Diag7 { get; set; }
        public string Diag8 { get; set; }
        public string Diag9 { get; set; }
        public string Diag10 { get; set; }
        public string Diag11 { get; set; }
        public string Diag12 { get; set; }
        public string DiagPointer { get; set; }
    }

    /// <summary>
    /// One tax line per charge and TaxID. Rate and Amount are stored separately, and nothing here
    /// derives one from the other.
    /// </summary>
    public class ChargeTax
    {
        public int ChargeID { get; set; }
        public int TaxID { get; set; }
        public decimal Rate { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Claim line for one charge: a few IDs and flags, three provider IDs, LocalUse, EmployRelated,
    /// twelve diagnosis codes, a pointer string and Count.
    /// </summary>
    public class ChgClm
    {
        /// <summary>
        /// Sets every string property to "" so a claim line built this way has no null text. The
        /// int fields, Count included, stay 0 and Ins and EmployRelated stay false.
        /// </summary>
        public ChgClm() 
        { 
            this.CptCode = ""; 
            this.LocalUse = "";
            this.DiagPointer = "";
            this.Diag1 = "";
            this.Diag2 = "";
            this.Diag3 = "";
            this.Diag4 = "";
            this.Diag5 = "";
            this.Diag6 = "";
            this.Diag7 = "";
            this.Diag8 = "";
            this.Diag9 = "";
            this.Diag10 = "";
            this.Diag11 = "";
            this.Diag12 = "";
        }

        /// <summary>
        /// Builds a claim line by reflection: every property whose name starts with "Diag", except
        /// DiagPointer, is filled from diag_list, and every other property is copied from a
        /// same-named property of chg. CptCode is copied from chg.CPTCode directly because the name
        /// match is case-sensitive. Properties with no same-named source, such as Count, keep their
        /// type default and are not set to "" here, because this constructor does not call the
        /// parameterless one.
        /// </summary>
        public ChgClm(ChargeViewFull chg, List<ChargeDiag> diag_list)
        {
            // GetProperties returns the public instance properties of ChgClm, so every property,
            // CptCode and Count included, goes through one of the two branches below.
            PropertyInfo[] props = this.GetType().GetProperties();
            CptCode = chg.CPTCode;
            foreach (PropertyInfo prop in props)
            {
                // DiagPointer is kept out because its suffix would make Convert.ToInt32 throw
                // FormatException below. Any new property whose name starts with Diag must end in
                // a number for the same reason.
                if (prop.Name.StartsWith("Diag") && (prop.Name != "DiagPointer"))
                {
                    // The rank comes from the name suffix: Diag7 becomes "7", then 7, so a match
                    // needs Rank 7 and ChargeID equal to chg.ID, which is ChargeViewFull's ID
                    // property, not its ChargeID. A null diag_list throws ArgumentNullException
                    // here.
                    var find_diag = diag_list.Where(a => a.ChargeID == chg.ID && a.Rank == Convert.ToInt32(prop.Name.Replace("Diag", "")));
                    // With no match, the slot keeps null. With several matches, the first one in
                    // diag_list order wins.
                    if (find_diag.Count() > 0)
                    {
                        prop.SetValue(this, find_diag.First().Code);
                    }
                }
                else
                {
                    // DiagPointer also lands in this branch. ChargeViewFull has no property of
                    // that name, so on this path it stays null.
                    PropertyInfo[] p2 = chg.GetType().GetProperties();
                    foreach(PropertyInfo tprop in p2)
                    {
                        if (tprop.Name == prop.Name)
                        {
                            // SetValue throws ArgumentException if the two same-named properties
                            // differ in type. ChargeID, ClmID, FacilityID, Ins, the three provider
                            // IDs, LocalUse and EmployRelated all have matching types on both
                            // classes.
                            prop.SetValue(this, tprop.GetValue(chg));
                        }
                    } 
                }
            }
        }

        public int ChargeID { get; set; }
        public int ClmID { get; set; }
        public int FacilityID { get; set; }
        /// <summary>
        /// The name differs in case from ChargeViewFull.CPTCode, so the reflection constructor sets
        /// it explicitly.
        /// </summary>
        public string CptCode { get; set; }
        public bool Ins { get; set; }

        // providers
        public int ReferProvID { get; set; }
        public int RendProvID { get; set; }
        public int TreatProvID { get; set; }

        // charge info
        public string LocalUse { get; set; }
        public bool EmployRelated { get; set; }

        #region diagnosis
        public string DiagPointer { get; set; }
        /// <summary>
        /// The numeric suffixes 1 to 12 are what the reflection constructor turns into ChargeDiag
        /// ranks, so renaming these slots breaks that lookup.
        /// </summary>
        public string Diag1 { get; set; }
        public string Diag2 { get; set; }
        public string Diag3 { get; set; }
        public string Diag4 { get; set; }
        public string Diag5 { get; set; }
        public string Diag6 { get; set; }
        public string Diag7 { get; set; }
        public string Diag8 { get; set; }
        public string Diag9 { get; set; }
        public string Diag10 { get; set; }
        public string Diag11 { get; set; }
        public string Diag12 { get; set; }
        /// <summary>
        /// Sits in the diagnosis region, but neither constructor assigns it, so it stays 0 until
        /// set.
        /// </summary>
        public int Count { get; set; }
        #endregion
    }

    /// <summary>
    /// One log entry for a charge, recording the user and entry date plus event markers. Billed is
    /// an int, while Created, Voided, Paid and Memo are bools.
    /// </summary>
    public class ChargeLog
    {
        public int ChargeID { get; set; }
        public string User { get; set; }
        public DateTime EntryDate { get; set; }

        public bool Created { get; set; }
        public bool Voided { get; set; }
        public int Billed { get; set; }
        public bool Paid { get; set; }
        public bool Memo { get; set; }

        /// <summary>
        /// The same three status fields that Charge carries, stored on the log entry itself.
        /// </summary>
        public int BillToID { get; set; }
        public int StatusID { get; set; }
        public bool Hold { get; set; }

        public string LogDesc { get; set; }
    }

    /// <summary>
    /// Flat summary row that combines patient identity, case, provider IDs and names, a
    /// ChargeCount, a single Charges string, a Total, and balance and last-payment figures. Nothing
    /// here ties ChargeCount or Total to the Charges text.
    /// </summary>
    public class PendingChargeGroup
    {
        public DateTime ChargeDate { get; set; }
        public int PatientID { get; set; }
        public string AcctNo { get; set; }
        public string FirstName { get; set; }
        public string MI { get; set; }
        public string LastName { get; set; }
        public string NickName { get; set; }
        /// <summary>
        /// Kept apart from FirstName, MI, LastName and NickName; nothing in this class builds it
        /// from them.
        /// </summary>
        public string Name { get; set; }
        public DateTime DOB { get; set; }
        public string Carrier { get; set; }
        public int CaseTypeID { get; set; }
        public string CaseType { get; set; }
        public string CaseDesc { get; set; }
        public int ChargeCount { get; set; }
        public string Charges { get; set; }
        public decimal Total { get; set; }
        public int ChargeGroupID { get; set; }
        public DateTime EntryDate { get; set; }
        public int PatientCaseID { get; set; }

        public int TreatProvID { get; set; }
        public string TreatProv { get; set; }
        public int RendProvID { get; set; }
        public string RendProv { get; set; }

        public bool Icd10 { get; set; }
        public int YtdVisits { get; set; }

        // credit info
        public decimal CurrentBal { get; set; }
        public decimal CurrentPatBal { get; set; }
        public decimal LastStmtBalance { get; set; }
        public decimal Credit { get; set; }
        public int LastPmtMethodID { get; set; }
        public decimal LastPmtAmount { get; set; }
    }
}
