/*
 * Gives the EHR layer its operations for case and visit problems, Rom entries, modalities, Obvetro
 * entries, Oat lookups and Rx protocols. Most methods open a fresh ProblemBp, VisitBp, EhrBp,
 * OatBp, TpBp or ExerciseBp on DbConnStr in a using block, make one call and dispose it when the
 * block ends. Some writes catch exceptions, log them through Methods.LogError and return 0 or
 * nothing, while the rest let exceptions reach the caller. The fields JointTestList, ObveTroList
 * and RxProtocolList are filled on first use and then reused as caches. Modality lookups read
 * MyLoc, and InsertProblem calls ReRankProblem so the new problem takes its requested rank.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CydeVo.Model;
using ZendeTor;
using CydeVo;


namespace NorroTra.Modules.EhrData
{
    public partial class EhrDataAccess : IDisposable, IEhrDataAccess
    {
        /// <summary>
        /// Sorts the visit's problems by Ordinal, ascending. OrderBy is a stable sort, so problems
        /// with equal Ordinal keep the order the data layer returned.
        /// </summary>
        public List<Complaint> GetVisitProblemList(int VisitID)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                return bp.GetVisitProblems(VisitID).OrderBy(x => x.Ordinal).ToList();
            }
        }

        /// <summary>
        /// Finds visit problems by case and visit date. Unlike the VisitID overload, this one adds
        /// no sorting of its own.
        /// </summary>
        public List<Complaint> GetVisitProblemList(int PatientCaseID, DateTime VisitDate)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                return bp.GetVisitProblemList(PatientCaseID, VisitDate);
            }
        }

        public List<DateAndText> GetVisitStories(int PatientCaseID)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                return bp.GetVisitStories(PatientCaseID);
            }
        }

        /// <summary>
        /// Copies problems from the given portal record into the visit. Exceptions are not caught
        /// here, so they reach the caller.
        /// </summary>
        public void InsertVisitProblemsFromPortal(int VisitID, int PortalID)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                bp.InsertVisitProblemsFromPortal(VisitID, PortalID);
            }
        }

        /// <summary>
        /// Copies the case's problems into the visit. The three flags pass straight through to
        /// ProblemBp.
        /// </summary>
        public void InsertVisitProblemsFromCase(int VisitID, bool InitialVisit, bool IncludeComplaintDetails, bool IncludeComplaintStory)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                bp.InsertVisitProblemsFromCase(VisitID, InitialVisit, IncludeComplaintDetails, IncludeComplaintStory);
            }
        }

        /// <summary>
        /// Single-problem form of the copy above. It calls the singular InsertVisitProblemFromCase
        /// for one ProblemID only.
        /// </summary>
        public void InsertVisitProblemsFromCase(int ProblemID, int VisitID, bool InitialVisit, bool IncludeComplaintDetails, bool IncludeComplaintStory)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                bp.InsertVisitProblemFromCase(ProblemID, VisitID, InitialVisit, IncludeComplaintDetails, IncludeComplaintStory);
            }
        }

        /// <summary>
        /// Removes all problems of the visit in one call.
        /// </summary>
        public void ClearVisitProblemList(int VisitID)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                bp.ClearVisitProblems(VisitID);
            }
        }

        /// <summary>
        /// Writes the field name exactly as given. Unlike UpdateVisitProblemField, it does no
        /// Work/Sleep name mapping and catches no exceptions.
        /// </summary>
        public void UpdateVisitProblemValue(int ID, string field, string value)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                bp.UpdateVisitProblemField(ID, field, value);
            }
        }

        public void DeleteVisitProblem(int ID)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                bp.DeleteVisitProblem(ID);
            }
        }

        /// <summary>
        /// Always passes false as the second argument, so callers of this wrapper cannot choose
        /// that option.
        /// </summary>
        public void DeleteProblem(int ID)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                bp.DeleteProblem(ID, false);
            }
        }

        /// <summary>
        /// Shares UpdateVisitProblemResolved with UnresolveVisitProblem. Here the flag is true and
        /// the caller's date is stored.
        /// </summary>
        public void ResolveVisitProblem(int ID, DateTime DateResolved)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                bp.UpdateVisitProblemResolved(ID, true, DateResolved);
            }
        }

        public void UnresolveVisitProblem(int ID)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                // The call needs a date even when clearing the resolved flag, so the user's
                // current time is passed in.
                bp.UpdateVisitProblemResolved(ID, false, TheUser.CurrentTime);
            }
        }

        /// <summary>
        /// Uses the same ProblemBp to turn ProblemID into its name first. The resolve call is then
        /// keyed by MyLoc.ID, patient, case and that name, not by the ID.
        /// </summary>
        public bool ResolveProblem(int PatientID, int PatientCaseID, int ProblemID, DateTime DateResolved)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                return bp.ResolveProblem(MyLoc.ID, PatientID, PatientCaseID, bp.GetProblemName(ProblemID), DateResolved);
            }
        }

        /// <summary>
        /// Overload for callers that already hold the problem name. The ID overload below reaches
        /// the same call after a name lookup.
        /// </summary>
        public bool UnresolveProblem(int PatientID, int PatientCaseID, string Name)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                return bp.UnresolveProblem(MyLoc.ID, PatientID, PatientCaseID, Name);
            }
        }

        /// <summary>
        /// Converts ProblemID to its name with the same ProblemBp, so there is one connection for
        /// both steps.
        /// </summary>
        public bool UnresolveProblem(int PatientID, int PatientCaseID, int ProblemID)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                return bp.UnresolveProblem(MyLoc.ID, PatientID, PatientCaseID, bp.GetProblemName(ProblemID));
            }
        }

        /// <summary>
        /// Any exception is logged with its message only and turned into a return of 0. A 0 result
        /// therefore has to be read as "no row inserted".
        /// </summary>
        public int InsertVisitProblem(int VisitID, int ProblemID, int Rank, string Region, string Name)
        {
            try
            {
                using (ProblemBp bp = new ProblemBp(DbConnStr))
                {
                    return bp.InsertVisitProblem(VisitID, ProblemID, Rank, Region, Name);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("InsertVisitProblem", ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Inserts the visit problem row, then writes its detail fields. Returns the new row ID, or
        /// 0 if the insert failed.
        /// </summary>
        public int InsertVisitProblem(int VisitID, Complaint comp, bool from_portal)
        {
            // Starts at 0 so that a failed insert returns 0.
            int ret = 0;

            try
            {
                using (ProblemBp bp = new ProblemBp(DbConnStr))
                {
                    // When from_portal is true, 0 is sent as the problem ID instead of comp.ID.
                    // comp.Location is passed as the name argument.
                    ret = bp.InsertVisitProblem(VisitID, from_portal ? 0 : comp.ID, comp.Ordinal, comp.Region, comp.Location);
                    // Details are written only when the insert produced a positive ID. If
                    // UpdateVisitProblem throws, ret already holds the new ID, so that ID is still
                    // returned after the error is logged.
                    if (ret > 0)
                    {
                        bp.UpdateVisitProblem(ret, comp.Onset, comp.CurrentSeverity, comp.AvgSeverity, 
                            comp.BestSeverity, comp.WorstSeverity, comp.Frequency, comp.CompareLastVisit,
                            comp.TreatmentResponse, comp.PercImproved, comp.Assessment, comp.Story,
                            comp.Qualities, comp.Aggs, comp.Relief, comp.ModeOfOnset, comp.ModeOfOnsetDetail);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("InsertVisitProblem", ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Maps the two short names to their column names before the write. For example, field
        /// "Work" updates "Work_Severity" and "Sleep" updates "Sleep_Severity". Any other field
        /// name passes through unchanged.
        /// </summary>
        public void UpdateVisitProblemField(int ID, string field, string value)
        {
            try
            {
                if (field == "Work")
                {
                    field = "Work_Severity";
                }
                else if (field == "Sleep")
                {
                    field = "Sleep_Severity";
                }

                using (ProblemBp bp = new ProblemBp(DbConnStr))
                {
                    bp.UpdateVisitProblemField(ID, field, value);
                }
            }
            catch(Exception ex)
            {
                // Logs the whole exception object here, not just its message as the other wrappers
                // do.
                Methods.LogError("UpdateVisitProblemField", ex);
            }
        }

        /// <summary>
        /// Same pattern for portal problem rows. There is no field-name mapping and failures are
        /// only logged.
        /// </summary>
        public void UpdatePortalProblemField(int ID, string field, string value)
        {
            try
            {
                using (ProblemBp bp = new ProblemBp(DbConnStr))
                {
                    bp.UpdatePortalProblemField(ID, field, value);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdatePortalProblemField", ex.Message);
            }
        }

        /// <summary>
        /// Same pattern for case-level problem rows.
        /// </summary>
        public void UpdateProblemField(int ID, string field, string value)
        {
            try
            {
                using (ProblemBp bp = new ProblemBp(DbConnStr))
                {
                    bp.UpdateProblemField(ID, field, value);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateProblemField", ex.Message);
            }
        }

        /// <summary>
        /// Inserts a case problem and, when a rank is given, moves it to that rank. Returns the new
        /// ID, or 0 if the insert threw.
        /// </summary>
        public int InsertProblem(int PatientCaseID, int Rank, string Region, string Name, int PortalProblemID = 0)
        {
            int newID = 0;

            try
            {
                using (ProblemBp bp = new ProblemBp(DbConnStr))
                {
                    newID = bp.InsertProblem(PatientCaseID, Rank, Region, Name, PortalProblemID);
                }
            }
            catch(Exception ex)
            {
                Methods.LogError("InsertProblem", ex.Message);
            }

            // Reranking runs only after a successful insert with Rank of at least 1. It sits
            // outside the try, so exceptions from ReRankProblem reach the caller.
            if (newID > 0 && Rank > 0)
            {
                ReRankProblem(PatientCaseID, newID, Rank);
            }

            return newID;
        }

        /// <summary>
        /// Renumbers the case's problems so that ProblemID gets Rank and the others fill the
        /// remaining slots in list order. Example: the list holds IDs 10, 11, 12; with ProblemID 12
        /// and Rank 1, the slots become [12, 10, 11], so 12 gets rank 1, 10 gets rank 2 and 11 gets
        /// rank 3.
        /// </summary>
        public void ReRankProblem(int PatientCaseID, int ProblemID, int Rank)
        {
            // Uses the default of GetProblemList, so resolved problems are not counted and keep
            // their stored ranks.
            List<Complaint> complist = GetProblemList(PatientCaseID);
            // One slot per listed problem; Count - 1 + 1 equals Count. A slot value of 0 means
            // "still empty".
            int[] newranks = new int[complist.Count - 1 + 1];

            // A Rank larger than the number of problems changes nothing. Rank must be at least 1,
            // because index Rank - 1 is written next.
            if (newranks.Length >= Rank)
            {
                newranks[Rank - 1] = ProblemID;

                // Goes through the other problems in list order and puts each one into the first
                // empty slot.
                foreach (Complaint comp in complist)
                {
                    if (comp.ID != ProblemID)
                    {
                        for (int i = 0; i <= newranks.Length - 1; i++)
                        {
                            if (newranks[i] == 0)
                            {
                                newranks[i] = comp.ID;
                                break;
                            }
                        }
                    }
                }

                using (ProblemBp bp = new ProblemBp(DbConnStr))
                {
                    for (int i = 0; i <= newranks.Length - 1; i++)
                    {
                        // Empty slots are skipped. One stays empty when ProblemID is not in the
                        // list, for example when that problem is resolved.
                        if (newranks[i] > 0)
                        {
                            // Ranks are 1-based, so slot i is stored as rank i + 1.
                            bp.UpdateProblemRank(newranks[i], i + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// By default resolved problems are left out; pass IncludeResolved to get them too.
        /// </summary>
        public List<Complaint> GetProblemList(int PatientCaseID, bool IncludeResolved = false)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                return bp.GetProblemList(PatientCaseID, IncludeResolved);
            }
        }

        public int GetProblemCount(int PatientCaseID)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                return bp.GetProblemCount(PatientCaseID);
            }
        }

        /// <summary>
        /// OverrideHistory passes through to ProblemBp. Failures are logged by message only.
        /// </summary>
        public void UpdateProblem(int ID, Complaint Complaint, bool OverrideHistory)
        {
            try
            {
                using (ProblemBp bp = new ProblemBp(DbConnStr))
                {
                    bp.UpdateProblem(ID, Complaint, OverrideHistory);
                }
            }
            catch(Exception ex)
            {
                Methods.LogError("UpdateProblem", ex.Message);
            }
        }

        /// <summary>
        /// Copies, by reflection, every property of u_comp into the property of comp with the same
        /// name, using Methods.SetPropValue. GetType() gives runtime types, so properties of
        /// derived Complaint types can match as well. Each property of comp is compared with every
        /// property of u_comp.
        /// </summary>
        public void UpdateComplaint(ref Complaint comp, Complaint u_comp)
        {
            foreach (PropertyInfo ci in comp.GetType().GetProperties())
            {
                foreach (PropertyInfo ui in u_comp.GetType().GetProperties())
                {
                    if (ui.Name == ci.Name)
                    {
                        Methods.SetPropValue(comp, ci.Name, ui.GetValue(u_comp));
                    }
                }
            }
        }

        /// <summary>
        /// Pushes the visit's complaint list back to the case problem list for the given visit and
        /// date.
        /// </summary>
        public void UpdateProblemListFromVisitProblemList(int VisitID, int PatientCaseID, DateTime VisitDate, List<Complaint> VisitComplaints)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                bp.UpdateProblemListFromVisitProblemList(VisitID, PatientCaseID, VisitDate, VisitComplaints);
            }
        }

        /// <summary>
        /// Returns the Success result of ProblemBp directly.
        /// </summary>
        public Success UpdateProblemListFromVisit(int FacilityID, int VisitID)
        {
            using (ProblemBp bp = new ProblemBp(DbConnStr))
            {
                return bp.UpdateProblemListFromVisit(FacilityID, VisitID);
            }
        }

        /// <summary>
        /// True when the copy settings from CopyFromPreviousVisit for this provider contain
        /// Constants.ComplaintDetails.
        /// </summary>
        public bool CopyComplaintDetails(int TreatProvID)
        {
            return CopyFromPreviousVisit(TreatProvID).Contains(Constants.ComplaintDetails);
        }

        /// <summary>
        /// Same check for Constants.ComplaintAddInfo.
        /// </summary>
        public bool CopyComplaintAddInfo(int TreatProvID)
        {
            return (CopyFromPreviousVisit(TreatProvID).Contains(Constants.ComplaintAddInfo));
        }

        /// <summary>
        /// Oat list, description and ID lookups are all delegated to MyLoc.
        /// </summary>
        public List<Oat> GetOatList()
        {
            return MyLoc.GetOatList();
        }

        public string GetOatDescription(int OatID)
        {
            return MyLoc.GetOatDescription(OatID);
        }

        public int GetOatID(string Description)
        {
            return MyLoc.GetOatID(Description);
        }
        /// <summary>
        /// Moves this case's problem Oat records from OldVisitDate to NewVisitDate.
        /// </summary>
        public void UpdateProblemOatVisitDate(int PatientCaseID, DateTime OldVisitDate, DateTime NewVisitDate)
        {
            using (OatBp bp = new OatBp(DbConnStr))
            {
                bp.UpdateProblemOatVisitDate(PatientCaseID, OldVisitDate, NewVisitDate);
            }
        }

        /// <summary>
        /// With the default empty Joint, the visit's whole Rom list is returned; any other value
        /// filters by that joint. Joint must not be null, since its Length is read.
        /// </summary>
        public List<ExamRom> GetVisitRomList(int VisitID, string Joint = "")
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                if (Joint.Length > 0)
                {
                    return bp.GetVisitRomListByJoint(VisitID, Joint);
                }
                else
                {
                    return bp.GetVisitRomList(VisitID);
                }
            }
        }

        /// <summary>
        /// Inserts rom into the visit only when RomList has no entry matching its Joint, Test and
        /// Rotation. An existing match is left unchanged, and RomList itself is not updated after
        /// the insert.
        /// </summary>
        public void CopyVisitRom(int VisitID, List<ExamRom> RomList, ExamRom rom)
        {
            if (GetRomFromList(rom.Joint, rom.Test, rom.Rotation, RomList) == null)
            {
                InsertVisitRom(VisitID, rom.Joint, rom.Test, rom.Rotation, rom.Result, rom.Pain, rom.Weakness, rom.Degree, rom.JointPlay, rom.Notes);
            }
        }

        public int InsertVisitRom(int VisitID, string Joint, string Test, string Rotation, string Result,
            string Pain, string Weakness, int Degree, bool JointPlay, string Notes)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                return bp.InsertVisitRom(VisitID, Joint, Test, Rotation, Result, Pain, Weakness, Degree, JointPlay, Notes);
            }
        }

        public void UpdateVisitRom(int ID, string Result, string Pain, string Weakness, int Degree, string Notes)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.UpdateVisitRom(ID, Result, Pain, Weakness, Degree, Notes);
            }
        }

        public void DeleteVisitRom(int ID)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.DeleteVisitRom(ID);
            }
        }

        /// <summary>
        /// List overload that deletes several Rom rows in one call.
        /// </summary>
        public void DeleteVisitRom(List<int> IDs)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.DeleteVisitRomList(IDs);
            }
        }

        /// <summary>
        /// Deletes the visit's Rom rows for one joint only.
        /// </summary>
        public void ClearVisitRom(int VisitID, string Joint)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.DeleteVisitRomByJoint(VisitID, Joint);
            }
        }

        public List<RomJoint> GetRomJointList()
        {
            return MyLoc.GetRomJointList();
        }

        /// <summary>
        /// Loads all Rom tests once into JointTestList and returns the cached list after that.
        /// There is no refresh parameter, so the cache is only reloaded if JointTestList is null
        /// again.
        /// </summary>
        public List<RomTest> GetRomTestList()
        {
            if (JointTestList == null)
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                {
                    JointTestList = bp.GetRomTests();
                }
            }

            return JointTestList;
        }

        /// <summary>
        /// The region overload always queries the database and does not touch the JointTestList
        /// cache.
        /// </summary>
        public List<RomTest> GetRomTestList(int RegionID)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
            {
                return bp.GetRomTestList(RegionID);
            }
        }

        /// <summary>
        /// Uses the DisplayOnly default of true, so a modality hidden from display gives "" here
        /// even though GetModalityModType and GetModality still find it.
        /// </summary>
        public string GetModalityName(int ID)
        {
            foreach (Modality mod in GetModalityList(false))
            {
                if (mod.ID == ID)
                {
                    return mod.Name;
                }
            }

            return "";
        }

        /// <summary>
        /// Searches the full list, hidden modalities included. Returns "" when no modality has this
        /// ID.
        /// </summary>
        public string GetModalityModType(int ID)
        {
            var list = GetModalityList(false, false).Where(x => x.ID == ID);

            if (list.Any())
            {
                return list.First().ModType;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Compares the mod type with the exact string "spec_traction"; an unknown ID gives "" and
        /// so false.
        /// </summary>
        public bool IsSpecialTraction(int ModalityID)
        {
            return (GetModalityModType(ModalityID) == "spec_traction");
        }

        /// <summary>
        /// An exact name match wins. Only an empty Name with a positive ID falls back to a name
        /// lookup, which sees displayed modalities only. Name must not be null, because its Length
        /// is read when it does not match.
        /// </summary>
        public bool IsMechanicalTraction(string Name, int ModalityID)
        {
            if (Name == "Mechanical Traction")
            {
                return true;
            }
            else if (Name.Length == 0 && ModalityID > 0)
            {
                if (GetModalityName(ModalityID) == "Mechanical Traction")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Passes refresh and DisplayOnly through to MyLoc.
        /// </summary>
        public List<Modality> GetModalityList(bool refresh = false, bool DisplayOnly = true)
        {
            return MyLoc.GetModalityList(refresh, DisplayOnly);
        }

        /// <summary>
        /// Searches all modalities, hidden ones included, and returns null when none has this ID.
        /// </summary>
        public Modality GetModality(int ID)
        {
            var list = GetModalityList(false, false).Where(x => x.ID == ID);
            if (list.Any())
            {
                return list.First();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Modality inserts and updates go through MyLoc, not through a Bp object opened here.
        /// </summary>
        public int InsertModality(string Name, string CptCode, int Units, string UnitType, string ModType)
        {
            return MyLoc.InsertModality(Name, CptCode, Units, UnitType, ModType);
        }

        public void UpdateModality(int ID, string Name, string CptCode, int Units, string UnitType, string ModType)
        {
            MyLoc.UpdateModality(ID, Name, CptCode, Units, UnitType, ModType);
        }

        public void UpdateModalityDisplay(int ID, bool Display)
        {
            MyLoc.UpdateModalityDisplay(ID, Display);
        }

        public VisitModality GetVisitModality(int ID)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                return bp.GetVisitModality(ID);
            }
        }

        public List<VisitModality> GetVisitModalityList(int VisitID)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                return bp.GetVisitModalityList(VisitID);
            }
        }

        /// <summary>
        /// With UnperformedOnly set, this flag is passed on so that only unperformed entries are
        /// meant to be deleted.
        /// </summary>
        public void DeleteVisitModality(int VisitID, int ModalityID, bool UnperformedOnly = false)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.DeleteVisitModality(VisitID, ModalityID, UnperformedOnly);
            }
        }

        /// <summary>
        /// Calls SetVisitModality, the same call that UpdateVisitModality below makes with the same
        /// arguments. Only the log label differs. Returns 0 on failure.
        /// </summary>
        public int InsertVisitModality(int VisitID, int ModalityID, int Units, string UnitType, string Value, string Locations, string CPTCode, string Notes, string Goals, bool DoNotBill)
        {
            try
            {
                using (VisitBp bp = new VisitBp(DbConnStr))
                {
                    return bp.SetVisitModality(VisitID, ModalityID, Units, UnitType, Value, Locations, CPTCode, Notes, Goals, DoNotBill);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("InsertVisitModality", ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Saves a whole list of visit modalities in one call; failures are only logged.
        /// </summary>
        public void UpdateVisitModality(List<VisitModality> list)
        {
            try
            {
                using (VisitBp bp = new VisitBp(DbConnStr))
                {
                    bp.UpdateVisitModalityList(list);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateVisitModality", ex.Message);
            }
        }

        /// <summary>
        /// Same SetVisitModality call as InsertVisitModality; returns 0 if it throws.
        /// </summary>
        public int UpdateVisitModality(int VisitID, int ModalityID, int Units, string UnitType, string Value, string Locations, string CPTCode, string Notes, string Goals, bool DoNotBill)
        {
            try
            {
                using (VisitBp bp = new VisitBp(DbConnStr))
                {
                    return bp.SetVisitModality(VisitID, ModalityID, Units, UnitType, Value, Locations, CPTCode, Notes, Goals, DoNotBill);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateVisitModality", ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Updates one visit modality row by its ID; failures are only logged.
        /// </summary>
        public void UpdateVisitModality(int ID, int Units, string Locations, string Value, string Goals, bool DoNotBill)
        {
            try
            {
                using (VisitBp bp = new VisitBp(DbConnStr))
                {
                    bp.UpdateVisitModality(ID, Units, Locations, Value, Goals, DoNotBill);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateVisitModality", ex.Message);
            }
        }

        /// <summary>
        /// Keyed by visit and modality, not by row ID.
        /// </summary>
        public void UpdateVisitModalityCptCode(int VisitID, int ModalityID, string CPTCode)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.UpdateVisitModalityCptCode(VisitID, ModalityID, CPTCode);
            }
        }

        public void UpdateVisitModalityGoals(int  ID, string Goals)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.UpdateVisitModalityGoals(ID, Goals);
            }
        }

        /// <summary>
        /// Units, the performed flag and notes are saved together in one call.
        /// </summary>
        public void UpdateVisitModalityPerformed(int ID, int Units, bool Performed, string Notes)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.UpdateVisitModalityPerformedWithNotes(ID, Units, Performed, Notes);
            }
        }

        public void UpdateVisitModalityDoNotBill(int ID, bool DoNotBill)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.UpdateVisitModalityDoNotBill(ID, DoNotBill);
            }
        }

        /// <summary>
        /// Keeps the error message and logs it after the try. The result is the same as logging
        /// inside the catch.
        /// </summary>
        public void UpdateVisitModalityNotes(int ID, string Notes)
        {
            string ErrMess = string.Empty;
            try
            {
                using (VisitBp bp = new VisitBp(DbConnStr))
                {
                    bp.UpdateVisitModalityNotes(ID, Notes);
                }
            }
            catch(Exception ex)
            {
                ErrMess = ex.Message;
            }

            if (ErrMess.Length > 0)
            {
                Methods.LogError("UpdateVisitModalityNotes", ErrMess);
            }            
        }

        /// <summary>
        /// Names come from TheUser.Location, not from the ObveTroList cache that GetObveTroList
        /// uses.
        /// </summary>
        public List<string> ObvetroList
        {
            get
            {
                return TheUser.Location.GetObvetroListNames();
            }
        }

        /// <summary>
        /// The cache is always filled with the call using false, and display filtering is done in
        /// memory, so one cache serves both DisplayOnly values. Pass refresh to reload it.
        /// </summary>
        public List<Obvetro> GetObveTroList(bool refresh = false, bool DisplayOnly = true)
        {
            if (ObveTroList == null || refresh)
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                {
                    ObveTroList = bp.GetObvetroList(false);
                }
            }

            // The filtered branch builds a new list. The other branch returns the cached list
            // itself, so changes a caller makes to it also change the cache.
            if (DisplayOnly)
            {
                return ObveTroList.Where(x => (x.Display)).ToList();
            }
            else
            {
                return ObveTroList;
            }
        }

        public int InsertObvetro(string Name, bool Display, string ModType, string CptCode, string Description)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
            {
                return bp.InsertObveTro(Name, Display, ModType, CptCode, Description);
            }
        }

        /// <summary>
        /// Compares names without regard to case through ToLower and searches hidden entries too.
        /// Returns "" when no name matches.
        /// </summary>
        public string GetObveTroCptCode(string name)
        {
            foreach (Obvetro tech in GetObveTroList(false, false))
            {
                if (tech.Name.ToLower() == name.ToLower())
                {
                    return tech.CptCode;
                }
            }

            return "";
        }

        public List<VisitObvetro> GetVisitObvetroList(int VisitID)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                return bp.GetVisitObvetroList(VisitID);
            }
        }

        /// <summary>
        /// Keyed by visit and name. The overload of the same name further down sets the CptCode
        /// field of one row by its ID.
        /// </summary>
        public void UpdateVisitObveTroCptCode(int VisitID, string Name, string CPTCode)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.UpdateVisitObveTroCptCode(VisitID, Name, CPTCode);
            }
        }

        public void ClearVisitObvetro(int VisitID)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.ClearVisitObvetro(VisitID);
            }
        }

        public void DeleteVisitObveTro(int ID)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.DeleteVisitObvetro(ID);
            }
        }

        public int InsertVisitObveTro(int VisitID, string Name, string Value, string Locations, string CPTCode, string Extremity, string Custom)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                return bp.InsertVisitObvetro(VisitID, Name, Value, Locations, CPTCode, Extremity, Custom);
            }
        }

        public void UpdateVisitObveTro(int ID, string Value, string Locations, string CPTCode, string Extremity, string Custom)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.UpdateVisitObveTro(ID, Value, Locations, CPTCode, Extremity, Custom);
            }
        }

        /// <summary>
        /// The Value, Locations, Extremity, Custom and CptCode setters pass their column name as a
        /// string to one generic field update.
        /// </summary>
        public void UpdateVisitObveTroValue(int ID, string Value)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.UpdateVisitObveTroField(ID, "Value", Value);
            }
        }

        public void UpdateVisitObveTroLocations(int ID, string Locations)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.UpdateVisitObveTroField(ID, "Locations", Locations);
            }
        }

        public void UpdateVisitObveTroExtremity(int ID, string Extremity)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.UpdateVisitObveTroField(ID, "Extremity", Extremity);
            }
        }

        public void UpdateVisitObveTroCustom(int ID, string Custom)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.UpdateVisitObveTroField(ID, "Custom", Custom);
            }
        }

        /// <summary>
        /// These Tp setters use the same pattern through TpBp.
        /// </summary>
        public void UpdateTpObveTroLocations(int ID, string Locations)
        {
            using (TpBp bp = new TpBp(DbConnStr))
            {
                bp.UpdateTpObveTroField(ID, "Locations", Locations);
            }
        }

        public void UpdateTpObveTroExtremity(int ID, string Extremity)
        {
            using (TpBp bp = new TpBp(DbConnStr))
            {
                bp.UpdateTpObveTroField(ID, "Extremity", Extremity);
            }
        }

        public void UpdateTpObveTroCustom(int ID, string Custom)
        {
            using (TpBp bp = new TpBp(DbConnStr))
            {
                bp.UpdateTpObveTroField(ID, "Custom", Custom);
            }
        }

        public void UpdateVisitObveTroCptCode(int ID, string CptCode)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                bp.UpdateVisitObveTroField(ID, "CptCode", CptCode);
            }
        }

        /// <summary>
        /// Merges the previous visit's Obvetro entries into the current visit, matching entries by
        /// name without regard to case. Both lists are read once with the same VisitBp. Each insert
        /// or update opens its own VisitBp while this one is still open.
        /// </summary>
        public void CopyVisitObveTro(int PrevVisitID, int VisitID)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                List<VisitObvetro> PrevCtList = bp.GetVisitObvetroList(PrevVisitID);
                List<VisitObvetro> VisitList = bp.GetVisitObvetroList(VisitID);

                foreach (VisitObvetro pct in PrevCtList)
                {
                    var vl = VisitList.Where(x => x.Name.ToLower() == pct.Name.ToLower());

                    // With no match, the whole previous entry is copied as a new row.
                    if (!vl.Any())
                    {
                        InsertVisitObveTro(VisitID, pct.Name, pct.Value, pct.Locations, pct.CptCode, pct.Extremity, pct.Custom);
                    }
                    else
                    {
                        // On a match, a field is filled only if it is empty in the current entry
                        // and not empty in the previous one. Existing values are never
                        // overwritten. Example: current Value "" and previous "3" gives "3";
                        // current Locations "L" and previous "R" keeps "L". Extremity is not
                        // merged for matched entries.
                        if (vl.First().Value.Length == 0 && pct.Value.Length > 0)
                        {
                            UpdateVisitObveTroValue(vl.First().ID, pct.Value);
                        }

                        if (vl.First().Locations.Length == 0 && pct.Locations.Length > 0)
                        {
                            UpdateVisitObveTroLocations(vl.First().ID, pct.Locations);
                        }

                        if (vl.First().Custom.Length == 0 && pct.Custom.Length > 0)
                        {
                            UpdateVisitObveTroCustom(vl.First().ID, pct.Custom);
                        }

                        if (vl.First().CptCode.Length == 0 && pct.CptCode.Length > 0)
                        {
                            UpdateVisitObveTroCptCode(vl.First().ID, pct.CptCode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Obvetro regions are read and written through EhrBp on every call, with no caching.
        /// </summary>
        public List<IdAndName> GetObveTroRegions()
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
            {
                return bp.GetObvetroRegions();
            }
        }

        public int InsertObveTroRegion(int Ordinal, string Name)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
            {
                return bp.InsertObvetroRegion(Ordinal, Name);
            }
        }

        public void UpdateObveTroRegion(int ID, int Ordinal, string Name)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
            {
                bp.UpdateObvetroRegion(ID, Ordinal, Name);
            }
        }

        /// <summary>
        /// Replaces RxProtocolList with a fresh list from ExerciseBp.
        /// </summary>
        private void LoadRxProtocolList()
        {
            using (ExerciseBp bp = new ExerciseBp(DbConnStr))
            {
                RxProtocolList = bp.GetProtocolList();
            }
        }

        /// <summary>
        /// Loads protocols on first use, or whenever reload is true, and otherwise returns the
        /// cached list.
        /// </summary>
        public List<Protocol> GetRxProtocolList(bool reload = false)
        {
            if (RxProtocolList == null || reload)
            {
                LoadRxProtocolList();
            }

            return RxProtocolList;
        }

        /// <summary>
        /// Looks up the protocol in the cached list and returns "" when no protocol has this ID.
        /// </summary>
        public string GetRxProtocolDescription(int ID)
        {
            var list = GetRxProtocolList(false).Where(x => (x.ID == ID));

            if (list.Count() > 0)
            {
                return list.First().Description;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the visit's Rx entries as read from VisitBp.
        /// </summary>
        public List<VisitRx> GetVisitRxList(int VisitID)
        {
            using (VisitBp bp = new VisitBp(DbConnStr))
            {
                return bp.GetVisitRxList(VisitID);
            }
        }
    }
}
