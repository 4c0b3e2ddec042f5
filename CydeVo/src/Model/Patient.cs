/*
 * Holds a patient's record: identity, contact, referral, statement and billing settings, and
 * cached balances. Reload overwrites this instance in place from another Patient, first through a
 * reflection pass over the source's public properties and then through explicit assignments of the
 * declared fields, so existing references to this object see the new values. Name and NameWithNN
 * are computed from the name fields on each read and are never stored. RefSource, RefSourceGroup
 * and ReferringPat start as empty strings, while the other strings start null.
 */
using System;
using System.Linq;

namespace CydeVo.Model
{
    public class Patient
    {
        /// <summary>
        /// Passing null throws NullReferenceException at r.GetType(); r itself is not modified.
        /// </summary>
        public void Reload(Patient r)
        { 
            // Walks r's runtime type, so if r is a subclass its extra properties are visited too;
            // those are skipped unless this instance's runtime type also has them.
            foreach (System.Reflection.PropertyInfo pi in r.GetType().GetProperties())
            {
                // Copies a property only when this object's type has one of the same name with a
                // setter, which skips the get-only Name and NameWithNN; FirstName, for example, is
                // copied, and Name then reflects it because it is recomputed from the copied
                // parts.
                if (GetType().GetProperties().Where(a => a.Name == pi.Name).Count() > 0 && (GetType().GetProperty(pi.Name).SetMethod != null))
                    GetType().GetProperty(pi.Name).SetValue(this, pi.GetValue(r));
            }
            // These explicit copies run after the reflection pass, so for these properties the
            // values written here are the final ones.
            ID = r.ID;
            AcctNo = r.AcctNo;
            LastName = r.LastName;
            FirstName = r.FirstName;
            MiddleName = r.MiddleName;
            MI = r.MI;
            Suffix = r.Suffix;
            Title = r.Title;
            Address = r.Address;
            Address2 = r.Address2;
            City = r.City;
            State = r.State;
            Zip = r.Zip;
            HomePhone = r.HomePhone;
            WorkPhone = r.WorkPhone;
            CellPhone = r.CellPhone;
            Email = r.Email;
            DOB = r.DOB;
            Sex = r.Sex;
            SSN = r.SSN;
            MBI = r.MBI;
            Active = r.Active;
            RefSourceID = r.RefSourceID;
            RefSource = r.RefSource;
            RefSourceGroup = r.RefSourceGroup;
            RefSourceActive = r.RefSourceActive;
            ReferringPatID = r.ReferringPatID;
            ReferringPat = r.ReferringPat;
            PatientStatusID = r.PatientStatusID;
            EmployStatID = r.EmployStatID;
            MaritalStatID = r.MaritalStatID;
            EmerContact = r.EmerContact;
            EmerRelation = r.EmerRelation;
            EmerPhone = r.EmerPhone;
            Height_inches = r.Height_inches;
            Weight_lbs = r.Weight_lbs;
            LanguageID = r.LanguageID;
            FirstVisitDate = r.FirstVisitDate;
            LastVisitDate = r.LastVisitDate;
            NPforced = r.NPforced;
            NickName = r.NickName;
            WorkExt = r.WorkExt;
            Collections = r.Collections;
            CollectionsDate = r.CollectionsDate;
            PIN = r.PIN;
            SendStmt = r.SendStmt;
            AutoPay = r.AutoPay;
            PaperStmt = r.PaperStmt;
            EStmt = r.EStmt;
            StmtMsg = r.StmtMsg;
            EmailRefused = r.EmailRefused;
            EmailRefusedDate = r.EmailRefusedDate;
            EmailRefusedUser = r.EmailRefusedUser;
            InactiveDate = r.InactiveDate;
            Memo = r.Memo;
            Attorney = r.Attorney;
            FamilyDr = r.FamilyDr;
            Medicare = r.Medicare;
            Medicaid = r.Medicaid;
            EntryDate = r.EntryDate;
            DefCaseID = r.DefCaseID;
            InsCount = r.InsCount;
            CurrentPatBal = r.CurrentPatBal;
            CurrentBal = r.CurrentBal;
            Credit = r.Credit;
            HasChecklist = r.HasChecklist;
        }
        public int ID { get; set; }
        public string AcctNo { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string MI { get; set; }
        public string Suffix { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// Recomputed on each read. string.Format turns a null part into empty text, so a FirstName
        /// of "Ann" with a null LastName gives "Ann " with a trailing space.
        /// </summary>
        public string Name { get { return string.Format("{0} {1}", FirstName, LastName); } }
        /// <summary>
        /// A null NickName is treated as empty; it is not defaulted here. With "Robert", "Bob" and "Smith"
        /// this gives "Robert (Bob) Smith"; an empty NickName gives "Robert Smith".
        /// </summary>
        public string NameWithNN { get { return string.Format("{0}{1} {2}", FirstName, !string.IsNullOrEmpty(NickName) ? " (" + NickName + ")" : "", LastName); } }

        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string HomePhone { get; set; }
        public string WorkPhone { get; set; }
        public string CellPhone { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// DOB and the visit, collections, email-refused and inactive dates are nullable, but
        /// EntryDate is not and reads DateTime.MinValue on a new instance.
        /// </summary>
        public DateTime? DOB { get; set; }
        public string Sex { get; set; }
        public string SSN { get; set; }
        public string MBI { get; set; }

        public bool Active { get; set; }
        public int RefSourceID { get; set; }
        public bool RefSourceActive { get; set; }
        public int ReferringPatID { get; set; }
        public int PatientStatusID { get; set; }
        public int EmployStatID { get; set; }
        public int MaritalStatID { get; set; }
        public string EmerContact { get; set; }
        public string EmerRelation { get; set; }
        public string EmerPhone { get; set; }
        public int Height_inches { get; set; }
        public int Weight_lbs { get; set; }
        public int LanguageID { get; set; }
        public DateTime? FirstVisitDate { get; set; }
        public DateTime? LastVisitDate { get; set; }
        public bool NPforced { get; set; }
        public string NickName { get; set; }
        public string WorkExt { get; set; }
        public bool Collections { get; set; }
        public DateTime? CollectionsDate { get; set; }
        public string PIN { get; set; }
        public bool SendStmt { get; set; }
        public bool AutoPay { get; set; }
        public bool PaperStmt { get; set; }
        public bool EStmt { get; set; }
        public string StmtMsg { get; set; }
        public bool EmailRefused { get; set; }
        public DateTime? EmailRefusedDate { get; set; }
        public string EmailRefusedUser { get; set; }
        public DateTime? InactiveDate { get; set; }
        public string Memo { get; set; }
        public string Attorney { get; set; }
        public string FamilyDr { get; set; }
        public bool Medicare { get; set; }
        public bool Medicaid { get; set; }
        public DateTime EntryDate { get; set; }
        public int DefCaseID { get; set; }
        public int InsCount { get; set; }
        public decimal CurrentPatBal { get; set; }
        public decimal CurrentBal { get; set; }
        public decimal Credit { get; set; }
        public bool HasChecklist { get; set; }

        /// <summary>
        /// These three start as empty strings through initializers, so a new Patient shows blank
        /// referral text instead of null; Reload still overwrites them.
        /// </summary>
        public string RefSource { get; set; } = "";
        public string RefSourceGroup { get; set; } = "";
        public string ReferringPat { get; set; } = "";

    }
}
