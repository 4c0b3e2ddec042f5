using System;

namespace CydeVo.Model
{
    /// <summary>
    /// A patient's wellness club contract. Accrued and Used count the visits earned and taken;
    /// Amount is the per-visit price and Discount the product discount percent as text. HoldDate
    /// and VoidDate are set when the contract is put on hold or voided. Mvp marks membership-style
    /// contracts left out of the wellness report.
    /// </summary>
    public class WellnessContract
    {
        public int ID { get; set; }
        public int PatientID { get; set; }
        public bool Active { get; set; }
        public bool Complete { get; set; }
        public bool Mvp { get; set; }
        public decimal Amount { get; set; }
        public string Discount { get; set; } = "";
        public int Accrued { get; set; }
        public int Used { get; set; }
        public decimal MonthlyTotal { get; set; }
        public int Payments { get; set; }
        public int MonthsRemain { get; set; }
        public DateTime? NextBillDate { get; set; }
        public DateTime? NextDraftDate { get; set; }
        public bool Hold { get; set; }
        public DateTime? HoldDate { get; set; }
        public string HoldReason { get; set; } = "";
        public bool Void { get; set; }
        public DateTime? VoidDate { get; set; }
        public bool Deleted { get; set; }
        // The patient's account and name, and who held, cancelled or deleted the contract, as the PPM report lists them.
        public string AcctNo { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string MI { get; set; } = "";
        public string LastName { get; set; } = "";
        public string NickName { get; set; } = "";
        public string NameWithNN { get { return string.Format("{0}{1} {2}", FirstName, !string.IsNullOrEmpty(NickName) ? " (" + NickName + ")" : "", LastName); } }
        public string HoldUser { get; set; } = "";
        public string VoidUser { get; set; } = "";
        public string VoidReason { get; set; } = "";
        public string DeletedUser { get; set; } = "";
    }
}
