/*
 * Builds and keeps the billing charges for one patient visit. The charges sit in an in-memory
 * ChargeList of VisitCharge rows under a ChargeGroup and are written through short-lived VisitBp
 * connections. The constructor picks the fee schedule list and can load the stored group and its
 * charges. CalculateCharges then derives charges from x-ray series, exercises, modalities and the
 * ObveTro codes, passing each through AddChargeFromPopulateBill and the two AddToCharges
 * overloads, and finishes by setting timed-therapy units and ordinals. Manual charges are inserted
 * as soon as they are added, while SaveAll later renumbers and writes the whole list and updates
 * the visit status.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.CareCalc;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// Holds no unmanaged resources; Dispose only flips a flag, so a using block around it releases
    /// nothing beyond the object itself.
    /// </summary>
    public class PatientVisitBilling : IDisposable
    {
        /// <summary>
        /// Vd must be assigned first, because Db, PatientCaseID and the therapy log flags used
        /// below all read through it.
        /// </summary>
        public PatientVisitBilling(IVisitData vd, bool loadCharges, bool therapyLogSigned = false)
        {
            // Init
            Vd = vd;

            // A true argument forces TherapyLogSigned on regardless of the stored log; with false
            // the value comes from the visit's therapy log and is false when there is no log.
            if (therapyLogSigned)
            {
                // Means therapist never checks therapy log and states session is done
                TherapyLogSigned = true;
            }
            else
            {
                TherapyLogSigned = Vd.TherapyLog != null && Vd.TherapyLog.Signed;
            }
            PopBillCharges = new List<string>();
            ChargeGroup = new ChargeGroup();
            ChargeList = new List<VisitCharge>();

            ObveTroAdj = "";
            ObveTroExtremity = "";
            ObveTroWellness = "";

            // FeeSchedID stays 0 when the case record is missing, which sends the fee schedule
            // choice below to the fallback branch.
            var caserec = Db.GetPatientCaseRec(PatientCaseID);
            if (caserec != null)
                FeeSchedID = caserec.FeeSchedID;

            // ItemList backs both the fallback fee schedule list and the description lookup in
            // AddToCharges.
            ItemList = vd.Db.InventoryData.GetServiceItems(false);

            // The case's own fee schedule is used only when the auto-filter setting is on and the
            // case has one; otherwise every service item becomes a FeeSchedItem carrying only ID,
            // codes and description, so fee lookups still match by CptCode or Code.
            if (Db.GetAutoFilterFeeSched() && FeeSchedID > 0)
                FeeSchedList = vd.Db.InventoryData.GetFeeSchedItemList(FeeSchedID);
            else
            {
                FeeSchedList = new List<FeeSchedItem>();
                foreach (var item in ItemList)
                    FeeSchedList.Add(new FeeSchedItem { ItemID = item.ID, Code = item.Code, CptCode = item.CptCode, Description = item.Description });
            }

            ChargeList = new List<VisitCharge>();
            // With loadCharges false the object starts with an empty ChargeList and a ChargeGroup
            // whose ID is 0, so the first saved charge creates a new group.
            if (loadCharges) LoadCharges();
        }

        // Public Properties
        public int VisitID
        {
            get
            {
                return Vd.VisitID;
            }
        }

        public ChargeGroup ChargeGroup { get; private set; }

        /// <summary>
        /// Proxies ChargeGroup.ID; 0 means no group exists in the database yet, which is the
        /// condition CreateChargeGroup and ClearCharges test.
        /// </summary>
        public int ChargeGroupID
        {
            get { return ChargeGroup.ID; }
            set { ChargeGroup.ID = value; }
        }

        public List<VisitCharge> ChargeList { get; private set; }

        public string ExerciseCode { get; private set; }

        public string ObveTroAdj { get; set; }

        public string ObveTroExtremity { get; set; }

        public string ObveTroWellness { get; set; }

        /// <summary>
        /// Calls Vd.GetLastChargeList on every read, so a caller looping over it gets whatever that
        /// call returns at that moment.
        /// </summary>
        public List<VisitCharge> LastChargeList
        {
            get
            {
                return Vd.GetLastChargeList();
            }
        }

        public DateTime? LastChargeDate
        {
            get { return Vd.LastChargeDate; }
        }

        public int FeeSchedID { get; private set; }

        public List<FeeSchedItem> FeeSchedList { get; private set; }

        /// <summary>
        /// Returns a new list holding only ICD-10 diagnoses sorted by Rank; changes to it do not
        /// reach Vd.DiagList.
        /// </summary>
        public List<VisitDiag> DiagList
        {
            get
            {
                return Vd.DiagList.Where(x => x.Icd10).OrderBy(x => x.Rank).ToList();
            }
        }

        /// <summary>
        /// Looks at every diagnosis, ICD-10 or not, and is true when any has a positive DiagFlagID.
        /// </summary>
        public bool DiagFlag
        {
            get
            {
                return Vd.DiagList.Where(x => x.DiagFlagID > 0).Any();
            }
        }

        public bool Wellness
        {
            get { return Vd.Wellness; }
        }

        public List<string> AdjCodes
        {
            get { return Constants.AdjCodes; }
        }

        // Methods
        public void LoadFeeSchedList(int feeSchedId)
        {
            FeeSchedID = feeSchedId;
            if (FeeSchedID == 0)
            {
                FeeSchedList.Clear();
                foreach (var item in ItemList)
                    FeeSchedList.Add(new FeeSchedItem { ItemID = item.ID, Code = item.Code, CptCode = item.CptCode, Description = item.Description });
            }
            else
            {
                FeeSchedList.Clear();
                FeeSchedList.AddRange(Db.GetFeeSchedItemList(FeeSchedID));
            }
        }

        /// <summary>
        /// Deletes each saved charge (ID &gt; 0) and then the group, and resets ChargeGroupID to 0
        /// so a later save creates a fresh group. The in-memory list is cleared only when every
        /// delete succeeds; after an exception the message is shown and ChargeList keeps its rows.
        /// </summary>
        public void ClearCharges()
        {
            try
            {
                using (var db = new VisitBp(Db.DbConnStr))
                {
                    foreach (var c in ChargeList)
                        if (c.ID > 0)
                            db.DeleteCharge(c.ID);

                    if (ChargeGroupID > 0)
                    {
                        db.DeleteChargeGroup(ChargeGroupID, Db.Username);
                        ChargeGroupID = 0;
                    }
                }
                ChargeList.Clear();
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "PVB: ClearCharges", false);
            }
        }

        /// <summary>
        /// Resolves a code against the fee schedule and then hands off to the full overload. With
        /// an empty cptCode no lookup happens and the charge is added with the given item and
        /// description. Silent mode never prompts: several matches take the first one, and no match
        /// adds nothing.
        /// </summary>
        public void AddToCharges(bool silent, string cptCode = "", string item = "", string description = "", int units = 1, string mod1 = "", string locations = "", bool manual = true, bool sort_charges = false)
        {
            var new_chg = new VisitCharge { CptCode = cptCode, Item = item, Description = description, Units = units, Mod1 = mod1, Locations = locations };

            if (cptCode.Length > 0)
            {
                // manually selected item, need to determine the actual code/mods
                FeeSchedItem fsi = null;
                // The code is tried first as a CPT code and then as an item Code, so either kind
                // of identifier finds the fee schedule row.
                var list = GetFeeSchedItemByCptCode(cptCode);
                if (list.Count() == 0)
                    list = GetFeeSchedItemByItem(cptCode);

                // Several matches ask the user to pick one; closing the picker without a row
                // returns without adding a charge. The chosen row is found by comparing Code, so
                // two rows sharing a Code resolve to the first of them.
                if (list.Count() > 1 && !silent)
                {

                    using (var sp = new SearchPresenter("Select Item",
                                                Methods.ObjListToDt(list.ToList(), "", true),
                                                "Please select the appropriate fee schedule item for " + cptCode.ToString(),
                                                null,
                                                new List<Cf>
                                                {
                                                    new Cf("Code"),
                                                    new Cf("Description"),
                                                    new Cf("UnitPrice", "Unit Price", ColType.Money),
                                                    new Cf("Mod1"),
                                                    new Cf("Mod2"),
                                                    new Cf("Mod3"),
                                                    new Cf("Mod4"),
                                                },
                                                true,
                                                false,
                                                true
                                                ))
                    {
                        sp.Start("");
                        if (sp.SelectedRow == null) return;
                        foreach (var f in list)
                        {
                            if (f.Code == sp.SelectedRow.RCode())
                            {
                                fsi = f;
                                break;
                            }
                        }
                    }

                }
                else if (list.Count() == 0 && !silent)
                {
                    // try this the other way since fee schedule assigned is not the same as the patient's

                    list = Db.GetFeeSchedItemList(cptCode);
                    // A code missing from every fee schedule stops here with a prompt to add it,
                    // and no charge is created.
                    if (list.Count == 0)
                    {
                        Methods.DisplayMsg("Please add " + cptCode + " to the fee schedules in Products and Services.", "", false);
                        return;
                    }
                    else
                    {
                        using (var sp = new SearchPresenter("Select Item",
                                                Methods.ObjListToDt(list.ToList(), "", true),
                                                string.Format("Please select the appropriate fee schedule item for {0}", cptCode.ToString()),
                                                null,
                                                new List<Cf>
                                                {
                                                    new Cf("FeeSched", "Fee Sched."),
                                                    new Cf("Code"),
                                                    new Cf("Description"),
                                                    new Cf("UnitPrice", "Unit Price", ColType.Money),
                                                    new Cf("Mod1"),
                                                    new Cf("Mod2"),
                                                    new Cf("Mod3"),
                                                    new Cf("Mod4"),
                                                },
                                                true,
                                                false,
                                                true
                                                ))
                        {
                            sp.Start("");
                            if (sp.SelectedRow == null) return;
                            foreach (var f in list)
                            {
                                if (f.Code == sp.SelectedRow.RCode())
                                {
                                    fsi = f;
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (list.Any())
                    fsi = list[0];

                // Reached with null when silent mode found no match or the picked Code matched
                // nothing in the list.
                if (fsi == null) return;

                new_chg.Description = fsi.Description;
                new_chg.Item = fsi.Code;
                // The fee schedule CPT code replaces the caller's only when it is non-empty, so an
                // item keyed by Code can still carry its own CPT code.
                if (fsi.CptCode.Length > 0) new_chg.CptCode = fsi.CptCode;

                // A caller-supplied Mod1 wins over the fee schedule's, but Mod2 to Mod4 always
                // come from the fee schedule row.
                if (new_chg.Mod1.Length == 0) new_chg.Mod1 = fsi.Mod1;
                new_chg.Mod2 = fsi.Mod2;
                new_chg.Mod3 = fsi.Mod3;
                new_chg.Mod4 = fsi.Mod4;

                // Falls back to the service item whose Code equals the requested code when the fee
                // schedule row has no description.
                if (new_chg.Description == "")
                    foreach (var prod in ItemList)
                    {
                        if (prod.Code == cptCode)
                        {
                            new_chg.Description = prod.Description;
                            break;
                        }
                    }
            }

            // The resolved charge goes to the full overload with an empty diagnosis pointer, and
            // sorting is left to this method so ResetOrdinals runs at most once.
            AddToCharges(new_chg.Item, new_chg.CptCode, new_chg.Description, new_chg.Units, new_chg.Mod1, new_chg.Mod2, new_chg.Mod3, new_chg.Mod4, "", new_chg.Locations, manual, false);

            if (sort_charges)
                ResetOrdinals();
        }

        /// <summary>
        /// Creates the charge, fills its diagnoses, saves it when manual, and then either appends
        /// it or merges it into an existing automatic charge. The starting Ordinal comes from
        /// GetChargeTypeOrdinal; ResetOrdinals renumbers it later.
        /// </summary>
        public void AddToCharges(string item, string cptCode, string description, int units, string mod1, string mod2, string mod3, string mod4, string diagPointer, string locations, bool manual, bool sort_charges = false)
        {
            var new_chg = new VisitCharge { Manual = manual, Units = units, Item = item, CptCode = cptCode, Description = description, Mod1 = mod1, Mod2 = mod2, Mod3 = mod3, Mod4 = mod4, DiagPointer = diagPointer, Ordinal = GetChargeTypeOrdinal(cptCode), Locations = locations };

            // d counts only ICD-10 entries, in Vd.DiagList order rather than Rank order, and only
            // the first 12 are copied onto the charge. For example, with 14 ICD-10 diagnoses the
            // last two are skipped.
            int d = 0;
            for (int i = 0; i <= Vd.DiagList.Count - 1; i++)
            {
                if (Vd.DiagList[i].Icd10)
                {
                    d += 1;
                    if (d <= 12)
                        Methods.SetChargeDiag(ref new_chg, d, Vd.DiagList[i].Code);
                }
            }

            new_chg.Diags = Methods.GetDiagsField(new_chg);
            // A charge without diagnosis codes cannot keep a pointer, so any given pointer is
            // cleared.
            if (new_chg.Diags.Length == 0) new_chg.DiagPointer = "";

            // save to DB
            if (manual)
                new_chg.ID = SaveCharge(new_chg);

            // Copies the pointer from a previous-visit charge with the same CPT code
            // (case-insensitive) whose diagnoses compare equal; when several match, the last one
            // wins. SaveCharge has already run, so this changes only the in-memory charge.
            if (new_chg.DiagPointer.Length == 0)
                foreach (var lc in LastChargeList)
                    if (lc.CptCode.ToUpper() == cptCode.ToUpper())
                        if (Methods.CompareDiags(lc, new_chg))
                            new_chg.DiagPointer = lc.DiagPointer;

            // the modality is both treatment list and the therapy log, only store one charge then
            if (!manual && new_chg.Item.Length > 0 && ChargeList.Where(i => i.Item.ToLower() == new_chg.Item.ToLower()).Any())
            {
                foreach (var x in ChargeList)
                {
                    if (x.Item.ToLower() == new_chg.Item.ToLower())
                        x.Locations = new_chg.Locations;
                }
                return;
            }
            else
                ChargeList.Add(new_chg);

            if (sort_charges)
                ResetOrdinals();
        }

        /// <summary>
        /// Removes only the first charge matching any non-empty criterion: CPT code
        /// (case-insensitive), exact item, or exact description. Passing three empty strings
        /// matches nothing.
        /// </summary>
        public void RemoveFromCharges(string cptCode, string item, string description)
        {
            for (int i = 0; i <= ChargeList.Count - 1; i++)
                if ((cptCode.Length > 0 && ChargeList[i].CptCode.ToUpper() == cptCode.ToUpper()) || (item.Length > 0 && ChargeList[i].Item == item || (description.Length > 0 && ChargeList[i].Description == description)))
                {
                    // A failed database delete is reported, but the charge still leaves the
                    // in-memory list.
                    if (ChargeList[i].ID > 0)
                    {
                        // remove DB record
                        try
                        {
                            using (var db = new VisitBp(Db.DbConnStr))
                                db.DeleteCharge(ChargeList[i].ID);
                        }
                        catch (Exception ex)
                        {
                            Methods.DisplayMsg(ex.Message, "PVB RemoveFromCharges by Code", false);
                        }
                    }

                    // Returning straight after the removal keeps the loop index from running past
                    // the shortened list.
                    ChargeList.Remove(ChargeList[i]);
                    return;
                }
        }

        /// <summary>
        /// Removes the first charge with this ID. An ID of 0 matches an unsaved charge, which is
        /// dropped from the list without a database call.
        /// </summary>
        public void RemoveFromCharges(int ID)
        {
            for (int i = 0; i <= ChargeList.Count - 1; i++)
                if (ChargeList[i].ID == ID)
                {
                    if (ChargeList[i].ID > 0)
                    {
                        // remove DB record
                        try
                        {
                            using (var db = new VisitBp(Db.DbConnStr))
                                db.DeleteCharge(ChargeList[i].ID);
                        }
                        catch (Exception ex)
                        {
                            Methods.DisplayMsg(ex.Message, "PVB RemoveFromCharges by ID", false);
                        }
                    }
                    ChargeList.Remove(ChargeList[i]);
                    return;
                }
        }

        /// <summary>
        /// Recomputes the visit's charges. X-ray series come first, even for visits that are not
        /// treating. For treating visits it then handles exercises, each modality, the ObveTro
        /// adjustment codes, the 97140 conflict check and timed-therapy units, and ends with
        /// ResetOrdinals. SignatureAssumed feeds the exercise and modality confirmation checks, and
        /// Silent suppresses every prompt.
        /// </summary>
        public void CalculateCharges(bool SignatureAssumed = false, bool Silent = false)
        {
            var xray = Db.GetXray(PatientCaseID, VisitDate);
            if (xray != null)
            {
                var xrayseries = Db.GetXraySeriesList(xray.ID);
                foreach (var xraySeries in xrayseries)
                    AddChargeFromPopulateBill(Silent, xraySeries.CptCode, "", "");
            }

            // Non-treating visits keep only the x-ray charges plus whatever was already in the
            // list, reordered.
            if (!Vd.Treating) 
            { 
                ResetOrdinals(); 
                return;
            }

            // Modality units calculation for visit pricing
            List<Mod_Time> unitCalcs = new List<Mod_Time>();

            string locationsFor97140 = "";

            var status = Vd.GetVisitStatus();

            ExerciseCode = "";
            // The exercise charge is added only when no charge with that code exists yet, but its
            // minutes are always recorded for the unit calculation.
            if (AddExercises(SignatureAssumed))
            {
                ExerciseCode = GroupEx ? Constants.GroupExCptCode : Constants.OneOnOneExCptCode;

                if (!CptExists(ExerciseCode))
                    AddChargeFromPopulateBill(Silent, ExerciseCode, "", "Therapeutic Exercises");

                unitCalcs.Add(new Mod_Time(ExerciseCode, ExTime));
            }

            // set indices
            int idx = 1;
            // Idx numbers the modality entries 1..n so that the loop below can tell two entries
            // with the same CPT code apart.
            foreach (var oe in ModalityList)
            {
                oe.Idx = idx;
                idx++;
            }

            foreach (var vm in ModalityList)
            {
                // All entries for the code marked DoNotBill plus an existing charge removes that
                // charge, unless the group is complete, in which case the charge is kept as a
                // historical record.
                if (DoNotBill(vm.CptCode) && ChargeExists(vm.CptCode) > 0 && !ChargeGroupComplete)
                    // remove any charge but if complete, historical record
                {
                    RemoveFromCharges(ChargeExists(vm.CptCode));
                }
                else if (!DoNotBill(vm.CptCode))
                {
                    // A confirmed modality adds or merges its charge with that code's combined
                    // location detail and queues its units for timing.
                    if (VisitHelpers.ModalityConfirmed(status, ByPassTherapyLog, SignatureAssumed, vm.Performed))
                    {
                        AddChargeFromPopulateBill(Silent, vm.CptCode, GetModalityDetail(vm.CptCode, ModalityList), vm.Value, vm.Name);

                        //only add modality code to CalculationID codes
                        unitCalcs.Add(new Mod_Time(vm.CptCode, vm.Units));

                        // build 97140 locations
                        if (vm.CptCode == "97140")
                        {
                            var med_temp = "";
                            var ml = VisitHelpers.ModalityLoc(vm.Locations, ref med_temp);

                            if (med_temp.Length > 0)
                                ml.AddToList(med_temp, false);
                            // Locations from every confirmed 97140 entry are joined with commas
                            // for HandleCervicalManTherapy.
                            locationsFor97140 = locationsFor97140 + (locationsFor97140.Length > 0 ? "," : "") + ml.AddCommas(true);
                        }
                    }
                    else
                    {
                        // An unconfirmed modality removes the existing charge only when no other
                        // entry with the same code is confirmed and the code is not the exercise
                        // code. Without this check, a second unconfirmed entry could delete a
                        // charge that a confirmed entry had just added.
                        if (ChargeList.Any(x => x.CptCode.IsEqual(vm.CptCode)))
                        {
                            //make sure another modality set that's also id'ing that code has confirmation
                            var oth_moda_confirmed = false;
                            foreach (var oth_vm in ModalityList.Where(x => x.Idx != vm.Idx && x.CptCode.IsEqual(vm.CptCode)))
                            {
                                if (VisitHelpers.ModalityConfirmed(status, ByPassTherapyLog, SignatureAssumed, oth_vm.Performed))
                                {
                                    oth_moda_confirmed = true;
                                    break;
                                }
                            }

                            if (!oth_moda_confirmed && !vm.CptCode.IsEqual(ExerciseCode))
                            {
                                // remove charge
                                RemoveFromCharges(vm.CptCode, "", "");
                            }
                        }
                    }
                }
            }

            // CHIRO TECH PERFORMED was checked
            var ctList = new List<string>();
            bool coFound = false;

            // Explicit ObveTro codes set through the three public properties take precedence; any
            // non-empty one is billed directly and turns off the derived path below.
            var obveTros = new List<string>();
            obveTros.Add(ObveTroAdj);
            obveTros.Add(ObveTroExtremity);
            obveTros.Add(ObveTroWellness);

            foreach (var sct in obveTros)
            {
                if (sct.Length > 0)
                {
                    coFound = true;
                    string ct_det = VisitHelpers.GetObvetroDetail(sct, ObvetroList);
                    AddChargeFromPopulateBill(Silent, sct, ct_det, "");
                }
            }

            // Derives the adjustment codes from ObvetroList into ctList. At most one code from the
            // spinal group ("", 98940-98942, S8990) is kept; 98943 is added for extremity entries;
            // every other code is added once.
            if (!coFound)
            {
                foreach (var ct in ObvetroList)
                {
                    bool ctAlreadyAdded = false;

                    string mct = ct.CptCode;
                    switch (mct)
                    {
                        case "":
                        case "98940":
                        case "98941":
                        case "98942":
                        case "S8990":
                            {
                                // Entries named "extremit..." or having extremities add a 98943
                                // entry, unless VisitHelpers.CostoVertebral holds for them.
                                if (ct.Name.ToLower().StartsWith("extremit") || VisitHelpers.HasExtremities(ct))
                                {
                                    if (!VisitHelpers.CostoVertebral(ct))
                                    {
                                        ctList.AddToList("98943", true);
                                    }
                                }

                                // Once any spinal-group code is in ctList, later spinal-group
                                // entries are not added again.
                                for (int i = 0; i <= ctList.Count - 1; i++)
                                {
                                    switch (ctList[i])
                                    {
                                        case "":
                                        case "98940":
                                        case "98941":
                                        case "98942":
                                        case "S8990":
                                            ctAlreadyAdded = true;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            }
                        case "98943":
                            ctList.AddToList("98943", true);
                            ctAlreadyAdded = true;
                            break;
                        default:
                            // Other codes are added only if ctList does not hold them yet.
                            ctAlreadyAdded = ctList.Where(x => x == ct.CptCode).Any();
                            break;
                    }

                    if (!ctAlreadyAdded)
                        ctList.AddToList(ct.CptCode, false);
                }

                // Bills each derived code. Spinal-group codes have their real code recalculated
                // from region counts; 98943 gathers extremity locations from the whole
                // ObvetroList; other codes take their detail as-is.
                foreach (var obveTro in ctList)
                {
                    switch (obveTro)
                    {
                        case "":
                        case "98940":
                        case "98941":
                        case "98942":
                        case "S8990":
                            {
                                string code = obveTro;
                                string locations = NorroTra.Modules.CareCalc.Helpers.GetObvetroDetail(code, ObvetroList);

                                // The detail is split on tildes and then commas. An item written
                                // as "name|segments" contributes only the part after the first
                                // pipe, and each piece updates the region counters through
                                // RegionsFromSegments.
                                foreach (var ct in locations.RemoveTilde(true))
                                {
                                    var stryay = ct.RemoveCommas(false);
                                    foreach (var list_item in stryay)
                                    {
                                        if (list_item.Contains("|"))
                                            RegionsFromSegments(list_item.RemovePipes()[1]);
                                        else
                                            RegionsFromSegments(list_item);
                                    }
                                }

                                // The region count picks the code: 1-2 regions give 98940, 3-4
                                // give 98941, 5 or more give 98942. For example, cervical 1,
                                // lumbar 1 and pelvic 1 sum to 3 and give 98941. S8990 is never
                                // recoded.
                                int adjRegions = CervAdj + ThoracicAdj + LumbarAdj + PelvicAdj + SacAdj;
                                if (adjRegions > 0)
                                    if (new List<string> { "", "98940", "98941", "98942" }.Contains(code))
                                        code = adjRegions <= 2 ? "98940" : adjRegions <= 4 ? "98941" : "98942";

                                if (code.Length > 0)
                                    AddChargeFromPopulateBill(Silent, code, locations, "");

                                // An extremity count adds a separate 98943 charge alongside the
                                // spinal code.
                                if (ExtremAdj > 0)
                                    AddChargeFromPopulateBill(Silent, "98943", "", "");
                                break;
                            }
                        case "98943":
                            {
                                var lstLocations = new List<string>();

                                // Collects extremity names, the locations of entries coded 98943
                                // or named "extremit...", and custom text, and joins them into the
                                // 98943 charge's locations.
                                foreach (var ct in ObvetroList)
                                {
                                    if (ct.Extremity.Length > 0)
                                        lstLocations.AddToList(ct.Extremity.GetObvetroExtremityList(), true);

                                    if (ct.CptCode == "98943" || ct.Name.ToLower().StartsWith("extremit"))
                                        lstLocations.AddRange(ct.Locations.RemoveCommas(false));

                                    if (ct.Custom.Length > 0)
                                        lstLocations.AddToList(ct.Custom, true);
                                }

                                var locs = lstLocations.AddCommas(true);
                                AddChargeFromPopulateBill(Silent, obveTro, locs, "");
                                break;
                            }
                        default:
                            {
                                string code = obveTro;
                                string locations = VisitHelpers.GetObvetroDetail(code, ObvetroList);
                                AddChargeFromPopulateBill(Silent, obveTro, locations, "");
                                break;
                            }
                    }
                }
            }

            //97140 auto-remove logic
            if (locationsFor97140.Length > 0)
            {
                // HandleCervicalManTherapy fills conflict with the overlapping region names. The
                // user is asked only when not silent and the visit is not complete, and removal
                // affects the first 97140 charge.
                string conflict = "";
                if (HandleCervicalManTherapy(locationsFor97140, ref conflict))
                    if (!Silent)
                        if (!Vd.Complete)
                            if (Methods.GetYesNo("A " + conflict + " was identified between the adjustment and manual therapy code.  Would you like to remove Manual Therapy 97140?", "Visit Billing", false))
                            {
                                //remove this charge
                                RemoveFromCharges("97140", "", "");
                            }
            }

            //Calculate  Therapy Time Units
            List<TherapyMinutes> therminsum = new List<TherapyMinutes>();
            // Only codes listed in Constants.TimedModalities take part in unit calculation; other
            // modalities keep the units they were added with.
            foreach (var u in unitCalcs)
            {
                if (Constants.TimedModalities.Contains(u.CptCode))
                {
                    therminsum.Add(new TherapyMinutes(u.CptCode, u.Time));
                }
            }

            int total_units = 0, minutes_total = 0, units_total = 0;
            // Sum combined cptCode minutes into one row, suggested by Medicare per Unit Definitions as of 12/31/2022
            therminsum = OrderTherapyMinutes(therminsum);
            therminsum = CalculateUnits(therminsum, ref total_units);

            int tOrdinal = 1;
            // The first charge with each timed code gets its units and a provisional ordinal, so
            // the longest therapy comes first until ResetOrdinals renumbers everything.
            foreach (var ther in therminsum)
            {
                units_total += ther.Units;
                minutes_total += ther.Minutes;

                UpdateChargeUnits(ther.Code, ther.Units, tOrdinal);
                tOrdinal++;
            }

            ResetOrdinals();
        }

        /// <summary>
        /// Updates only the first charge with the given ordinal; ordinals are unique after
        /// ResetOrdinals or SaveAll, and nothing changes if none matches.
        /// </summary>
        public void UpdateChargeModifiers(int Ordinal, int Units, string Mod1, string Mod2, string Mod3, string Mod4)
        {
            foreach (var vc in ChargeList)
                if (vc.Ordinal == Ordinal)
                {
                    vc.Units = Units;
                    vc.Mod1 = Mod1;
                    vc.Mod2 = Mod2;
                    vc.Mod3 = Mod3;
                    vc.Mod4 = Mod4;

                    return;
                }
        }

        /// <summary>
        /// Returns null when no charge carries the ordinal.
        /// </summary>
        public VisitCharge GetCharge(int ordinal)
        {
            var list = ChargeList.Where(x => x.Ordinal == ordinal);
            if (list.Any())
                return list.First();

            return null;
        }

        // Private Properties
        private IVisitData Vd { get; set; }
        /// <summary>
        /// Every database access goes through the visit's data object, so the billing object shares
        /// the visit's connection settings and user.
        /// </summary>
        private IEhrDataAccess Db
        {
            get
            {
                return Vd.Db;
            }
        }
        private List<ServiceItem> ItemList { get; set; }
        /// <summary>
        /// Codes that AddChargeFromPopulateBill has already passed on as new charges. Nothing in
        /// this class clears it, so for the object's lifetime a listed code is never added or
        /// merged again through that method.
        /// </summary>
        private List<string> PopBillCharges { get; set; }


        // Private Properties
        private bool HasExercises
        {
            get
            {
                return Vd.HasExercises;
            }
        }
        private bool ByPassTherapyLog
        {
            get
            {
                return Db.ByPassTherapyLog;
            }
        }
        private int ExTime
        {
            get
            {
                return Vd.ExTime;
            }
        }
        private bool ExPerformed
        {
            get
            {
                return Vd.ExPerformed;
            }
        }
        private bool GroupEx
        {
            get
            {
                return Vd.GroupEx;
            }
        }
        /// <summary>
        /// Fixed in the constructor; it does not follow later changes to the therapy log.
        /// </summary>
        private bool TherapyLogSigned { get; set; }
        private List<VisitModality> ModalityList
        {
            get
            {
                return Vd.ModalityList;
            }
        }
        private List<VisitObvetro> ObvetroList
        {
            get
            {
                return Vd.GetObvetroList();
            }
        }
        private int TreatProvID
        {
            get
            {
                return Vd.TreatProvID;
            }
        }
        private int PatientCaseID
        {
            get
            {
                return Vd.PatientCaseID;
            }
        }
        private DateTime VisitDate
        {
            get
            {
                return Vd.VisitDate;
            }
        }
        /// <summary>
        /// Region counters filled by RegionsFromSegments and read to choose the spinal adjustment
        /// code and to detect 97140 conflicts.
        /// </summary>
        private int CervAdj { get; set; }
        private int ThoracicAdj { get; set; }
        private int LumbarAdj { get; set; }
        private int PelvicAdj { get; set; }
        private int SacAdj { get; set; }
        private int ExtremAdj { get; set; }
        private bool ChargeGroupComplete
        {
            get { return ChargeGroup.Complete; }
        }
        // Private Methods
        private bool AddExercises(bool SignatureAssumed)
        {
            if (!HasExercises) return false;
            if (TherapyLogSigned)
            {
                // means the therapist checked the therapy log at some point and did or did not check exercises performed 
                // and the ex time has been updated on the ex tab at that point either way

                if (!ExPerformed) return false;
                if (ExTime == 0) return false;
            }
            else if (ExTime == 0)
                // means that the therapy log was never opened, and the doctor just time stamped the visit with an ex time
                return false;

            if (ByPassTherapyLog) return true;

            // if signature was checked or assumed, the action of time stamping the session implies ex performed
            if (SignatureAssumed && ExPerformed) return true;

            // if visit has charge group already, implies the ex were performed
            if (TherapyLogSigned && ExPerformed) return true;

            // if signature was not checked/assumed and doctor manually time stamped this part of the visit, state was ex were performed
            if (!SignatureAssumed && !TherapyLogSigned) return true;

            return false;
        }

        /// <summary>
        /// Gives the first sort key by code prefix: "992" is 1, "7" is 2, "989" is 3, "97" or "S"
        /// is 4, anything else is 5. For example, "98940" gets 3, "97140" gets 4 and "S8990" gets
        /// 4.
        /// </summary>
        private int GetChargeTypeOrdinal(string cptCode)
        {
            if (cptCode.StartsWith("992"))
                return 1;
            if (cptCode.StartsWith("7"))
                return 2;

            if (cptCode.StartsWith("989"))
                return 3;

            if (cptCode.StartsWith("97") || cptCode.StartsWith("S"))
                return 4;


            return 5;

        }

        /// <summary>
        /// Sorts by the current ordinal so ties keep their earlier order, then renumbers from 1 by
        /// group: "992" codes, "7" codes, adjustment codes other than 98943, 98943, modality codes,
        /// other non-empty codes, and finally charges with no code. The list is re-sorted by the
        /// new numbers.
        /// </summary>
        private void ResetOrdinals()
        {
            var tmpList = new List<VisitCharge>();
            tmpList.AddRange(ChargeList);
            ChargeList.Clear();
            ChargeList.AddRange(tmpList.OrderBy(o => o.Ordinal).ToList());

            foreach (var ct in ChargeList)
                ct.Ordinal = 0;


            int idx = 1;

            bool coFound = false;
            foreach (var ct in ChargeList)
                if (ct.CptCode.StartsWith("992"))
                {
                    ct.Ordinal = idx;
                    idx += 1;
                }

            foreach (var ct in ChargeList)
                if (ct.CptCode.StartsWith("7"))
                {
                    ct.Ordinal = idx;
                    idx += 1;
                }

            foreach (var ct in ChargeList)
            {
                if (AdjCodes.Contains(ct.CptCode))
                {
                    if (ct.CptCode != "98943")
                    {
                        ct.Ordinal = idx;
                        idx += 1;
                    }
                    else
                    {
                        coFound = true;
                    }
                }
            }

            // 98943 is numbered after the other adjustment codes only when it was found in
            // AdjCodes during the pass above.
            if (coFound)
            {
                foreach (var ct in ChargeList)
                    if (ct.CptCode == "98943")
                    {
                        ct.Ordinal = idx;
                        idx += 1;
                    }
            }

            foreach (var ct in ChargeList)
                if (Constants.GetModalityCodes().Contains(ct.CptCode))
                {
                    ct.Ordinal = idx;
                    idx += 1;
                }

            //manual entries
            foreach (var ct in ChargeList)
                if (ct.Ordinal == 0 && ct.CptCode.Length > 0)
                {
                    ct.Ordinal = idx;
                    idx += 1;
                }


            foreach (var ct in ChargeList)
                if (ct.Ordinal == 0)
                {
                    ct.Ordinal = idx;
                    idx += 1;
                }


            tmpList.Clear();
            tmpList.AddRange(ChargeList);
            ChargeList.Clear();
            ChargeList.AddRange(tmpList.OrderBy(o => o.Ordinal).ToList());
        }

        /// <summary>
        /// Copies every same-named property from the stored group into ChargeGroup through
        /// reflection, then loads that group's charges when its ID is positive. An error is shown
        /// rather than thrown, so the object may stay only partly loaded.
        /// </summary>
        private void LoadCharges()
        {
            try
            {
                using (var db = new VisitBp(Db.DbConnStr))
                {
                    var visitBilling = db.GetChargeGroup(PatientCaseID, VisitDate);
                    if (visitBilling != null)
                    {
                        // copy vb props vals into Properties
                        foreach (var p in visitBilling.GetType().GetProperties())
                            foreach (var x in ChargeGroup.GetType().GetProperties())
                                if (x.Name == p.Name)
                                    x.SetValue(ChargeGroup, p.GetValue(visitBilling));
                    }

                    if (ChargeGroupID > 0)
                    {
                        ChargeList.Clear();
                        ChargeList.AddRange(db.GetChargeList(ChargeGroupID));

                        // Diags is rebuilt from each loaded charge's diagnosis fields so it
                        // matches what AddToCharges produces for new charges.
                        foreach (var ch in ChargeList)
                            ch.Diags = ch.GetDiagsField();
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "PVB: LoadCharges", false);
            }
        }

        /// <summary>
        /// Returns the ID of the first charge with the code (case-insensitive), or 0 when none
        /// exists; an unsaved match also gives 0.
        /// </summary>
        private int ChargeExists(string CptCode)
        {
            var ChargeCol = ChargeList.Where(x => x.CptCode.ToUpper() == CptCode.ToUpper());

            if (ChargeCol.Any())
                return ChargeCol.First().ID;

            return 0;
        }

        private bool CptExists(string CptCode)
        {
            return ChargeList.Where(x => x.CptCode.ToUpper() == CptCode.ToUpper()).Any();
        }

        /// <summary>
        /// True only when the code appears in ModalityList and every entry with it is marked
        /// DoNotBill; a code absent from ModalityList counts as billable.
        /// </summary>
        private bool DoNotBill(string CptCode)
        {
            if (!ModalityList.Where(x => x.CptCode.ToUpper() == CptCode.ToUpper()).Any()) return false;
            if (ModalityList.Where(x => x.CptCode.ToUpper() == CptCode.ToUpper() && !x.DoNotBill).Any()) return false;
            return true;
        }

        /// <summary>
        /// Appends "Name|loc,loc" for one modality to the running string, with entries separated by
        /// "~"; the medication text from ModalityLoc is added as a location.
        /// </summary>
        private void GetModalityLocations(VisitModality m, ref string locations)
        {
            string med_temp = "";
            var ml = VisitHelpers.ModalityLoc(m.Locations, ref med_temp);

            if (med_temp.Length > 0)
                ml.AddToList(med_temp, false);

            locations = locations + (locations.Length > 0 ? "~" : "") + m.Name + "|" + ml.AddCommas(true);
        }

        /// <summary>
        /// Combines the location detail of every modality entry sharing the code, in the "~" and
        /// "|" form that AddChargeFromPopulateBill and the split in CalculateCharges expect.
        /// </summary>
        private string GetModalityDetail(string CptCode, List<VisitModality> ModalityList)
        {
            string locations = "";
            foreach (var c in VisitHelpers.GetModalityByCptCode(ModalityList, CptCode))
            {
                GetModalityLocations(c, ref locations);
            }
            return locations;
        }

        /// <summary>
        /// Adds a computed charge or merges its locations into an existing one. An empty code with
        /// an empty description is ignored, and so is a code already in PopBillCharges.
        /// </summary>
        private void AddChargeFromPopulateBill(bool silent, string cptCode, string locations, string value, string description = "")
        {
            if (cptCode.Length == 0 && description.Length == 0) return;

            // already accounted for in PopBillCharges, no need to re-add
            if (PopBillCharges.Contains(cptCode)) return;

            // special case only applies to 'adjustment' codes only
            // use only with calculate charges but not popbillcharges
            if (AdjCodes.Contains(cptCode) && cptCode != "98943")
            {
                foreach (var chg in ChargeList)
                    if (AdjCodes.Contains(chg.CptCode) && chg.CptCode != "98943")
                    {
                        if (chg.ID == 0)
                            chg.CptCode = cptCode;

                        var lstLocations = chg.Locations.RemoveCommas(false);
                        lstLocations.AddToList(locations, false);
                        chg.Locations = lstLocations.AddCommas(true);
                        return;
                    }
            }

            // other wise, look in charges and add the information to the appropriate code
            foreach (var chg in ChargeList)
                if (chg.CptCode.ToUpper() == cptCode.ToUpper())
                {
                    var lstLocations = chg.Locations.RemoveCommas(false);
                    if (value.Length > 0)
                        lstLocations.AddToList(value, true);
                    lstLocations.AddToList(locations, true);
                    chg.Locations = lstLocations.AddCommas(true);
                    return;
                }

            // if the code is not in the charge list, it means it wasn't added from the Therapy log, so just add it here
            PopBillCharges.AddToList(cptCode, true);
            // The value is put ahead of the locations. For locations "name|a,b|c" it goes into the
            // middle part, giving "name|value,a,b|c" joined by AddCommas; without a pipe it is
            // simply prepended to the comma list.
            if (value.Length > 0)
            {
                var lstLocations = new List<string> { value };
                if (locations.Contains("|"))
                {
                    var locX = locations.RemovePipes();
                    lstLocations.AddRange(locX[1].RemoveCommas(false));
                    locations = locations.RemovePipes()[0] + "|" + lstLocations.AddCommas(true) + (locX.Count > 2 ? "|" + locX[2] : "");
                }
                else
                {
                    lstLocations.AddRange(locations.RemoveCommas(false));
                    locations = lstLocations.AddCommas(true);
                }
            }

            // Added as a non-manual charge with one unit, so it is not written to the database
            // here and an existing charge with the same Item absorbs it instead.
            AddToCharges(silent, cptCode, "", description, 1, "", locations, false);
        }

        private List<FeeSchedItem> GetFeeSchedItemByCptCode(string CptCode)
        {
            return FeeSchedList.Where(x => x.CptCode.ToLower() == CptCode.ToLower()).ToList();
        }

        private List<FeeSchedItem> GetFeeSchedItemByItem(string Item)
        {
            return FeeSchedList.Where(x => x.Code.ToLower() == Item.ToLower()).ToList();
        }

        /// <summary>
        /// Builds inclusive ranges starting at 8-22 minutes for 1 unit and growing by 15 minutes
        /// per unit, up to the one containing the given minutes. For example, 30 minutes yields
        /// ranges (8-22, 1) and (23-37, 2) and returns 2; 38 minutes returns 3; anything under 8
        /// returns 0.
        /// </summary>
        private int MinutesToUnits(int minutes)
        {
            //function provided from CMS https://www.cms.gov/medicare-coverage-database/view/article.aspx?articleId=57784
            var min_max_units = new List<MinMaxUnits>();
            int i = 8;
            int m = 22;
            int units = 1;

            while (i <= minutes + 1)
            {
                min_max_units.Add(new MinMaxUnits(i, m, units));

                i += 15;
                m += 15;
                units += 1;
            }

            foreach (var mmc in min_max_units)
                if (minutes >= mmc.Min && minutes <= mmc.Max)
                    return mmc.Units;

            return 0; //no match
        }

        /// <summary>
        /// Each code's units come from its own minutes; the units for the combined minutes go only
        /// into total_units. For example, 38 and 10 minutes give 3 and 1 units, while the 48-minute
        /// total gives 3.
        /// </summary>
        private List<TherapyMinutes> CalculateUnits(List<TherapyMinutes> ther, ref int total_units)
        {
            int mintot = 0;
            int totunit = 0;
            for (int i = 0; i <= ther.Count - 1; i++)
            {
                mintot += ther[i].Minutes;
                ther[i].Units_temp = MinutesToUnits(ther[i].Minutes);
                totunit += ther[i].Units_temp;

            }

            total_units = MinutesToUnits(mintot);

            for (int i = 0; i <= ther.Count - 1; i++)
                ther[i].Units = ther[i].Units_temp;

            return ther;

        }

        /// <summary>
        /// Only the first charge with the code (case-insensitive) is updated; a code with no charge
        /// is ignored.
        /// </summary>
        private void UpdateChargeUnits(string cptCode, int units, int ordinal)
        {
            var col = ChargeList.Where(x => x.CptCode.ToUpper() == cptCode.ToUpper());
            if (col.Any())
            {
                col.First().Units = units;
                col.First().Ordinal = ordinal;

            }
        }

        /// <summary>
        /// Passes the current counters to the CareCalc helper and stores what it returns, so
        /// repeated calls build on earlier totals. ExtremAdj is neither passed nor updated here.
        /// </summary>
        public void RegionsFromSegments(string argstr)
        {
            var cr = new AdjRegions
            {
                CervAdj = CervAdj,
                ThoracicAdj = ThoracicAdj,
                LumbarAdj = LumbarAdj,
                SacAdj = SacAdj,
                PelvisAdj = PelvicAdj,
            }; 
            var rfs = NorroTra.Modules.CareCalc.Helpers.RegionsFromSegments(argstr, cr);

            CervAdj = rfs.CervAdj;
            ThoracicAdj = rfs.ThoracicAdj;
            LumbarAdj = rfs.LumbarAdj;
            SacAdj = rfs.SacAdj;
            PelvicAdj = rfs.PelvisAdj;

        }

        private const string CervicalConflict = "Cervical Conflict";
        private const string ThoracicConflict = "Thoracic Conflict";
        private const string LumbarConflict = "Lumbar Conflict";
        private const string PelvicConflict = "Pelvic Conflict";

        /// <summary>
        /// Comma lists of keywords that HandleCervicalManTherapy matches as substrings of the 97140
        /// location text.
        /// </summary>
        private const string CervicalRegions = "upper back,cervical,neck,traps,trapezius,levator scapula,levator scapula";
        private const string ThoracicRegions = "mid back,thoracic,rhomboid,scapula";
        private const string LumbarRegions = "lower back,lumbar,lumbosacral,sacro-iliac,lumborum";
        private const string PelvicRegions = "gluteal,piriformis,hip";

        /// <summary>
        /// Checks the four region groups in turn. A keyword found anywhere in the locations
        /// (case-insensitive) counts as a conflict when that region's adjustment count is exactly
        /// 1. For example, locations "left hip" with PelvicAdj 1 give "Pelvic Conflict"; each
        /// matching keyword appends its name again.
        /// </summary>
        public bool HandleCervicalManTherapy(string Location97140, ref string conflict)
        {
            conflict = "";
            foreach (var cr in CervicalRegions.RemoveCommas(false))
                if (Location97140.ToLower().Contains(cr.ToLower()))
                    if (CervAdj == 1)
                        conflict = conflict + (conflict.Length > 0 ? ", " : "") + CervicalConflict;

            foreach (var tr in ThoracicRegions.RemoveCommas(false))
                if (Location97140.ToLower().Contains(tr.ToLower()))
                    if (ThoracicAdj == 1)
                        conflict = conflict + (conflict.Length > 0 ? ", " : "") + ThoracicConflict;

            foreach (var lr in LumbarRegions.RemoveCommas(false))
                if (Location97140.ToLower().Contains(lr.ToLower()))
                    if (LumbarAdj == 1)
                        conflict = conflict + (conflict.Length > 0 ? ", " : "") + LumbarConflict;

            foreach (var pr in PelvicRegions.RemoveCommas(false))
                if (Location97140.ToLower().Contains(pr.ToLower()))
                    if (PelvicAdj == 1)
                        conflict = conflict + (conflict.Length > 0 ? ", " : "") + PelvicConflict;

            return conflict.Length > 0;
        }

        /// <summary>
        /// Merges entries with the same code by summing their minutes and orders the result longest
        /// first. For example, entries of 10 and 15 minutes for one code become a single 25-minute
        /// entry.
        /// </summary>
        private List<TherapyMinutes> OrderTherapyMinutes(List<TherapyMinutes> ther)
        {
            var Ther = new List<TherapyMinutes>();
            foreach (var t in ther)
            {
                var tm = Ther.Where(x => x.Code == t.Code);
                if (tm.Any())
                {
                    tm.First().Minutes += t.Minutes;
                }
                else
                {
                    Ther.Add(new TherapyMinutes(t.Code, t.Minutes));
                }
            }
            return Ther.OrderByDescending(x => x.Minutes).ToList();
        }

        /// <summary>
        /// Inserts a new group for the case, provider and date, stores its ID in ChargeGroup, and
        /// mirrors the ID and provider into the visit status. On failure the message is shown and
        /// ChargeGroupID stays 0.
        /// </summary>
        private void CreateChargeGroup()
        {
            try
            {
                using (var db = new VisitBp(Db.DbConnStr))
                    ChargeGroupID = db.InsertChargeGroup(PatientCaseID, TreatProvID, VisitDate);

                Vd.GetVisitStatus().ChargeGroupID = ChargeGroupID;
                Vd.GetVisitStatus().TreatProvID = TreatProvID;

            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "PVB CreateChargeGroup", false);
            }
        }

        /// <summary>
        /// Creates the group on first need and returns the new charge ID, or 0 when the insert
        /// fails and the error has been shown.
        /// </summary>
        private int SaveCharge(VisitCharge chg)
        {
            if (ChargeGroupID == 0)
                CreateChargeGroup();

            try
            {
                using (var db = new VisitBp(Db.DbConnStr))
                    return db.InsertVisitCharge(ChargeGroupID, chg);
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "PVB SaveCharge", false);
            }
            return 0;
        }

        /// <summary>
        /// Renumbers ordinals by list position, makes sure a group exists, writes the whole list,
        /// and replaces it with the returned charges. The provider argument is sent as 0 when it
        /// equals the group's provider. On success the visit status is marked diagnosis-complete
        /// and its CPT code list is rebuilt from the non-empty codes; on error it returns false
        /// with the list unchanged.
        /// </summary>
        public bool SaveAll(int TreatProvID)
        {
            // Ordinal is being assigned by Line #, since this means was added to the charge list, it would not have an ordinal value
            int tmpOrd = 1;

            for (int i = 0; i <= ChargeList.Count - 1; i++)
            {
                ChargeList[i].Ordinal = tmpOrd;
                tmpOrd += 1;
            }

            if (ChargeGroupID == 0)
                CreateChargeGroup();

            try
            {
                using (var db = new VisitBp(Db.DbConnStr))
                {
                    var charges = db.UpdateVisitCharges(ChargeGroupID, ChargeGroup.TreatProvID == TreatProvID ? 0 : TreatProvID, ChargeList);
                    ChargeList.Clear();
                    ChargeList.AddRange(charges);
                }

                Vd.GetVisitStatus().DiagsComplete = true;
                Vd.GetVisitStatus().TreatProvID = TreatProvID;
                Vd.GetVisitStatus().CptCodes.Clear();
                foreach (var chg in ChargeList)
                    if (chg.CptCode.Length > 0)
                        Vd.GetVisitStatus().CptCodes.Add(chg.CptCode);
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "PVB SaveAll", false);
                return false;
            }

            return true;
        }

        private bool disposedValue;
        /// <summary>
        /// Holds nothing to release; the flag only records that Dispose ran.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Pairs a code with its minutes while CalculateCharges collects the exercise and modality
        /// times.
        /// </summary>
        private class Mod_Time
        {
            public Mod_Time(string cptCode, int time)
            {
                CptCode = cptCode;
                Time = time;
            }

            public string CptCode { get; set; }
            public int Time { get; set; }
        }

        /// <summary>
        /// An inclusive minute range and the unit count MinutesToUnits assigns to it.
        /// </summary>
        private class MinMaxUnits
        {
            public MinMaxUnits(int min, int max, int units)
            {
                Min = min;
                Max = max;
                Units = units;
            }
            public int Min { get; set; }
            public int Max { get; set; }
            public int Units { get; set; }
        }

        /// <summary>
        /// Per-code therapy minutes. Units_temp holds the per-code result in CalculateUnits before
        /// it is copied to Units.
        /// </summary>
        private class TherapyMinutes
        {
            public TherapyMinutes(string code, int minutes)
            {
                Code = code;
                Minutes = minutes;
            }

            public string Code { get; set; }
            public int Minutes { get; set; }

            public int Units_temp { get; set; }
            public int Units { get; set; }
        }

    }
}
