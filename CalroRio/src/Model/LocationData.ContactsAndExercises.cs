/*
 * Builds a patient's contract and membership badges (image, title, HTML and plain tooltip) and
 * keeps per-location lookup lists in memory: auto-pay alert emails, contact types, contacts,
 * document types, EHR lists and exercise lists. Most lists load lazily: a Get method calls a Load
 * method when its field is null, and the Load opens a short-lived business object over
 * ConnectionString. Insert, update and delete methods write through that business object first and
 * then patch the cached list in place, so the list does not need a full reload. Several paths
 * catch exceptions, log them through Methods.LogError and fall back to an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using CydeVo;
using NorroTra;
using ZendeTor.Images;
using ZendeTor;
using CydeVo.Model;

namespace CalroRio.Model
{

    public partial class LocationData : IDisposable, ILocationData
    {
        #region ILocationData
        /// <summary>
        /// Returns a hidden ContractImage when the patient has no balance contracts. Otherwise the
        /// icon is the active one if any contract is neither void nor on hold, and the void icon if
        /// not. The tooltip lists only non-void contracts, or every contract when all are void.
        /// Example: three contracts, one void and two active gives the title "Payment Contracts",
        /// the active icon and a tooltip built from the two active contracts.
        /// </summary>
        public ContractImage GetBalanceContractImage(int PatientID)
        {
            ContractImage ret = new ContractImage();

            var balConList = GetBalanceContractForDisplay(PatientID);
            if (balConList.Count == 0) { return ret; }

            ret.Display = true;
            // The title gets a plural "s" only when there is more than one contract.
            ret.Title = string.Format("{0}{1}", "Payment Contract", balConList.Count > 1 ? "s" : "");
            if (balConList.Where(x => !x.Void && !x.Hold).Any()) { ret.Image = Methods.GetOldImg(Img.PPM_New); }
            else { ret.Image = Methods.GetOldImg(Img.PPM_New_Void); }
            // Falls back to the full list so the tooltip is never empty while Display is true.
            var balConList2 = balConList.Where(x => !x.Void).Any() ? balConList.Where(x => !x.Void).ToList() : balConList;
            foreach (BalanceContract balCon in balConList2)
            {
                // Each contract is appended twice, as HTML and as plain text, so both tooltip
                // forms list the same contracts in the same order.
                ret.ToolTipText += TextMethods.GetBalanceContractHtml(balCon, false);
                ret.ToolTipTextPlain += TextMethods.GetBalanceContractHtml(balCon, true);
            }

            return ret;
        }

        /// <summary>
        /// The contract may belong to this patient or be one this patient is added on to. A
        /// matching PatientID means the patient holds the contract. The icon starts green and turns
        /// red for a hold or when no visits are left.
        /// </summary>
        public ContractImage GetWellnessContractImage(int PatientID)
        {
            ContractImage ret = new ContractImage();

            var wellCon = GetWellnessContractForDisplay(PatientID);
            if (wellCon == null) { return ret; }

            ret.Display = true;
            ret.Image = Methods.GetAppImage("wellness_green");
            // A hold overrides every other state and returns at once. HoldDate.Value is read
            // directly, so a held contract is expected to carry a hold date.
            if (wellCon.Hold)
            {
                ret.Title = wellCon.PatientID == PatientID ? "Wellness Club Member" : "Wellness Club Add-On";
                ret.ToolTipText = string.Format("<font color={0}>Contract on HOLD since {1}<br />{2}</font>", "red".Quote(), wellCon.HoldDate.Value.NiceDate(), wellCon.HoldReason);
                ret.ToolTipTextPlain = string.Format("Contract on HOLD since {0}\r\n{1}", wellCon.HoldDate.Value.NiceDate(), wellCon.HoldReason);
                ret.Image = Methods.GetAppImage("wellness_red");
                return ret;
            }

            if (wellCon.PatientID == PatientID)
            {
                // Visits left are Accrued minus Used. Example: Accrued 5 and Used 4 gives 1, shown
                // as "1 visit available" in green.
                var remain = wellCon.Accrued - wellCon.Used;
                if (remain > 0)
                {
                    ret.Title = "Wellness Club Member";
                    ret.ToolTipText = string.Format("<font color={0}>{1} available, {2}% discount on products</font>", "green".Quote(), remain.ToString() + " visit" + (remain == 1 ? "" : "s"), wellCon.Discount);
                    ret.ToolTipTextPlain = string.Format("{0} available, {1}% discount on products", remain.ToString() + " visit" + (remain == 1 ? "" : "s"), wellCon.Discount);
                }
                else if (wellCon.Accrued == 0)
                {
                    ret.Title = "New Wellness Club Member";
                    ret.ToolTipText = string.Format("<font color={0}>{1} per visit until {2}, {3}% discount on products</font>", "green".Quote(), wellCon.Amount.ToString("c"), wellCon.NextBillDate.HasValue ? wellCon.NextBillDate.NiceDate() : "", wellCon.Discount);
                    ret.ToolTipTextPlain = string.Format("{0} per visit until {1}, {2}% discount on products", wellCon.Amount.ToString("c"), wellCon.NextBillDate.HasValue ? wellCon.NextBillDate.NiceDate() : "", wellCon.Discount);
                }
                else
                {
                    ret.Title = "Wellness Club Member";
                    ret.ToolTipText = string.Format("<font color={0}>No visits available, {1} per visit until {2}, {3}% discount on products</font>", "red".Quote(), wellCon.Amount.ToString("c"), wellCon.NextBillDate.HasValue ? wellCon.NextBillDate.NiceDate() : "", wellCon.Discount);
                    ret.ToolTipTextPlain = string.Format("No visits available, {0} per visit until {1}, {2}% discount on products", wellCon.Amount.ToString("c"), wellCon.NextBillDate.NiceDate(), wellCon.Discount);
                    ret.Image = Methods.GetAppImage("wellness_red");
                }
            }
            else
            {
                // Add-on patients see only the per-visit amount and discount, with no visit count.
                ret.Title = "Wellness Club Add-On";
                ret.ToolTipText = string.Format("<font color={0}>{1} per visit, {2}% discount on products</font>", "green".Quote(), wellCon.Amount.ToString("c"), wellCon.Discount);
                ret.ToolTipTextPlain = string.Format("{0} per visit, {1}% discount on products", wellCon.Amount.ToString("c"), wellCon.Discount);
            }

            return ret;
        }

        /// <summary>
        /// The plain membership image is set before the lookup, so even a hidden result carries an
        /// image. When the patient has memberships, only the first one in the returned list decides
        /// the icon color and the tooltip.
        /// </summary>
        public ContractImage GetMembershipImage(int PatientID)
        {
            ContractImage ret = new ContractImage();
            ret.Image = Methods.GetAppImage("membership");

            var mems = GetMembership(PatientID, true);
            if (mems.Count == 0) { return ret; }

            ret.Display = true;
            ret.Title = MembershipLabel;
            if (!mems.First().Hold) { ret.Image = Methods.GetAppImage("membership_green"); }
            else { ret.Image = Methods.GetAppImage("membership_red"); }
            ret.ToolTipText += TextMethods.GetMembershipHtml(mems.First(), MembershipLabel, false);
            ret.ToolTipTextPlain += TextMethods.GetMembershipHtml(mems.First(), MembershipLabel, true);

            return ret;
        }

        private void LoadAutoPayEmailAlerts()
        {
            // Clearing the existing list instead of replacing it keeps the same instance, so
            // callers already holding the list returned by GetAutoPayEmailAlerts see the reloaded
            // contents.
            if (AutoPayEmailAlerts == null) { AutoPayEmailAlerts = new List<string>(); } else { AutoPayEmailAlerts.Clear(); }
            using (CommonBp cbp = new CommonBp(ConnectionString))
            {
                AutoPayEmailAlerts.AddRange(cbp.GetEmailAlertList(ID));
            }
        }

        /// <summary>
        /// Returns the list of emails to send alerts to upon submitting a payment.
        /// </summary>
        /// <returns>List of email strings</returns>
        public List<string> GetAutoPayEmailAlerts()
        {
            // Loads on the first call only. Later calls return the cached list instance.
            if (AutoPayEmailAlerts == null) { LoadAutoPayEmailAlerts(); }
            return AutoPayEmailAlerts;
        }

        /// <summary>
        /// Insert email to AutoPayEmailAlerts 
        /// </summary>
        /// <param name="value">Email</param>
        public void InsertAutoPayEmailAlert(string value)
        {
            // The store is written first. If the cache was never loaded, the full reload that
            // follows reads the new address from the store instead of adding it twice.
            using (CommonBp cbp = new CommonBp(ConnectionString))
            {
                cbp.InsertEmailAlert(ID, value);
            }
            if (AutoPayEmailAlerts == null) { LoadAutoPayEmailAlerts(); }
            else { AutoPayEmailAlerts.Add(value); }
        }

        /// <summary>
        /// Delete email from AutoPayEmailAlerts 
        /// </summary>
        /// <param name="value">Email</param>
        public void DeleteAutoPayEmailAlert(string value)
        {
            using (CommonBp cbp = new CommonBp(ConnectionString))
            {
                cbp.DeleteEmailAlert(ID, value);
            }
            if (AutoPayEmailAlerts == null) { return; }
            foreach (string email in AutoPayEmailAlerts)
            {
                // The match ignores case, and only the first matching address is removed from the
                // cache.
                if (email.ToLower() == value.ToLower())
                {
                    AutoPayEmailAlerts.Remove(email);
                    // Returning right after Remove means the foreach never advances an enumerator
                    // over a list that was just changed.
                    return;
                }
            }
        }

        private void LoadContactTypes()
        {
            // Refills the existing list instance so references already handed out stay current.
            if (ContactTypes == null) { ContactTypes = new List<IdAndDesc>(); } else { ContactTypes.Clear(); }
            using (SettingsBp sbp = new SettingsBp(ConnectionString))
            {
                ContactTypes.AddRange(sbp.GetContactTypeList());
            }
        }

        public List<IdAndDesc> GetContactTypes()
        {
            if (ContactTypes == null) { LoadContactTypes(); }
            return ContactTypes;
        }

        /// <summary>
        /// Returns the ID the store assigned. A loaded cache gets a new IdAndDesc with that ID. An
        /// unloaded cache is filled from the store, which already holds the new row.
        /// </summary>
        public int InsertContactType(string Description)
        {
            int newID;
            using (SettingsBp sbp = new SettingsBp(ConnectionString))
            {
                newID = sbp.InsertContactType(Description);
            }
            if (ContactTypes == null) { LoadContactTypes(); }
            else { ContactTypes.Add(new IdAndDesc(newID, Description)); }
            return newID;
        }

        public void UpdateContactType(int ID, string Description)
        {
            using (SettingsBp sbp = new SettingsBp(ConnectionString))
            {
                sbp.UpdateContactType(ID, Description);
            }
            if (ContactTypes == null) { return; }
            foreach (IdAndDesc c in ContactTypes)
            {
                // Changes the description on the shared cached object, so every holder of the list
                // sees the new text.
                if (c.ID == ID) { c.Description = Description; return; }
            }
        }

        public void DeleteContactType(string User, int ID)
        {
            using (SettingsBp sbp = new SettingsBp(ConnectionString))
            {
                sbp.DeleteContactType(ID);
            }
            if (ContactTypes == null) { return; }
            foreach (IdAndDesc c in ContactTypes)
            {
                // Stops right after Remove, so the loop never continues over a changed list.
                if (c.ID == ID) { ContactTypes.Remove(c); return; }
            }
        }

        /// <summary>
        /// Reassigns contacts from type ID to NewID in the store and in the cached Contacts.
        /// ContactTypes itself is left unchanged here.
        /// </summary>
        public void ReplaceContactType(int ID, int NewID)
        {
            using (SettingsBp sbp = new SettingsBp(ConnectionString))
            {
                sbp.ReplaceContactType(ID, NewID);
            }
            if (Contacts == null) { return; }
            foreach (Contact r in Contacts)
            {
                if (r.ContactTypeID == ID) { r.ContactTypeID = NewID; }
            }
        }

        private void LoadContacts()
        {
            if (Contacts == null) { Contacts = new List<Contact>(); } else { Contacts.Clear(); }
            using (SettingsBp sbp = new SettingsBp(ConnectionString))
            {
                // Contacts is replaced with the list returned by the store, so after a reload any
                // earlier reference to Contacts points to a different instance.
                Contacts = sbp.GetContactList();
            }
        }

        public List<Contact> GetContacts()
        {
            if (Contacts == null) { LoadContacts(); }
            return Contacts;
        }

        /// <summary>
        /// Falls back to the generic label "Contact" when the ID is not a known type.
        /// </summary>
        public string GetContactType(int ID)
        {
            var r = GetContactTypes().Where(x => x.ID == ID);
            if (r.Any()) { return r.First().Description; }
            else { return "Contact"; }
        }

        /// <summary>
        /// The match ignores case and returns 0 when no type has this description.
        /// </summary>
        public int GetContactTypeID(string Description)
        {
            var r = GetContactTypes().Where(x => x.Description.ToLower() == Description.ToLower());
            if (r.Any()) { return r.First().ID; }
            else { return 0; }
        }

        /// <summary>
        /// Returns an empty string for an unknown ID. Otherwise it uses the company name when there
        /// is one, else the first name, a space and the last name. An empty first name gives just
        /// the last name with no leading space. The overload below applies the same rule to a
        /// Contact already in hand.
        /// </summary>
        public string GetContactDesc(int ID)
        {
            var cons = GetContacts().Where(x => x.ID == ID);
            if (!cons.Any()) { return ""; }
            if (cons.First().Company.Length > 0) { return cons.First().Company; }
            else { return string.Format("{0}{1}", cons.First().FirstName.Length > 0 ? cons.First().FirstName + " " : "", cons.First().LastName); }
        }

        public string GetContactDesc(Contact r)
        {
            if (r.Company.Length > 0) { return r.Company; }
            else { return string.Format("{0}{1}", r.FirstName.Length > 0 ? r.FirstName + " " : "", r.LastName); }
        }

        public int InsertContact(Contact r)
        {
            using (SettingsBp sbp = new SettingsBp(ConnectionString))
            {
                // Stores the new ID on the passed Contact, so the object added to the cache and
                // the value returned carry the same ID.
                r.ID = sbp.InsertGuarantor(r.Company, r.FirstName, r.LastName, r.Attn, r.CountryID,
                    r.Address, r.Address2, r.City, r.State, r.Zip, r.Phone, r.Fax, r.Attn, r.Memo, r.ContactTypeID, r.Prefix, r.Email, r.DirectAddress);
            }
            if (Contacts == null) { LoadContacts(); }
            else { Contacts.Add(r); }
            return r.ID;
        }

        /// <summary>
        /// Field is both the column name passed to the store and the property name looked up on the
        /// cached Contact. The property match ignores case. If no property matches, the cached
        /// contact stays unchanged.
        /// </summary>
        public void UpdateContactField(int ID, string Field, object Value)
        {
            using (SettingsBp sbp = new SettingsBp(ConnectionString))
            {
                sbp.UpdateGuarantorField(ID, Field, Value);
            }
            if (Contacts == null) { return; }
            foreach (Contact r in Contacts)
            {
                if (r.ID == ID)
                {
                    // Finds the property by reflection. After the first contact with a matching
                    // ID, the method returns whether or not a property matched.
                    foreach (var prop in r.GetType().GetProperties())
                    {
                        if (prop.Name.ToLower() == Field.ToLower())
                        {
                            Methods.SetPropertyValue(r, prop, Value);
                            return;
                        }
                    }
                    return;
                }
            }
        }

        public void DeleteContact(string User, int ID)
        {
            using (SettingsBp sbp = new SettingsBp(ConnectionString))
            {
                sbp.DeleteGuarantor(ID, User);
            }
            if (Contacts == null) { return; }
            foreach (Contact r in Contacts)
            {
                if (r.ID == ID) { Contacts.Remove(r); return; }
            }
        }

        /// <summary>
        /// Loads the joint, Obvetro and modality lists once, so later Get calls on them are served
        /// from memory.
        /// </summary>
        public void CheckLoadEhrData()
        {
            if (RomJointList == null) { LoadRomJointList(); }
            if (ObvetroList == null) { LoadObvetroList(); }
            if (ModalityList == null) { LoadModalityList(); }
        }

        public List<DocumentType> GetDocumentTypes()
        {
            // An empty list counts as not loaded, so an empty result, including the empty list set
            // after an error, is fetched again on the next call.
            if (DocumentTypes == null || DocumentTypes.Count == 0)
            {
                try
                {
                    using (DocumentBp dbp = new DocumentBp(ConnectionString))
                    {
                        DocumentTypes = dbp.GetDocumentTypes();
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("LocationData.GetDocumentTypes", ex);
                    DocumentTypes = new List<DocumentType>();
                }
            }
            return DocumentTypes;
        }

        /// <summary>
        /// Returns an empty string when the ID is not among the document types.
        /// </summary>
        public string GetDocumentType(int ID)
        {
            var doctypes = GetDocumentTypes().Where(x => x.ID == ID);
            if (doctypes.Any()) { return doctypes.First().Description; }
            else { return ""; }
        }

        private void LoadRomJointList()
        {
            using (EhrBp ehrp = new EhrBp(ConnectionString))
            {
                RomJointList = ehrp.GetRomJointList();
            }
        }

        public List<RomJoint> GetRomJointList()
        {
            if (RomJointList == null) { LoadRomJointList(); }
            return RomJointList;
        }

        private void LoadObvetroList()
        {
            using (EhrBp ehrp = new EhrBp(ConnectionString))
            {
                // The full list is always cached by passing false, and the display filter is
                // applied later in GetObvetroList.
                ObvetroList = ehrp.GetObvetroList(false);
            }
        }

        /// <summary>
        /// With DisplayOnly true, returns a new list of the entries marked Display. With false,
        /// returns the cached list itself, so changes to it change the cache.
        /// </summary>
        public List<Obvetro> GetObvetroList(bool DisplayOnly = true)
        {
            if (ObvetroList == null) { LoadObvetroList(); }
            if (!DisplayOnly) { return ObvetroList; }
            return ObvetroList.Where(x => x.Display).ToList();
        }

        /// <summary>
        /// Names come from the display-only list, in cached order.
        /// </summary>
        public List<string> GetObvetroListNames()
        {
            List<string> ret = new List<string>();
            foreach (Obvetro ch in GetObvetroList())
            {
                ret.Add(ch.Name);
            }
            return ret;
        }

        private void LoadModalityList()
        {
            using (EhrBp ehrp = new EhrBp(ConnectionString))
            {
                ModalityList = ehrp.GetModalityList();
            }
        }
        /// <summary>
        /// refresh forces a reload from the store even when the list is already cached. The
        /// non-short-circuit | evaluates both sides, which here only reads two values.
        /// </summary>
        public List<Modality> GetModalityList(bool refresh = false, bool DisplayOnly = true)
        {
            if (ModalityList == null | refresh)
            {
                LoadModalityList();
            }
            if (DisplayOnly) { return ModalityList.Where(x => x.Display).ToList(); }
            return ModalityList;
        }

        public Modality GetModality(int ID)
        {
            // Searches all modalities, hidden ones too, so a modality with Display off is still
            // found by ID. Returns null when none matches.
            var mods = GetModalityList(false, false).Where(x => x.ID == ID);
            if (mods.Any()) { return mods.First(); }
            return null;
        }

        public int InsertModality(string name, string cptCode, int units, string unitType, string modType)
        {
            int ID;
            using (EhrBp ehrp = new EhrBp(ConnectionString))
            {
                ID = ehrp.InsertModality(name, cptCode, units, unitType, modType);
            }
            // Reloads the whole list so the cache holds the new row as the store returns it, then
            // refreshes the modality codes kept in Constants.
            LoadModalityList();
            Constants.LoadModalityCodes();
            return ID;
        }

        public void UpdateModality(int ID, string name, string cptCode, int units, string unitType, string modType)
        {
            using (EhrBp ehrp = new EhrBp(ConnectionString))
            {
                ehrp.UpdateModality(ID, name, cptCode, units, unitType, modType);
            }
            // Patches only the first cached entry with this ID and leaves Display as it was.
            // Display is changed only through UpdateModalityDisplay.
            foreach (Modality mod in ModalityList)
            {
                if (mod.ID == ID)
                {
                    mod.Name = name;
                    mod.CptCode = cptCode;
                    mod.Units = units;
                    mod.UnitType = unitType;
                    mod.ModType = modType;
                    break;
                }
            }
            // Refreshes the modality codes in Constants after an edit, as the insert path also
            // does.
            Constants.LoadModalityCodes();
        }

        public void UpdateModalityDisplay(int ID, bool Display)
        {
            using (EhrBp ehrp = new EhrBp(ConnectionString))
            {
                ehrp.UpdateModalityDisplay(ID, Display);
            }
            foreach (Modality mod in ModalityList)
            {
                if (mod.ID == ID) { mod.Display = Display; return; }
            }
        }

        /// <summary>
        /// Fetched once and then cached. Nothing in this file clears RegionList.
        /// </summary>
        public List<CydeVo.Model.Region> GetRegionList()
        {
            if (RegionList == null)
            {
                using (EhrBp ehrp = new EhrBp(ConnectionString))
                {
                    RegionList = ehrp.GetRegions();
                }
            }
            return RegionList;
        }

        /// <summary>
        /// Load RegionListForExercises
        /// </summary>
        public void LoadRegionListForExercises()
        {
            // Replaces RegionListForExercises on every call, with no check for an existing list.
            using (ExerciseBp expp = new ExerciseBp(ConnectionString))
            {
                RegionListForExercises = expp.GetRegionListForExercises();
            }
        }

        /// <summary>
        /// Load ProtocolList
        /// </summary>
        public void LoadProtocolList()
        {
            using (ExerciseBp expp = new ExerciseBp(ConnectionString))
            {
                ProtocolList = expp.GetProtocolList();
            }
        }

        /// <summary>
        /// Returns a new list on each call, so adding or removing items in the result does not
        /// touch ProtocolList. The Protocol objects inside it are still the shared cached objects.
        /// </summary>
        public List<Protocol> GetProtocolList(bool IncludeFindingSystem, bool IsZendaDex)
        {
            if (ProtocolList == null)
            {
                LoadProtocolList();
            }
            List<Protocol> ret = new List<Protocol>();
            // The "Assisted 4.0" entry uses ID -1 so it cannot collide with a stored protocol, and
            // it goes in only when IncludeFindingSystem is set and either IsZendaDex or Test is
            // true. It is always first in the returned list.
            if (IncludeFindingSystem) { if (IsZendaDex || Test) { ret.Add(new Protocol(-1, 0, "Assisted 4.0", "", "") { FindingSystem = "HSMS" }); } }
            // The later OrderBy decides the main order, so the result is sorted by Description.
            // Because LINQ ordering is stable, protocols with the same Description keep their
            // Ordinal order.
            ret.AddRange(ProtocolList.OrderBy(x => x.Ordinal).OrderBy(o => o.Description));
            return ret;
        }

        /// <summary>
        /// Add protocol to ProtocolList
        /// </summary>
        /// <param name="protocol"></param>
        public void AddProtocol(Protocol protocol)
        {
            // Changes only the cache. When the list has not been loaded yet, the call does
            // nothing.
            if (ProtocolList == null) { return; }
            ProtocolList.Add(protocol);
        }

        /// <summary>
        /// Update protocol in ProtocolList
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="RegionID"></param>
        /// <param name="Description"></param>
        public void UpdateProtocol(int ID, int RegionID, string Description)
        {
            // The loop does not stop at the first match, so every cached protocol with this ID is
            // updated.
            foreach (Protocol p in ProtocolList)
            {
                if (p.ID == ID)
                {
                    p.RegionID = RegionID;
                    p.Description = Description;
                }
            }
        }

        /// <summary>
        /// Delete protocol in ProtocolList
        /// </summary>
        /// <param name="ID"></param>
        public void DeleteProtocol(int ID)
        {
            foreach (Protocol p in ProtocolList)
            {
                // Removes only the first protocol with this ID, then returns before the loop moves
                // on.
                if (p.ID == ID) { ProtocolList.Remove(p); return; }
            }
        }

        /// <summary>
        /// Load ExerciseList
        /// </summary>
        public void LoadExerciseList()
        {
            using (ExerciseBp expp = new ExerciseBp(ConnectionString))
            {
                ExerciseList = expp.GetExerciseList();
            }
        }

        /// <summary>
        /// Load ExerciseRegionList
        /// </summary>
        public void LoadExerciseRegionList()
        {
            using (ExerciseBp expp = new ExerciseBp(ConnectionString))
            {
                ExerciseRegionList = expp.GetExerciseRegionList();
            }
        }

        /// <summary>
        /// Load ProtocolExerciseList
        /// </summary>
        public void LoadProtocolExerciseList()
        {
            try
            {
                using (ExerciseBp expp = new ExerciseBp(ConnectionString))
                {
                    ProtocolExerciseList = expp.GetProtocolExerciseList();
                }
            }
            catch (Exception r)
            {
                Methods.LogError("LocationData.LoadProtocolExerciseList", r);
                if (ProtocolExerciseList == null) { ProtocolExerciseList = new List<ProtocolExercise>(); }
            }
        }

        /// <summary>
        /// An exception from the store write is logged and not rethrown, and the cached entry is
        /// then updated either way. The entry is found by the pair of ProtocolID and ExerciseID.
        /// Every editable field is copied onto the cached object, so holders of the list see the
        /// change.
        /// </summary>
        public void UpdateProtocolExercise(ProtocolExercise value)
        {
            try
            {
                using (ExerciseBp expp = new ExerciseBp(ConnectionString))
                {
                    expp.UpdateProtocolExercise(value);
                }
            }
            catch (Exception r)
            {
                Methods.LogError("LocationData.UpdateProtocolExercise", r);
            }
            if (ProtocolExerciseList == null) { return; }
            foreach (ProtocolExercise x in ProtocolExerciseList)
            {
                if (x.ProtocolID == value.ProtocolID && x.ExerciseID == value.ExerciseID)
                {
                    x.Description = value.Description;
                    x.Laterality = value.Laterality;
                    x.Side = value.Side;
                    x.Ordinal = value.Ordinal;
                    x.Sets = value.Sets;
                    x.TimeInSeconds = value.TimeInSeconds;
                    x.Reps = value.Reps;
                    x.Weight = value.Weight;
                    x.Rest = value.Rest;
                    x.MinSet = value.MinSet;
                    x.Goal = value.Goal;
                    x.AddInstructions = value.AddInstructions;
                    x.Notes = value.Notes;
                    x.Reason = value.Reason;
                    x.HasImage = value.HasImage;
                    return;
                }
            }
        }

        public void AddProtocolExercise(int ProtocolID, int ExerciseID)
        {
            // Loads the cache first so the duplicate check below runs against a real list.
            if (ProtocolExerciseList == null) { LoadProtocolExerciseList(); }
            try
            {
                // Adds the pair only when it is not already cached, fetching the stored row for
                // it. Calling twice with the same IDs leaves a single entry.
                if (!ProtocolExerciseList.Where(x => x.ProtocolID == ProtocolID && x.ExerciseID == ExerciseID).Any())
                {
                    using (ExerciseBp expp = new ExerciseBp(ConnectionString))
                    {
                        ProtocolExerciseList.Add(expp.GetProtocolExercise(ProtocolID, ExerciseID));
                    }
                }
            }
            catch (Exception r)
            {
                Methods.LogError("LocationData.AddProtocolExercise", r);
            }
        }

        /// <summary>
        /// Load ExerciseImageList
        /// </summary>
        public void LoadExerciseImageList()
        {
            try
            {
                using (ExerciseBp expp = new ExerciseBp(ConnectionString))
                {
                    ExerciseImageList = expp.GetExerciseImages();
                }
            }
            catch (Exception r)
            {
                Methods.LogError("LocationData.LoadExerciseImageList", r);
                ExerciseImageList = new List<ExerciseImage>();
            }
        }

        public void LoadRegionAreaList()
        {
            // Clears and refills the same list instance, so references returned earlier by
            // GetRegionAreaList stay current.
            if (RegionAreaList == null) { RegionAreaList = new List<BodyRegionArea>(); } else { RegionAreaList.Clear(); }
            using (EhrBp ehrp = new EhrBp(ConnectionString))
            {
                RegionAreaList.AddRange(ehrp.GetRegionAreaList());
            }
        }

        public List<BodyRegionArea> GetRegionAreaList()
        {
            if (RegionAreaList == null) { LoadRegionAreaList(); }
            return RegionAreaList;
        }

        /// <summary>
        /// On a load failure the cache becomes an empty list and is not retried, because only null
        /// triggers a load.
        /// </summary>
        public List<IdAndValue> GetExerciseWeights()
        {
            if (ExerciseWeights == null)
            {
                try
                {
                    using (TherapyLogBp tlbp = new TherapyLogBp(ConnectionString))
                    {
                        ExerciseWeights = tlbp.GetExerciseWeights();
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("LocationData.GetExerciseWeights", ex);
                    ExerciseWeights = new List<IdAndValue>();
                }
            }
            // Returns a new list sorted by Ordinal, then by ID, so reordering the result leaves
            // the cache unchanged.
            return ExerciseWeights.OrderBy(x => x.Ordinal).ThenBy(x => x.ID).ToList();
        }

        /// <summary>
        /// Returns null when the store call throws, or whatever the store returned otherwise.
        /// Errors are logged and not rethrown.
        /// </summary>
        public IdAndInt InsertExerciseWeight(string Value)
        {
            IdAndInt ret = null;
            try
            {
                using (TherapyLogBp tlbp = new TherapyLogBp(ConnectionString))
                {
                    ret = tlbp.InsertExerciseWeight(Value);
                }
                // An ID greater than 0 marks a successful insert. The returned Value is stored as
                // the new weight's Ordinal, so GetExerciseWeights sorts it into place.
                if (ret != null && ret.ID > 0)
                {
                    ExerciseWeights.Add(new IdAndValue() { ID = ret.ID, Value = Value, Ordinal = ret.Value });
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("LocationData.InsertExerciseWeight", ex);
            }
            return ret;
        }

        public bool UpdateExerciseWeight(int ID, string Value)
        {
            bool ret = false;
            try
            {
                using (TherapyLogBp tlbp = new TherapyLogBp(ConnectionString))
                {
                    ret = tlbp.UpdateExerciseWeight(ID, Value);
                }
                // The cached value changes only when the store reports success, so a false result
                // leaves the cache as it was.
                if (ret)
                {
                    foreach (IdAndValue w in ExerciseWeights)
                    {
                        if (w.ID == ID) { w.Value = Value; break; }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("LocationData.UpdateExerciseWeight", ex);
            }
            return ret;
        }

        /// <summary>
        /// Returns false when the store reports failure or when an exception is logged.
        /// </summary>
        public bool DeleteExerciseWeight(int ID)
        {
            bool ret = false;
            try
            {
                using (TherapyLogBp tlbp = new TherapyLogBp(ConnectionString))
                {
                    ret = tlbp.DeleteExerciseWeight(ID);
                }
                // Removes the cached weight only after the store confirms the delete. The break
                // right after Remove stops the loop before it moves on.
                if (ret)
                {
                    foreach (IdAndValue w in ExerciseWeights)
                    {
                        if (w.ID == ID) { ExerciseWeights.Remove(w); break; }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("LocationData.DeleteExerciseWeight", ex);
            }
            return ret;
        }
        #endregion
    }
}
