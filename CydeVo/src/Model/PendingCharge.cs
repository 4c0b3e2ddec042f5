/*
 * Holds pending charge rows and the per-tax lines that belong to them. PendingCharge is the full
 * form, with case, diagnosis, modifier, carrier and fee data. PendingCharge2 is a reduced form
 * that can be seeded from a VisitCharge. Both carry a list of PendingItemTax, but only
 * PendingCharge2's constructors create it.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// ItemTaxList is not created here and stays null until assigned. Subtotal, Tax and Total are
    /// stored values and are not computed from Units, UnitPrice, TaxRate or the tax list.
    /// </summary>
    public class PendingCharge
    {
        public int PatientCaseID { get; set; }
        public string CaseType { get; set; }
        public string FinCat { get; set; }
        public string CaseDesc { get; set; }
        public int ChargeGroupID { get; set; }
        public int TreatProvID { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
        public int Ordinal { get; set; }
        public int ItemID { get; set; }
        public string Item { get; set; }
        public int ItemTypeID { get; set; }
        public string CptCode { get; set; }
        public string Description { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal ExpPrice { get; set; }
        public decimal Subtotal { get; set; }
        public int TaxID { get; set; }
        public decimal TaxRate { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public string DiagPointer { get; set; }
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
        public DateTime? Onset { get; set; }
        public int PatientFinCatID { get; set; }
        public int FeeSchedID { get; set; }
        public int FacilityID { get; set; }
        public bool EmployRelated { get; set; }
        public string POS { get; set; }
        public int PatientInsID { get; set; }
        public int CarrierID { get; set; }
        public string Carrier { get; set; }
        public string LocalUse { get; set; }
        public bool Icd10 { get; set; }
        public bool Ins { get; set; }
        public bool Hold { get; set; }
        public List<PendingItemTax> ItemTaxList { get; set; }
        public int ClmID { get; set; }
        public int ChargeID { get; set; }
        public bool CanEditPrice { get; set; }
        public bool CanEditDesc { get; set; }
    }

    public class PendingCharge2
    {
        /// <summary>
        /// Item and Description start as empty strings and ItemTaxList as an empty list, so none of
        /// the three is null after this constructor.
        /// </summary>
        public PendingCharge2()
        {
            Item = "";
            Description = "";
            ItemTaxList = new List<PendingItemTax>();
        }

        /// <summary>
        /// Copies the item, description, units and price from r, and uses doctorId as both the
        /// treating and the rendering provider. ClmID is fixed at 1. Subtotal, Tax and Total stay 0
        /// because nothing computes them here. Item and Description take r's values as they are, so
        /// unlike with the parameterless constructor they can be null.
        /// </summary>
        public PendingCharge2(VisitCharge r, int patientCaseId, int doctorId)
        {
            ClmID = 1;
            PatientCaseID = patientCaseId;
            ItemID = r.ItemID;
            Item = r.Item;
            Description = r.Description;
            Units = r.Units;
            UnitPrice = r.UnitPrice;
            TreatProvID = doctorId;
            RendProvID = doctorId;
            ItemTaxList = new List<PendingItemTax>();
        }

        public int PatientCaseID { get; set; }
        public int ChargeGroupID { get; set; }
        public int TreatProvID { get; set; }
        public int RendProvID { get; set; }
        public int Ordinal { get; set; }
        public int ItemID { get; set; }
        public string Item { get; set; }
        public int ItemTypeID { get; set; }
        public string Description { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Subtotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public List<PendingItemTax> ItemTaxList { get; set; }
        public int ClmID { get; set; }
        public int ChargeID { get; set; }
        public decimal Adj { get; set; }
        public decimal Payment { get; set; }
    }

    public class PendingItemTax
    {
        public PendingItemTax() { }

        /// <summary>
        /// Stores the four values as given, and Amount is not derived from Rate. A caller passing
        /// rate 0.07 on a 100.00 base must also pass the amount 7.00 itself.
        /// </summary>
        public PendingItemTax(int ordinal, int taxID, decimal rate, decimal amount)
        {
            Ordinal = ordinal;
            TaxID = taxID;
            Rate = rate;
            Amount = amount;
        }

        public int Ordinal { get; set; }
        public int TaxID { get; set; }
        public decimal Rate { get; set; }
        public decimal Amount { get; set; }
    }
}
