/*
 * Holds one patient insurance policy: carrier identity, subscriber name and address, group and
 * employer details, coverage dates, and copay and co-insurance settings. The parameterless
 * constructor sets every string to empty. The PatientInsTemp constructor copies the subscriber and
 * coverage fields from that record, marks the policy active and blanks Suffix and LocalUse.
 */
using System;

namespace CydeVo.Model
{
    public class PatientIns
    {
        public PatientIns()
        {
            CarrierCode = "";
            Carrier = "";
            CarrierDesc = "";
            PayerID = "";
            IDNum = "";
            LastName = "";
            FirstName = "";
            MI = "";
            Suffix = "";
            Address = "";
            Address2 = "";
            City = "";
            State = "";
            Zip = "";
            Phone = "";
            GroupNo = "";
            Sex = "";
            EmpName = "";
            EmpLoc = "";
            EmpPhone = "";
            GroupName = "";
            LocalUse = "";
        }

        /// <summary>
        /// r must be non-null since its members are read directly. Strings are taken as they are,
        /// so nulls in r pass through, while Suffix and LocalUse are forced empty. CarrierCode,
        /// Carrier, CarrierDesc and PayerID are not set here and stay null, and the copay,
        /// co-insurance and NonNetwork fields stay at their defaults.
        /// </summary>
        public PatientIns(PatientInsTemp r)
        {
            PatientID = r.PatientID;
            CarrierID = r.CarrierID;
            Active = true;
            RelID = r.RelID;
            IDNum = r.IDNum;
            LastName = r.LastName;
            FirstName = r.FirstName;
            MI = r.MI;
            Suffix = "";
            Address = r.Address;
            Address2 = r.Address2;
            City = r.City;
            State = r.State;
            Zip = r.Zip;
            Phone = r.Phone;
            GroupNo = r.GroupNo;
            DOB = r.DOB;
            Sex = r.Sex;
            EmpName = r.EmpName;
            EmpLoc = r.EmpLoc;
            EmpPhone = r.EmpPhone;
            GroupName = r.GroupName;
            AcceptAssign = r.AcceptAssign;
            LocalUse = "";
            EffDate = r.EffDate;
            ExpDate = r.ExpDate;
            MedicareInsTypeID = r.MedicareInsTypeID;
            TrueSecondary = r.TrueSecondary;
        }
        public int ID { get; set; }

        public int PatientID { get; set; }

        public int CarrierID { get; set; }

        public string CarrierCode { get; set; }

        public string Carrier { get; set; }

        public string CarrierDesc { get; set; }

        public string PayerID { get; set; }

        public bool Active { get; set; }

        public int RelID { get; set; }

        public string IDNum { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MI { get; set; }

        public string Suffix { get; set; }

        public string Address { get; set; }

        public string Address2 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Zip { get; set; }

        public string Phone { get; set; }

        public string GroupNo { get; set; }

        public DateTime? DOB { get; set; }

        public string Sex { get; set; }

        public string EmpName { get; set; }

        public string EmpLoc { get; set; }

        public string EmpPhone { get; set; }

        public string GroupName { get; set; }

        public bool AcceptAssign { get; set; }

        public string LocalUse { get; set; }

        public DateTime? EffDate { get; set; }

        public DateTime? ExpDate { get; set; }

        public int MedicareInsTypeID { get; set; }

        public bool TrueSecondary { get; set; }

        public bool NonNetwork { get; set; }

        /// <summary>
        /// Copay amounts are decimals while the matching co-insurance values are ints, unlike
        /// CopayInfo where all six are decimals.
        /// </summary>
        public decimal CopayDC { get; set; }

        public int CoInsDC { get; set; }

        public decimal CopayPT { get; set; }

        public int CoInsPT { get; set; }

        public decimal CopayExam { get; set; }

        public int CoInsExam { get; set; }

        /// <summary>
        /// CopayPerAfterAmt, CombineDcPt and CombineDcExam are plain flags with no logic here.
        /// Neither constructor sets them, so they start false.
        /// </summary>
        public bool CopayPerAfterAmt { get; set; }

        public bool CombineDcPt { get; set; }

        public bool CombineDcExam { get; set; }
    }
}
