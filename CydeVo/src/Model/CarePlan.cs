/*
 * Holds a care plan and its line items as plain data. CarePlan carries plan-level amounts and
 * counts plus lists of CarePlanSched, CarePlanIns and CarePlanStd entries and CPT code strings;
 * none of the lists is created here, so each is null until a caller assigns it. CarePlanIns lines
 * are built either from a FeeSchedItem, copying its identifiers and prices, or from a DataRow,
 * reading each field from the row. CarePlanSched rows can only be built from their frequency and
 * duration values.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace CydeVo.Model
{
    public class CarePlan
    {
        public int ID { get; set; }
        public int PatientFinCatID { get; set; }
        public int PatientInsID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public int DiscPct { get; set; }
        public decimal CapRate { get; set; }
        public bool VisitOverride { get; set; }
        public int Visits { get; set; }
        public decimal DCDed { get; set; }
        public decimal PTDed { get; set; }
        public int DCCoins { get; set; }
        public int PTCoins { get; set; }
        public decimal DCCopay { get; set; }
        public int NumDCCopay { get; set; }
        public decimal PTCopay { get; set; }
        public int NumPTCopay { get; set; }
        public decimal ExamCopay { get; set; }
        public int NumExamCopay { get; set; }
        public decimal MaxPerVisitDC { get; set; }
        public decimal MaxPerVisitPT { get; set; }
        public decimal MaxPerYear { get; set; }
        /// <summary>
        /// Null until assigned, like the three lists below, so a caller must create each list
        /// before adding to it.
        /// </summary>
        public List<CarePlanSched> SchedList { get; set; }
        public List<CarePlanIns> InsList { get; set; }
        public List<CarePlanStd> StdList { get; set; }
        public List<string> CptList { get; set; }
     }
    public class CarePlanIns
    {
        public CarePlanIns() { }
        /// <summary>
        /// Copies identifiers and text from the fee schedule item, setting Amount from UnitPrice
        /// and Allowed from ExpPrice; ID, PatCarePlanID, Quantity, Total and Ordinal stay 0.
        /// </summary>
        public CarePlanIns(FeeSchedItem r)
        {
            FeeSchedItemID = r.ID;
            Item = r.Code;
            CptCode = r.CptCode;
            Description = r.Description;
            Amount = r.UnitPrice;
            Allowed = r.ExpPrice;
        }
        /// <summary>
        /// Uses the given unitPrice for both Amount and Allowed instead of the item's own prices;
        /// with a unitPrice of 45.00 both fields become 45.00.
        /// </summary>
        public CarePlanIns(FeeSchedItem r, decimal unitPrice)
        {
            FeeSchedItemID = r.ID;
            Item = r.Code;
            CptCode = r.CptCode;
            Description = r.Description;
            Amount = unitPrice;
            Allowed = unitPrice;
        }
        /// <summary>
        /// Reads each field through the R* row helpers, so the row must carry these columns; unlike
        /// the FeeSchedItem constructors, it also fills ID, PatCarePlanID, Quantity, Total and
        /// Ordinal.
        /// </summary>
        public CarePlanIns(DataRow r)
        {
            ID = r.RId();
            PatCarePlanID = r.RInt("PatCarePlanID");
            FeeSchedItemID = r.RInt("FeeSchedItemID");
            Quantity = r.RInt("Quantity");
            Item = r.RString("Item");
            CptCode = r.RString("CptCode");
            Description = r.RDescription();
            Amount = r.RDec("Amount");
            Allowed = r.RDec("Allowed");
            Total = r.RDec("Total");
            Ordinal = r.ROrdinal();
        }
        public int ID { get; set; }
        public int PatCarePlanID { get; set; }
        public int FeeSchedItemID { get; set; }
        public int Quantity { get; set; }
        public string Item { get; set; }
        public string CptCode { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public decimal Allowed { get; set; }
        public decimal Total { get; set; }
        public int Ordinal { get; set; }
    }

    public class CarePlanSched
    {
        /// <summary>
        /// The only constructor, so every schedule needs its frequency and duration values up
        /// front; Description starts empty, while ID, Ordinal and TotalVisits stay 0 until set.
        /// </summary>
        public CarePlanSched(int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            this.FreqNum = FreqNum;
            this.FreqTimeSpan = FreqTimeSpan;
            this.Interval = Interval;
            this.DurNum = DurNum;
            this.DurTimeSpan = DurTimeSpan;
            Description = "";
        }
        public int ID { get; set; }
        public int Ordinal { get; set; }
        public int FreqNum { get; set; }
        public string FreqTimeSpan { get; set; }
        public string Interval { get; set; }
        public int DurNum { get; set; }
        public string DurTimeSpan { get; set; }
        public string Description { get; set; }
        public int TotalVisits { get; set; }

    }

}
