/*
 * Models treatment plans and priced care plans. A PcpTemplate lists visit lines by visit number.
 * PcpTemplateVisit can be built from a plan visit or copied onto another visit number. A PcpVisit
 * is built from a template line plus a FeeSchedItem: the fee schedule item supplies the item
 * identity and codes, while the template supplies the visit number, ordinal and units. Pcp groups
 * those visits for a patient case, PcpCarePlan and PcpCarePlanVisit carry visits with prices,
 * insurance amounts and tax, and CarePlanModel bundles a care plan with summaries and report
 * strings for printing.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// Pairs an ID with a frequency list. The list is created in the constructor, so it is not null
    /// on a new object.
    /// </summary>
    public class FreqQueryObj
    {
        public FreqQueryObj()
        {
            Freqs = new List<Freq>();
        }

        public int ID { get; set; }
        public List<Freq> Freqs { get; set; }
    }

    /// <summary>
    /// The constructor sets both strings empty and both lists to new empty lists, so a blank
    /// template can be filled in place without null checks.
    /// </summary>
    public class PcpTemplate
    {
        public PcpTemplate()
        {
            Description = "";
            Username = "";
            Freqs   = new List<Freq>();
            Detail = new List<PcpTemplateVisit>();
        }

        public int ID { get; set; }
        public string Description { get; set; }
        public int Visits { get; set; }
        public string Username { get; set; }
        public bool Shared { get; set; }
        public List<Freq> Freqs { get; set; }
        public List<PcpTemplateVisit> Detail { get; set; }
    }

    public class PcpTemplateVisit
    {
        public PcpTemplateVisit() { }

        /// <summary>
        /// Keeps only VisitNo, Ordinal, ItemID, Units and CPTCode from the plan visit. Item,
        /// Description, Ins, ID and PcpID are not carried into the template line.
        /// </summary>
        public PcpTemplateVisit(PcpVisit r)
        {
            VisitNo = r.VisitNo;
            Ordinal = r.Ordinal;
            ItemID = r.ItemID;
            Units = r.Units;
            CPTCode = r.CPTCode;
        }

        /// <summary>
        /// Copies a line onto a new visit number. For example, a line with VisitNo 1, Ordinal 2 and
        /// Units 3 passed with visitNo 5 gives VisitNo 5, Ordinal 2 and Units 3, with the same
        /// ItemID and CPTCode.
        /// </summary>
        public PcpTemplateVisit(int visitNo, PcpTemplateVisit r)
        {
            VisitNo = visitNo;
            Ordinal = r.Ordinal;
            ItemID = r.ItemID;
            Units = r.Units;
            CPTCode = r.CPTCode;
        }

        public int    VisitNo { get; set; }
        public int    Ordinal { get; set; }
        public int    ItemID { get; set; }
        public int    Units { get; set; }
        /// <summary>
        /// CPTCode is the only field with an initializer; the int fields start at 0.
        /// </summary>
        public string CPTCode { get; set; } = "";
    }

    public class Pcp
    {
        public Pcp()
        {
        }

        /// <summary>
        /// Sets Active to true, which the parameterless constructor does not do. ID, ParentID,
        /// Ordinal and FeeSchedID are left at 0, and Freqs and Detail stay null until assigned.
        /// </summary>
        public Pcp(int patientCaseId, string description, int visits, int insVisits)
        {
            PatientCaseID = patientCaseId;
            Description = description;
            Visits = visits;
            InsVisits = insVisits;
            Active = true;
        }

        public int      ID { get; set; }
        public int      ParentID { get; set; }
        public int      Ordinal { get; set; }
        public DateTime EntryDate { get; set; }
        public int      PatientCaseID { get; set; }
        public int      FeeSchedID { get; set; }
        public string   Description { get; set; }
        public int      Visits { get; set; }
        public int      InsVisits { get; set; }
        public bool     Active { get; set; }
        public List<Freq>       Freqs { get; set; }
        public List<PcpVisit>   Detail { get; set; }
    }

    public class PcpVisit
    {
        public PcpVisit()
        {
        }

        /// <summary>
        /// Takes values from two sources. VisitNo, Ordinal and Units come from the template line,
        /// while ItemID, Item, Description and CPTCode all come from the fee schedule item, so the
        /// template line's own ItemID and CPTCode are not used. Ins comes from the caller, and ID
        /// and PcpID stay 0.
        /// </summary>
        public PcpVisit(PcpTemplateVisit r, FeeSchedItem fsi, bool ins)
        {
            VisitNo = r.VisitNo;
            Ordinal = r.Ordinal;
            ItemID = fsi.ItemID;
            Item = fsi.Code;
            Description = fsi.Description;
            CPTCode = fsi.CptCode;
            Units = r.Units;
            Ins = ins;
        }

        /// <summary>
        /// Copies every field except ID and PcpID, which stay 0 on the copy.
        /// </summary>
        public PcpVisit(PcpVisit r)
        {
            VisitNo = r.VisitNo;
            Ordinal = r.Ordinal;
            ItemID = r.ItemID;
            Item = r.Item;
            Description = r.Description;
            CPTCode = r.CPTCode;
            Units = r.Units;
            Ins = r.Ins;
        }

        public int    ID { get; set; }
        public int    PcpID { get; set; }
        public int    VisitNo { get; set; }
        public int    Ordinal { get; set; }
        public int    ItemID { get; set; }
        public int    Units { get; set; }
        public bool   Ins { get; set; }
        public string Item { get; set; } = "";
        public string Description { get; set; } = "";
        public string CPTCode { get; set; } = "";
    }

    /// <summary>
    /// Case and Description start empty and LastVisitDate starts null; the three IDs start at 0.
    /// </summary>
    public class PcpCase
    {
        public int    PatientCaseID { get; set; }
        public int    TpID { get; set; }
        public int    PcpID { get; set; }
        public DateTime? LastVisitDate { get; set; }
        public string Case { get; set; } = "";
        public string Description { get; set; } = "";
        public PcpCase()
        {
        }
    }

    /// <summary>
    /// One priced visit line. The nullable amounts can be null, which is distinct from 0, while
    /// UnitPrice, ExpPrice, PatResp, Dmpo and DmpoTotal are plain decimals that start at 0.
    /// </summary>
    public class PcpCarePlanVisit
    {
        public int    PcpCarePlanID { get; set; }
        public int    Ordinal { get; set; }
        public int    VisitNo { get; set; }
        public int    ItemID { get; set; }
        public bool   Ins { get; set; }
        public bool   IsProduct { get; set; }
        public int    Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal ExpPrice { get; set; }
        public decimal? Charge { get; set; }
        public decimal? Allowed { get; set; }
        public decimal? Deductible { get; set; }
        public decimal? RunningDeductible { get; set; }
        public decimal? RunningOopMax { get; set; }
        public decimal? Copay { get; set; }
        public decimal? Coins { get; set; }
        public decimal? PriPmt { get; set; }
        public decimal? Supp { get; set; }
        public decimal PatResp { get; set; }
        /// <summary>
        /// TaxRates is not initialized and stays null until assigned.
        /// </summary>
        public List<ItemTax> TaxRates { get; set; }
        public decimal? Tax { get; set; }
        public decimal Dmpo { get; set; }
        public decimal? DmpoTax { get; set; }
        public decimal DmpoTotal { get; set; }
        public bool ExcDmpo { get; set; }
        public bool ExcCap { get; set; }
        public bool MaxMet { get; set; }
        public string Item { get; set; } = "";
        public string Description { get; set; } = "";
        public string CPTCode { get; set; } = "";
        public string Notes { get; set; } = "";
    }

    /// <summary>
    /// One item row for the printed plan. Count and UnitPrice start at 0, and the text fields start
    /// empty.
    /// </summary>
    public class CarePlanItem
    {
        public bool IsProduct { get; set; }   // used for report
        public bool IsSupplement { get; set; }// used for report
        public int Count { get; set; }        // used for report
        public decimal UnitPrice { get; set; }// used for report
        public string CPTCode { get; set; } = "";
        public string Item { get; set; } = "";
        public string Description { get; set; } = "";
    }

    /// <summary>
    /// Active defaults to true through its initializer, while Freqs and Detail stay null until
    /// assigned.
    /// </summary>
    public class PcpCarePlan
    {
        public int          ID { get; set; }
        public DateTime     EntryDate { get; set; }
        public int          PatientCaseID { get; set; }
        public int          PcpID { get; set; }
        public int          CarrierID { get; set; }
        public int          Visits { get; set; }
        public int          InsVisits { get; set; }
        public bool         Dmpo { get; set; }
        public List<Freq>   Freqs { get; set; }
        public List<PcpCarePlanVisit>   Detail { get; set; }
        public string Description { get; set; } = "";
        public bool Active { get; set; } = true;
    }

    /// <summary>
    /// Every value here is a string that starts empty, so any amount has to be formatted to text
    /// before it is stored.
    /// </summary>
    public class CarePlanReportData
    {
        public string InsuranceCompany { get; set; } = "";// used for report
        public string RemainingDeductible { get; set; } = "";// used for report
        public string Coins { get; set; } = "";       // used for report
        public string Copay { get; set; } = "";       // used for report
        public string Max { get; set; } = "";         // used for report
        public string InsuranceCovers { get; set; } = "";// used for report
        public string AppliedToDeductible { get; set; } = "";// used for report
        public string CopayApplied { get; set; } = "";// used for report
        public string AdditionalExp { get; set; } = "";// used for report
        public string Tax { get; set; } = "";         // used for report
        public string PatResp { get; set; } = "";     // used for report
        public string InsDmpo { get; set; } = "";     // used for report
        public string InsCash { get; set; } = "";     // used for report
        public string DmpoOnly { get; set; } = "";    // used for report
        public string CashOnly { get; set; } = "";    // used for report
    }

    /// <summary>
    /// The constructor creates all five members, so none is null after construction. The nested
    /// PcpCarePlan still has null Freqs and Detail until they are set.
    /// </summary>
    public class CarePlanModel //used for print
    {
        public CarePlanModel()
        {
            CarePlan = new PcpCarePlan();
            VisitSummary = new List<PcpCarePlanVisit>();
            Visits = new List<PcpCarePlanVisit>();
            ItemSummary = new List<CarePlanItem>();
            ReportData = new CarePlanReportData();
        }

        public PcpCarePlan          CarePlan { get; set; }
        public List<PcpCarePlanVisit>       VisitSummary { get; set; }
        public List<PcpCarePlanVisit>       Visits { get; set; }
        public List<CarePlanItem>   ItemSummary { get; set; }
        public CarePlanReportData   ReportData { get; set; }
    }
}
