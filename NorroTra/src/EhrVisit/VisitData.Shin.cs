/*
 * Recomputes a visit's SHI part scores from its problems, ROM, HSMS, ortho, neuro and outcome
 * data, and holds the small load, update and delete steps other VisitData parts use. Each updater
 * returns early when ShinID is 0. It gathers counts through helper calls that write into ref
 * values starting at -1, and saves them by name through UpdateShinValue or UpdateShinValues.
 * UpdateShinTotal reads the saved values back to store region and overall totals, so it must run
 * after the parts. The update steps write to the database and then patch the matching in-memory
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// The SHI updaters, which take each part's score from the visit's exam data, and the small
    /// load, update and delete steps the other VisitData pieces call.
    /// </summary>
    public partial class VisitData
    {
        #region SHI

        /// <summary>
        /// Recomputes every part of the SHI from the visit's data, then the totals.
        /// </summary>
        public void UpdateShin()
        {
            // A ShinID of 0 means the visit has no SHI record, so nothing is computed or saved.
            if (ShinID == 0)
                return;
            UpdatePainShin();
            UpdateRomShin();
            UpdateSubluxShin();
            UpdateHsmsShin();
            UpdateOrthoShin();
            UpdateNeuroShin();
            UpdateOatShin();
            // The total goes last because it is computed from the values the calls above have just
            // saved.
            UpdateShinTotal();
        }

        /// <summary>
        /// The region totals and the overall total are computed from the saved values and stored.
        /// </summary>
        public void UpdateShinTotal()
        {
            if (ShinID == 0)
                return;
            // When no scores come back, the stored totals are left as they were.
            var sc = Db.GetShinScores(SHI);
            if (sc != null)
                Db.UpdateShinTotal(ShinID, sc.Mobility, sc.Alignment, sc.Pain, sc.Stability, sc.Total);
        }

        public void UpdatePainShin()
        {
            if (ShinID == 0)
                return;
            bool cervical = false, lumbar = false;
            // A value the helper leaves untouched is saved as -1.
            int vasC = -1, vasL = -1;
            ShiHelpers.GetShiRegion(GetProblemList(), ref cervical, ref lumbar, ref vasC, ref vasL);
            UpdateShinValues(new List<string> { "VasC", "VasL" }, new List<int> { vasC, vasL });
        }

        public void UpdateRomShin()
        {
            if (ShinID == 0)
                return;
            int romC = -1, romL = -1;
            ShiHelpers.GetShiRom(GetRomList(false), ref romC, ref romL);
            UpdateShinValues(new List<string> { "RomC", "RomL" }, new List<int> { romC, romL });
        }

        public void UpdateHsmsShin()
        {
            if (ShinID == 0)
                return;
            UpdateShinValue("Hsms", VisitHelpers.GetFailedHsmsCount(GetHsmsList()));
        }

        public void UpdateOrthoShin()
        {
            if (ShinID == 0)
                return;
            int c1 = -1, c2 = -1, l1 = -1;
            VisitHelpers.GetAbnormalOrthoCount(Db, GetOrthoList(), ref c1, ref c2, ref l1);
            UpdateShinValues(new List<string> { "OrthoC", "OrthoL" },
                new List<int> { ShiHelpers.CombineScores(c1, c2), ShiHelpers.CombineScores(l1, c2) });
        }

        public void UpdateNeuroShin()
        {
            if (ShinID == 0)
                return;
            // Observations and vertebrae are reloaded together when either one is missing.
            if (NeuroObsList == null || VertebraeList == null)
                LoadNeuro();
            int c1 = -1, c2 = -1, l2 = -1, c3 = -1, l3 = -1;
            VisitHelpers.GetAbnormalNeuroCount(NeuroObsList, VertebraeList, ref c1, ref c2, ref l2, ref c3, ref l3);
            UpdateShinValues(new List<string> { "NeuroC", "NeuroL" },
                new List<int> { ShiHelpers.CombineScores(c1, c2, c3), ShiHelpers.CombineScores(c1, l2, l3) });
        }

        /// <summary>
        /// The neck score falls back to the upper extremity scale, Oswestry to the lower one.
        /// </summary>
        public void UpdateOatShin()
        {
            if (ShinID == 0)
                return;
            var problems = GetProblemList();
            int neck = VisitHelpers.GetNeckScore(Db, problems);
            // A score of -1 from a helper means no score, which triggers the fallback. For
            // example, with no neck score and an upper extremity score of 30, Neck is saved as 30.
            if (neck == -1)
                neck = VisitHelpers.GetUpperFuncScore(Db, problems);
            int osw = VisitHelpers.GetOswestryScore(Db, problems);
            if (osw == -1)
                osw = VisitHelpers.GetLowerFuncScore(Db, problems);
            UpdateShinValues(new List<string> { "Neck", "Oswestry" }, new List<int> { neck, osw });
        }

        #endregion

        #region Loads

        /// <summary>
        /// The charges of the last visit that was billed.
        /// </summary>
        public List<VisitCharge> GetLastChargeList()
        {
            // A LastChargeGroupID of 0 means no earlier billed visit, so an empty list is returned
            // without opening a connection.
            if (VisitRec.LastChargeGroupID == 0)
                return new List<VisitCharge>();
            using (var bp = new VisitBp(ConnectionString))
                return bp.GetChargeList(VisitRec.LastChargeGroupID);
        }

        public PatientCase GetPatientCaseRec()
        {
            // The record is loaded on the first call and cached after that, whereas
            // InitializePatient always reloads it.
            if (PatientCaseRec == null)
                PatientCaseRec = Db.GetPatientCaseRec(PatientCaseID);
            return PatientCaseRec;
        }

        private void InitializePatient()
        {
            PatientCaseRec = Db.GetPatientCaseRec(PatientCaseID);
        }

        private void LoadSublux()
        {
            SubluxList = Db.GetVisitSublux(VisitID);
        }

        private void LoadNeuro()
        {
            NeuroObsList = Db.GetVisitObservations(VisitID);
            VertebraeList = Db.GetVisitVertebraeList(VisitID);
        }

        private void LoadEx()
        {
            using (var bp = new VisitBp(ConnectionString))
                ExList = bp.GetVisitExList(VisitID);
        }

        private void LoadProblemOats()
        {
            ProblemOats = Db.GetProblemOatsForCase(PatientCaseID);
        }

        private void LoadPortalProblemOats()
        {
            // The list is set to empty before the PortalID check, so a visit without a portal
            // still gets a non-null list and GetPortalProblemOats does not load it again.
            PortalProblemOats = new List<PortalProblemOat>();
            if (PortalID == 0)
                return;
            // One OatBp connection serves the whole loop, and only portal problems with an outcome
            // tool (OatID above 0) are read.
            using (var ob = new OatBp(ConnectionString))
                foreach (var p in Db.GetPortalProblemList(PortalID).Where(x => x.OatID > 0))
                    PortalProblemOats.AddRange(ob.GetPortalProblemOatList(p.ID, p.OatID));
        }

        /// <summary>
        /// The new problems are the ones the patient entered on the visit's portal.
        /// </summary>
        public void LoadNewProblemList()
        {
            // Without a portal, the new problem list is emptied rather than left as it was.
            LoadNewProblemList(PortalID > 0 ? Db.GetPortalProblemList(PortalID) : new List<Complaint>());
        }

        private void LoadOatProgress()
        {
            OatProgressList = Db.GetOatProgressAll(PatientCaseID, VisitDate);
        }

        #endregion

        #region Updates

        private void UpdateVisitField(string field, object value)
        {
            using (var bp = new VisitBp(ConnectionString))
                bp.UpdateVisitField(VisitID, field, value);
        }

        /// <summary>
        /// Saves one posture measurement and keeps the in-memory list in step.
        /// </summary>
        private void UpdatePostureMeasure(int regionId, string name, string side, string value)
        {
            // The database is written first. The in-memory entry is then matched on region and
            // name only, so a different side replaces the stored side instead of adding a second
            // entry.
            Db.UpdateVisitPostureMeasure(VisitID, regionId, name, side, value);
            var pm = PostureMeasure.FirstOrDefault(x => x.RegionID == regionId && x.Name.IsEqual(name));
            if (pm == null)
                PostureMeasure.Add(new ExamPostureMeasure { RegionID = regionId, Name = name, Side = side, Value = value });
            else
            {
                pm.Side = side;
                pm.Value = value;
            }
        }

        private void UpdateVisitObvetro(string Name, string Locations)
        {
            var rec = ObvetroList.FirstOrDefault(x => x.Name.IsEqual(Name));
            // Extremity and custom text are carried over from the existing technique, or left
            // empty for a new one, so only the locations change.
            UpdateVisitObvetro(Name, Locations, rec == null ? "" : rec.Extremity, rec == null ? "" : rec.Custom);
        }

        /// <summary>
        /// Sets the technique's locations, extremity and custom text through UpdateObvetro, which
        /// adds the technique when the visit has none by that name; with all three empty it goes.
        /// </summary>
        private void UpdateVisitObvetro(string Name, string Locations, string Extremity, string Custom)
        {
            var rec = ObvetroList.FirstOrDefault(x => x.Name.IsEqual(Name));
            if (rec != null && Locations.Length == 0 && Extremity.Length == 0 && Custom.Length == 0)
            {
                DeleteObvetro(Name);
                return;
            }
            // Value and CPT code are kept from the existing technique, or left empty when the name
            // is new.
            UpdateObvetro(new VisitObvetro { Name = Name, Value = rec?.Value ?? "", Locations = Locations, CptCode = rec?.CptCode ?? "", Extremity = Extremity, Custom = Custom });
        }

        private void UpdateTpObvetro(string Name, string Locations)
        {
            var rec = TpRec.ObvetroList.FirstOrDefault(x => x.Name.IsEqual(Name));
            // This uses the same carry-over as UpdateVisitObvetro, but against the treatment
            // plan's techniques.
            UpdateTpObvetro(Name, Locations, rec == null ? "" : rec.Extremity, rec == null ? "" : rec.Custom);
        }

        /// <summary>
        /// Drops one listing from the plan's technique; the last listing takes the technique.
        /// </summary>
        private void RemoveTpObvetroListing(string Name, string Listing)
        {
            var rec = TpRec.ObvetroList.FirstOrDefault(x => x.Name.IsEqual(Name));
            if (rec == null)
                return;
            // Locations are split at commas. Only the first listing that CompareListing matches is
            // dropped, and nothing changes when none matches.
            var list = rec.Locations.RemoveCommas();
            int i = list.FindIndex(x => CompareListing(Listing, x));
            if (i < 0)
                return;
            list.RemoveAt(i);
            // For example, with two listings, removing one rewrites Locations with the other.
            // Removing the only listing from a technique with no extremity or custom text deletes
            // its row and its list entry instead.
            if (list.Count == 0 && rec.Extremity.Length == 0 && rec.Custom.Length == 0)
            {
                Db.DeleteTpObvetro(rec.ID);
                TpRec.ObvetroList.Remove(rec);
                return;
            }
            rec.Locations = list.AddCommas(true);
            Db.UpdateTpObveTroLocations(rec.ID, rec.Locations);
        }

        private int InsertVisitRx(int Ordinal, int RxProtocolID, int RxID, string Description, int Sets, string Reps, string Weight, string Rest, string MinSet, bool Laterality, string Side, int TimeInSeconds, bool HasImage)
        {
            // Ordinal and HasImage are not passed to the insert. They are set only on the
            // in-memory entry, together with the ID the insert returned.
            int id = Db.InsertVisitRx(VisitID, RxProtocolID, RxID, Description, Sets, Reps, Weight, Rest, MinSet, Laterality, Side, TimeInSeconds);
            VisitRxList.Add(new VisitRx
            {
                ID = id,
                Ordinal = Ordinal,
                RxProtocolID = RxProtocolID,
                RxID = RxID,
                Description = Description,
                Sets = Sets,
                Reps = Reps,
                Weight = Weight,
                Rest = Rest,
                MinSet = MinSet,
                Laterality = Laterality,
                Side = Side,
                TimeInSeconds = TimeInSeconds,
                HasImage = HasImage
            });
            return id;
        }

        private void DeleteVisitRx(int ID)
        {
            Db.DeleteVisitRx(ID);
            // Every cached entry with this ID is removed.
            VisitRxList.RemoveAll(x => x.ID == ID);
        }

        /// <summary>
        /// Removes the ROM row from memory only; callers delete it in the database.
        /// </summary>
        private void DeleteRom(int ID)
        {
            RomList.RemoveAll(x => x.ID == ID);
        }

        private void RemoveOrtho(int ID)
        {
            // As with DeleteRom, only the cached list changes here.
            OrthoList.RemoveAll(x => x.ID == ID);
        }

        #endregion
    }
}
