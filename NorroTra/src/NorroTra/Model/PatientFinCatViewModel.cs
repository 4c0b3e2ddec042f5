/*
 * Wraps one patient financial category record for binding, forwarding most properties to it, and
 * keeps a lazily loaded list of insurance links that pair a patient insurance ID with a bill-to
 * slot. The list starts null; the getter, UpdatePatientFinCatIns and GetPatientInsID load it from
 * the database on first use, while the list-taking overload fills it from memory. Single-field
 * edits go through UpdateField or UpdateDateField, which find the current value by
 * case-insensitive reflection, write to the database first and then set the in-memory property.
 * DMPO edits and link changes are saved through business objects opened on the current user's
 * connection string.
 */
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace NorroTra.Model
{
    /// <summary>
    /// View model over one patient financial category record; almost every property reads or writes
    /// the wrapped record.
    /// </summary>
    public class PatientFinCatViewModel : IPatientFinCatViewModel
    {
        #region Constructors

        /// <summary>
        /// The parameterless constructor wraps a new empty record, so forwarded properties read its
        /// default values.
        /// </summary>
        public PatientFinCatViewModel()
        {
            // in case of directly list binding
            PatientFinCat = new CydeVo.Model.PatientFinCat();
            foreach (PropertyInfo p in this.GetType().GetProperties())
            {
                // Only properties whose type is named String are touched; most string properties
                // here have no setter, so only those that can be written are set.
                if (p.PropertyType.Name == "String" && p.CanWrite)
                {
                    // Of the public properties shown, Description is the only writable string, so
                    // this writes an empty string through to the new record's Description.
                    p.SetValue(this, "");
                }
            }
        }

        /// <summary>
        /// Stores the given record reference, so edits made through this view model show up in obj
        /// and the reverse; the insurance list stays null until first use.
        /// </summary>
        public PatientFinCatViewModel(CydeVo.Model.PatientFinCat obj)
        {
            PatientFinCat = obj;
        }

        #endregion

        #region Properties in INTERFACE

        /// <summary>
        /// ID is the key passed to every database call in this class, and the DMPO methods only
        /// persist when it is above zero.
        /// </summary>
        public int ID
        {
            get
            {
                return PatientFinCat.ID;
            }
            set
            {
                PatientFinCat.ID = value;
            }
        }

        public DateTime EntryDate
        {
            get
            {
                return PatientFinCat.EntryDate;
            }
        }

        public int PatientID
        {
            get
            {
                return PatientFinCat.PatientID;
            }
        }

        public int FinCatID
        {
            get
            {
                return PatientFinCat.FinCatID;
            }
        }

        public string FinCat
        {
            get
            {
                return PatientFinCat.FinCat;
            }
        }

        public string FinCatDescription
        {
            get
            {
                return PatientFinCat.FinCatDescription;
            }
        }

        public string Description
        {
            get
            {
                return PatientFinCat.Description;
            }
            set
            {
                PatientFinCat.Description = value;
            }
        }

        public string Display
        {
            get
            {
                return PatientFinCat.Display;
            }
        }

        public bool Active
        {
            get
            {
                return PatientFinCat.Active;
            }
        }

        public int FeeSchedID
        {
            get
            {
                return PatientFinCat.FeeSchedID;
            }
        }

        public string FeeSched
        {
            get
            {
                return PatientFinCat.FeeSched;
            }
        }

        public int BillTypeID
        {
            get
            {
                return PatientFinCat.BillTypeID;
            }
        }

        public bool Ins
        {
            get
            {
                return PatientFinCat.Ins;
            }
        }

        public bool Carrier
        {
            get
            {
                return PatientFinCat.Carrier;
            }
        }

        public int PatientInsID
        {
            get
            {
                return PatientFinCat.PatientInsID;
            }
        }

        public int CarrierID
        {
            get
            {
                return PatientFinCat.CarrierID;
            }
        }

        public int FacilityID
        {
            get
            {
                return PatientFinCat.FacilityID;
            }
        }

        public int GuarantorID
        {
            get
            {
                return PatientFinCat.GuarantorID;
            }
        }

        public bool EmployRelated
        {
            get
            {
                return PatientFinCat.EmployRelated;
            }
        }

        public int SigSourceID
        {
            get
            {
                return PatientFinCat.SigSourceID;
            }
        }

        public DateTime? SOFDate
        {
            get
            {
                return PatientFinCat.SOFDate;
            }
        }

        public int AccTypeID
        {
            get
            {
                return PatientFinCat.AccTypeID;
            }
        }

        public string AutoAccState
        {
            get
            {
                return PatientFinCat.AutoAccState;
            }
        }

        public bool LegalRep
        {
            get
            {
                return PatientFinCat.LegalRep;
            }
        }

        public bool AutoForward
        {
            get
            {
                return PatientFinCat.AutoForward;
            }
        }

        public bool OverrideCarrierBillType
        {
            get
            {
                return PatientFinCat.OverrideCarrierBillType;
            }
        }

        public bool Dmpo
        {
            get
            {
                return PatientFinCat.Dmpo;
            }
        }

        public DateTime? DmpoStartDate
        {
            get
            {
                return PatientFinCat.DmpoStartDate;
            }
        }

        public bool DmpoAutoRenew
        {
            get
            {
                return PatientFinCat.DmpoAutoRenew;
            }
        }

        public bool Loading { get; set; }

        /// <summary>
        /// Null means not loaded yet, while an empty list means loaded with no rows; only the null
        /// case triggers a database load in the getters.
        /// </summary>
        private List<CydeVo.Model.PatientFinCatIns> PatientFinCatInsList { get; set; }

        /// <summary>
        /// Copies the chosen category's ID, code and description into the record; nothing is
        /// written to the database here.
        /// </summary>
        public void UpdateFinCat(CydeVo.Model.FinCat fc)
        {
            PatientFinCat.FinCatID = fc.ID;
            PatientFinCat.FinCat = fc.Code;
            PatientFinCat.FinCatDescription = fc.Description;
        }

        /// <summary>
        /// The existing list instance is cleared and refilled rather than replaced, so a list
        /// handed out earlier by GetPatientFinCatInsList sees the reloaded rows.
        /// </summary>
        public void LoadPatientFinCatInsList()
        {
            if (PatientFinCatInsList == null)
            {
                PatientFinCatInsList = new List<CydeVo.Model.PatientFinCatIns>();
            }
            else
            {
                PatientFinCatInsList.Clear();
            }

            using (CydeVo.InsuranceBp bp = new CydeVo.InsuranceBp(TheUser.ConnectionString))
            {
                PatientFinCatInsList.AddRange(bp.GetPatientFinCatInsList(ID));
            }
        }

        /// <summary>
        /// AddRange copies item references, so the items are shared with the caller's list even
        /// though the list object is not.
        /// </summary>
        public void LoadPatientFinCatInsList(List<CydeVo.Model.PatientFinCatIns> list)
        {
            if (PatientFinCatInsList == null)
            {
                PatientFinCatInsList = new List<CydeVo.Model.PatientFinCatIns>();
            }
            else
            {
                PatientFinCatInsList.Clear();
            }

            PatientFinCatInsList.AddRange(list);
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers that add, remove or edit items change this
        /// view model's state.
        /// </summary>
        public List<CydeVo.Model.PatientFinCatIns> GetPatientFinCatInsList()
        {
            if (PatientFinCatInsList == null)
            {
                LoadPatientFinCatInsList();
            }

            return PatientFinCatInsList;
        }

        /// <summary>
        /// Needs the list to be loaded or set first; afterwards it is empty but not null, so later
        /// getters return it without reloading.
        /// </summary>
        public void ClearPatientFinCatInsList()
        {
            PatientFinCatInsList.Clear();
        }

        /// <summary>
        /// Puts PatientInsID in the BillToID slot and frees that slot on every other link, so each
        /// slot ends up held by one insurance; the whole list is then saved.
        /// </summary>
        public void UpdatePatientFinCatIns(int PatientInsID, int BillToID)
        {
            if (PatientFinCatInsList == null)
            {
                LoadPatientFinCatInsList();
            }

            // see if PatientInsID is present
            if (PatientFinCatInsList.Where(x => x.PatientInsID == PatientInsID).Any())
            {
                // Example: links (ins 5, slot 1) and (ins 7, slot 2), called with ins 7 and slot
                // 1: the second link gets slot 1, the first drops from 1 to 0.
                foreach (CydeVo.Model.PatientFinCatIns item in PatientFinCatInsList)
                {
                    if (item.PatientInsID == PatientInsID)
                    {
                        item.BillToID = BillToID;
                    }
                    else
                    {
                        // if item is present in some other record, need to wipe the BillToID out
                        item.BillToID = item.BillToID == BillToID ? 0 : item.BillToID;
                    }
                }
            }
            else
            {
                // removed existing entries for BillToID
                foreach (CydeVo.Model.PatientFinCatIns item in PatientFinCatInsList)
                {
                    // Example: links (ins 5, slot 1), called with ins 9 and slot 1: the first link
                    // drops to 0, then a new link (this ID, 9, 1) is appended.
                    item.BillToID = item.BillToID == BillToID ? 0 : item.BillToID;
                }
                PatientFinCatInsList.Add(new CydeVo.Model.PatientFinCatIns(ID, PatientInsID, BillToID));
            }

            using (CydeVo.InsuranceBp bp = new CydeVo.InsuranceBp(TheUser.ConnectionString))
            {
                // The full list is sent for this record's ID, including links whose slot was set
                // to 0 rather than removed.
                bp.UpdatePatientFinCatIns(ID, PatientFinCatInsList);
            }
        }

        /// <summary>
        /// The parameter ID hides the property ID here and means a patient insurance ID; matching
        /// links are only removed in memory, with no database write.
        /// </summary>
        public void PatientInsDeleted(int ID)
        {
            if (PatientFinCatInsList == null)
            {
                return;
            }

            // Walking backwards keeps RemoveAt from shifting items that have not been checked yet.
            for (int i = PatientFinCatInsList.Count - 1; i >= 0; i--)
            {
                if (PatientFinCatInsList[i].PatientInsID == ID)
                {
                    PatientFinCatInsList.RemoveAt(i);
                }
            }
        }
        #endregion

        #region Properties NOT on interface

        /// <summary>
        /// Read from Constants on each access, so the connection string and messaging center come
        /// from whichever user is current at call time.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }

        private Guid AppIdentity { get { return TheUser.AppIdentity; } }

        private CydeVo.Model.PatientFinCat PatientFinCat { get; set; }

        #endregion

        #region Methods NOT on interface

        /// <summary>
        /// Saves start date and auto-renew together, then posts a PatientFinCatUpdate message with
        /// the patient ID and this record's ID as payload. Errors are logged and not rethrown, and
        /// the in-memory value set by the caller stays changed even if the save fails.
        /// </summary>
        private void UpdateDmpo(MessageSource source)
        {
            try
            {
                using (CydeVo.PatientBp bp = new CydeVo.PatientBp(TheUser.ConnectionString))
                {
                    bp.UpdatePatientFinCatDmpo(ID, DmpoStartDate, DmpoAutoRenew);
                }

                MessageEventArgs args = new MessageEventArgs(AppIdentity, TheUser.LocationID, MessageType.PatientFinCatUpdate)
                {
                    MessageSource = source,
                    PatientID = PatientID,
                    Payload = ID
                };
                TheUser.MessagingCenter.HasMessage(args, true);
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientViewModel.UpdateDmpo", ex);
            }
        }

        public void UpdateDmpoStartDate(DateTime? value, MessageSource source)
        {
            PatientFinCat.DmpoStartDate = value;

            // Records with an ID of zero or less keep the change in memory only.
            if (ID > 0)
            {
                UpdateDmpo(source);
            }
        }

        public void UpdateDmpoAutoRenew(bool value, MessageSource source)
        {
            PatientFinCat.DmpoAutoRenew = value;

            if (ID > 0)
            {
                UpdateDmpo(source);
            }
        }

        /// <summary>
        /// Returns the PatientInsID of the first link holding the given slot, or 0 when none does,
        /// loading the list first if needed.
        /// </summary>
        public int GetPatientInsID(int BillToID)
        {
            if (PatientFinCatInsList == null)
            {
                LoadPatientFinCatInsList();
            }

            IEnumerable<CydeVo.Model.PatientFinCatIns> list = PatientFinCatInsList.Where(x => x.BillToID == BillToID);
            if (list.Any())
            {
                return list.First().PatientInsID;
            }

            return 0;
        }

        /// <summary>
        /// The Primary bill-to value is cast to int so it can be compared with the links' BillToID.
        /// </summary>
        public bool HasCarrier { get { return GetPatientInsID((int)CydeVo.BillTo.Primary) > 0; } }

        public int PriCarrierID
        {
            get
            {
                // A 0 here returns early without opening a connection; otherwise the lookup is
                // repeated below and the linked insurance's carrier is fetched, with any failure
                // logged and 0 returned.
                if (GetPatientInsID((int)CydeVo.BillTo.Primary) == 0)
                {
                    return 0;
                }

                try
                {
                    using (CydeVo.InsuranceBp bp = new CydeVo.InsuranceBp(TheUser.ConnectionString))
                    {
                        return bp.GetPatientIns(GetPatientInsID((int)CydeVo.BillTo.Primary)).CarrierID;
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("PatientFinCatViewModel.PriCarrierID", ex);
                }

                return 0;
            }
        }

        /// <summary>
        /// Matches code against the wrapped record's public property names ignoring case, so
        /// "fincatid" finds FinCatID; returns null when nothing matches.
        /// </summary>
        private object GetFieldValue(string code)
        {
            IEnumerable<PropertyInfo> iProperty = PatientFinCat.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
            if (iProperty.Any())
            {
                return iProperty.First().GetValue(PatientFinCat);
            }

            return null;
        }

        public bool UpdateField(string code, object value)
        {
            try
            {
                // This compares object references: a boxed int or bool equal in value still counts
                // as a change and is written, so only the same reference or both null return
                // early.
                if (GetFieldValue(code) == value)
                {
                    // nothing to change
                    return false;
                }

                using (CydeVo.PatientBp bp = new CydeVo.PatientBp(TheUser.ConnectionString))
                {
                    // The database write comes before the in-memory set; if it throws, the record
                    // keeps its old value, a message is shown and false is returned.
                    bp.UpdatePatientFinCatField(ID, code, value);
                }

                IEnumerable<PropertyInfo> iProperty = PatientFinCat.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
                if (iProperty.Any())
                {
                    // When no property matches code, the database has already been updated but the
                    // record is left unchanged.
                    iProperty.First().SetValue(PatientFinCat, value);
                }

                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(string.Format("{0}\r\n{1}", "PatientFinCatViewModel.UpdateField: " + code, ex.Message), "Error Updating Data", true);
            }

            return false;
        }

        public bool UpdateDateField(string code, DateTime? value)
        {
            try
            {
                // Unboxing to DateTime? yields null when code matches no property, and the lifted
                // == compares by value, unlike the object comparison in UpdateField.
                DateTime? currValue = (DateTime?)GetFieldValue(code);
                if (currValue == value)
                {
                    // nothing to change
                    return false;
                }

                using (CydeVo.PatientBp bp = new CydeVo.PatientBp(TheUser.ConnectionString))
                {
                    // Null is sent as the text NULL; otherwise only the date part is sent,
                    // formatted with the current culture's short date pattern, while the in-memory
                    // value set below keeps any time part.
                    bp.UpdatePatientFinCatField(ID, code, value == null ? "NULL" : value.Value.Date.ToShortDateString());
                }

                IEnumerable<PropertyInfo> iProperty = PatientFinCat.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
                if (iProperty.Any())
                {
                    iProperty.First().SetValue(PatientFinCat, value);
                }

                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(string.Format("{0}\r\n{1}", "PatientFinCatViewModel.UpdateDateField: " + code, ex.Message), "Error Updating Data", true);
            }

            return false;
        }

        /// <summary>
        /// The copy wraps the same record object as this one, so record edits are shared; only the
        /// link list is separate.
        /// </summary>
        public IPatientFinCatViewModel Copy()
        {
            PatientFinCatViewModel vm = new PatientFinCatViewModel(PatientFinCat);
            vm.Loading = true;
            vm.PatientFinCatInsList = new List<CydeVo.Model.PatientFinCatIns>();  // need to clear list explicitly
            vm.Loading = false;
            // Reading the source list may first load it from the database; the copy then holds the
            // same link objects, so slot changes on one are seen by the other.
            vm.LoadPatientFinCatInsList(this.GetPatientFinCatInsList());
            return vm;
        }

        #endregion
    }
}
