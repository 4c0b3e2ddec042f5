/*
 * Forwards medication, supplement, allergy, vaccine, note, lab, imaging, procedure and encounter
 * requests to EhrBp, CommonBp and XrayBp objects. Each call builds a new one from DbConnStr inside
 * a using block and disposes it before returning. Many writes pass the current Username, and the
 * lab, imaging and lab-result paths also record an audit entry through LogAction. Some methods
 * catch exceptions, log the name and message through Methods.LogError, and return 0 or nothing,
 * while others let exceptions reach the caller. The lab, lab-result, procedure, encounter and
 * no-allergy inserts first look for a matching row and skip or reuse it instead of adding a
 * duplicate.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrData
{
    public partial class EhrDataAccess : IDisposable, IEhrDataAccess
    {
        #region Active Medication

        /// <summary>
        /// Stamps the change with Username. A failure is only logged, so the caller gets no sign
        /// that the update did not happen.
        /// </summary>
        public void UpdatePatientMed(int ID, DateTime ReportDate, string RXCUI, string CVXcode, string Name, DateTime? RxDate, DateTime? RxDateEnd, string Form, string Quantity, string Dosage, string Frequency, string Route, int Refills, string Instructions)
        {
            try
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                    bp.UpdatePatientMed(Username, ID, ReportDate, RXCUI, CVXcode, Name, RxDate, RxDateEnd, Form, Quantity, Dosage, Frequency, Route, Refills, Instructions);
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdatePatientMed", ex.Message);
            }
        }

        /// <summary>
        /// Uses the same catch-and-log pattern as UpdatePatientMed, so a failed deactivation is
        /// silent to the caller.
        /// </summary>
        public void DeactivatePatientMed(int ID)
        {
            try
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                    bp.DeactivatePatientMed(Username, ID);
            }
            catch (Exception ex)
            {
                Methods.LogError("DeactivatePatientMed", ex.Message);
            }
        }

        /// <summary>
        /// Acts on an allergy record, not a medication, though it sits in this region. Errors are
        /// logged and swallowed.
        /// </summary>
        public void DeactivatePatientMedAllergy(int ID)
        {
            try
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                    bp.DeactivatePatientMedAllergy(Username, ID);
            }
            catch (Exception ex)
            {
                Methods.LogError("DeactivatePatientMedAllergy", ex.Message);
            }
        }

        /// <summary>
        /// Records the confirming ProviderID and ReportDate against the medication row. Exceptions
        /// are logged and not rethrown.
        /// </summary>
        public void PatientMedConfirmed(int ID, DateTime ReportDate, int ProviderID)
        {
            try
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                    bp.PatientMedConfirmed(Username, ID, ReportDate, ProviderID);
            }
            catch (Exception ex)
            {
                Methods.LogError("PatientMedConfirmed", ex.Message);
            }
        }

        /// <summary>
        /// Unlike the neighbouring methods there is no try/catch, so any exception from EhrBp
        /// reaches the caller.
        /// </summary>
        public void PatientMedAllergyConfirmed(int ID, DateTime ReportDate, int ProviderID)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                bp.PatientMedAllergyConfirmed(Username, ID, ReportDate, ProviderID);
        }
        #endregion

        #region Supplement
        /// <summary>
        /// Returns whatever ID EhrBp produces. No Username is passed on this path.
        /// </summary>
        public int InsertPatientSupplement(int PatientID, DateTime ReportDate, string Name, string Notes, bool Active, string Form, string Dosage, string Frequency)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                return bp.InsertPatientSupplement(PatientID, ReportDate, Name, Notes, Active, Form, Dosage, Frequency);
        }

        /// <summary>
        /// Sets an end date only when an active supplement is switched to inactive. Example: the
        /// stored row is Active=true and Active=false comes in, so DateTo becomes today's date from
        /// TheUser.CurrentTime. If the row was already inactive, or Active=true comes in, DateTo
        /// stays null.
        /// </summary>
        public void UpdatePatientSupplement(int ID, DateTime ReportDate, string Name, string Notes, bool Active, string Form, string Dosage, string Frequency)
        {
            DateTime? DateTo = null;

            using (EhrBp bp = new EhrBp(DbConnStr))
            {
                if (!Active)
                {
                    // The stored row is read only when deactivating, because its current Active
                    // flag decides whether an end date is set.
                    PatientSupplement p = bp.GetPatientSupplement(ID);

                    // If no supplement has this ID, the method returns without calling the update.
                    if (p == null)
                        return;

                    if (p.Active)
                        DateTo = TheUser.CurrentTime.Date;
                }

                bp.UpdatePatientSupplement(ID, ReportDate, Name, Notes, Active, DateTo, Form, Dosage, Frequency);
            }
        }
        #endregion

        #region Allergy

        /// <summary>
        /// Any allergy row already recorded for this patient on ReportDate blocks the insert and
        /// returns 0. Otherwise it inserts a row with the flag set to true and empty RXCUI, Unii,
        /// Name and Symptoms.
        /// </summary>
        public int InsertNoMedAllergy(int PatientID, DateTime ReportDate)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
            {
                PatientMedAllergy pb = bp.GetPatientMedAllergyByDate(PatientID, ReportDate);

                if (pb != null)
                    return 0;

                return bp.InsertPatientMedAllergy(Username, PatientID, ReportDate, true, "", "", "", "");
            }
        }

        /// <summary>
        /// Inserts with the flag false. On an exception it logs and falls through to return 0, so
        /// callers should treat 0 as no row created.
        /// </summary>
        public int InsertPatientMedAllergy(int PatientID, DateTime ReportDate, string RXCUI, string Unii, string Name, string Symptoms)
        {
            try
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                    return bp.InsertPatientMedAllergy(Username, PatientID, ReportDate, false, RXCUI, Unii, Name, Symptoms);
            }
            catch (Exception ex)
            {
                Methods.LogError("InsertPatientMedAllergy", ex.Message);
            }

            return 0;
        }
        /// <summary>
        /// Stamps Username on the update. Exceptions are logged and swallowed.
        /// </summary>
        public void UpdatePatientMedAllergy(int ID, DateTime ReportDate, string RXCUI, string Unii, string Name, string Symptoms)
        {
            try
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                    bp.UpdatePatientMedAllergy(Username, ID, ReportDate, RXCUI, Unii, Name, Symptoms);
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdatePatientMedAllergy", ex.Message);
            }
        }
        #endregion

        #region Vaccine
        /// <summary>
        /// Opens a SearchPresenter over the vaccine table and returns the row it holds in
        /// SelectedRow once Start returns. The finally block disposes the presenter even if Start
        /// throws.
        /// </summary>
        public DataRow SearchVaccine()
        {
            SearchPresenter sp = new SearchPresenter("Select Vaccine", GetVaccineDt(), "", new List<string> { "ID", "EntryDate" });

            try
            {
                sp.Start();
                return sp.SelectedRow;
            }
            finally
            {
                sp?.Dispose();
            }
        }

        /// <summary>
        /// Caches the vaccine list in the Vaccines field. The first call loads it through CommonBp,
        /// and later calls return the same list without a database trip. If CommonBp returns null,
        /// the next call tries to load again.
        /// </summary>
        public List<Vaccine> GetVaccines()
        {
            if (Vaccines == null)
            {
                using (CommonBp bp = new CommonBp(DbConnStr))
                    Vaccines = bp.GetVaccines();
            }

            return Vaccines;
        }
        /// <summary>
        /// Converts the cached list with ObjListToDt, so it reads the database only when
        /// GetVaccines has not yet filled the cache.
        /// </summary>
        public DataTable GetVaccineDt()
        {
            return GetVaccines().ObjListToDt();
        }
        /// <summary>
        /// Matches CVXcode case-insensitively by lowering both sides and returns the first match's
        /// Name, or an empty string if none matches. A null CVXcode argument throws
        /// NullReferenceException at ToLower.
        /// </summary>
        public string GetVaccineName(string CVXcode)
        {
            var r = GetVaccines().Where(x => x.CVXcode.ToLower() == CVXcode.ToLower());

            if (r.Any())
                return r.First().Name;

            return "";
        }
        /// <summary>
        /// Passes Reminder only on insert, because UpdatePatientImmunization has no such parameter.
        /// No Username is sent.
        /// </summary>
        public int InsertPatientImmunization(int PatientID, DateTime OrderDate, string CVXcode, string ImmunizationName, string DosageAmount, string DosageUnits, string VaccineLot, string ManufacturerName, string ManufacturerCode, bool Administered, bool Reminder)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                return bp.InsertPatientImmunization(PatientID, OrderDate, CVXcode, ImmunizationName, DosageAmount, DosageUnits, VaccineLot, ManufacturerName, ManufacturerCode, Administered, Reminder);
        }
        public void UpdatePatientImmunization(int ID, DateTime OrderDate, string CVXcode, string ImmunizationName, string DosageAmount, string DosageUnits, string VaccineLot, string ManufacturerName, string ManufacturerCode, bool Administered)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                bp.UpdatePatientImmunization(ID, OrderDate, CVXcode, ImmunizationName, DosageAmount, DosageUnits, VaccineLot, ManufacturerName, ManufacturerCode, Administered);
        }

        #endregion

        #region Immunization

        /// <summary>
        /// Records a completed procedure dated today, with the same DateFrom and DateTo, no CPT and
        /// NegationInd false. ContactID and ParentID are both 0, so none of
        /// InsertPatientProcedure's duplicate checks apply and a row is inserted on every call.
        /// </summary>
        public void InsertFluDenied(int PatientID, string SNOMED_CID, string Description, int DoctorID)
        {
            InsertPatientProcedure(PatientID, TheUser.CurrentTime.Date, TheUser.CurrentTime.Date, DoctorID, "", SNOMED_CID, Description, "completed", false, "");
        }
        #endregion

        #region MiscNote

        /// <summary>
        /// Region is always sent as an empty string. Any exception is logged, and the method then
        /// returns 0.
        /// </summary>
        public int InsertMicroNote(string textType, string Description, bool isHtml, string Value)
        {
            try
            {
                return MyLoc.InsertMicroNote(new MicroNote { Type = textType, Region = "", Description = Description, IsHtml = isHtml, Value = Value });
            }
            catch (Exception ex)
            {
                Methods.LogError("InsertMicroNote", ex.Message);
            }

            return 0;
        }
        public List<MicroNote> GetMicroNotes(string textType)
        {
            return MyLoc.GetMicroNotes(textType);
        }

        /// <summary>
        /// Returns the first note of this type whose Description matches case-insensitively, or
        /// null when none does. The whole list for the type is fetched and filtered in memory.
        /// </summary>
        public MicroNote GetMicroNotes(string textType, string Description)
        {
            var r = MyLoc.GetMicroNotes(textType).Where(x => x.Description.ToLower() == Description.ToLower());

            if (r.Any())
                return r.First();

            return null;
        }

        /// <summary>
        /// Only ID, Description, IsHtml and Value are set on the note passed to MyLoc. Type and
        /// Region keep their default values.
        /// </summary>
        public void UpdateMicroNote(int ID, string Description, bool IsHtml, string Value)
        {
            try
            {
                MyLoc.UpdateMicroNote(new MicroNote { ID = ID, Description = Description, IsHtml = IsHtml, Value = Value });
            }
            catch (Exception ex)
            {
                Methods.LogError("InsertMicroNote", ex.Message);
            }
        }

        /// <summary>
        /// No try/catch here, so exceptions from MyLoc propagate to the caller.
        /// </summary>
        public void DeleteMicroNote(int ID)
        {
            MyLoc.DeleteMicroNote(ID);
        }
        #endregion

        #region Procedure
        public List<PatientCarePlan> GetCarePlanList(int PatientID, bool ActiveOnly = true)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                return bp.GetCarePlans(PatientID, ActiveOnly);
        }

        /// <summary>
        /// Fetches every procedure for the patient and filters in memory. ActiveOnly keeps only
        /// rows whose Status equals "completed" exactly, which is case-sensitive.
        /// ExcludeReportReferral then removes three specific SNOMED codes.
        /// </summary>
        public List<PatientProcedure> GetProcedureList(int PatientID, bool ActiveOnly = true, bool ExcludeReportReferral = false)
        {
            List<PatientProcedure> ppl;

            using (EhrBp bp = new EhrBp(DbConnStr))
                ppl = bp.GetPatientProcedures(PatientID);

            if (ActiveOnly)
                ppl = ppl.Where(x => x.Status == "completed").ToList();

            if (ExcludeReportReferral)
            {
                // Any procedure whose SnomedCode is one of these three strings is dropped from the
                // result.
                List<string> Exclude = new List<string> { "429111000124101", "1861000124105", "3457005" };
                ppl = ppl.Where(x => !Exclude.Contains(x.SnomedCode)).ToList();
            }
            // Sorting runs after filtering, so the newest DateFrom comes first. LINQ's
            // OrderByDescending is stable, so rows with equal dates keep their fetched order.
            return ppl.OrderByDescending(x => x.DateFrom).ToList();
        }
        #endregion

        public List<CodeAndDescription> NegationIndReasonList()
        {
            using (CommonBp bp = new CommonBp(DbConnStr))
                return bp.GetNegationIndReasons();
        }
        #region PatientLab

        /// <summary>
        /// Passes Active through unchanged as an int, so its meaning is defined by
        /// EhrBp.GetPatientLabList.
        /// </summary>
        public List<PatientLab> GetPatientLabs(int PatientID, int Active)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                return bp.GetPatientLabList(PatientID, Active);
        }

        public PatientLab GetPatientLab(int ID)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                return bp.GetPatientLab(ID);
        }

        public List<PatientLabResult> GetPatientLabResults(int PatientID)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                return bp.GetPatientLabResults(PatientID);
        }

        public List<PatientLabResult> GetPatientLabResultList(int PatientLabID)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                return bp.GetPatientLabResultList(PatientLabID);
        }

        public List<Concept> GetPatientLabConceptList()
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                return bp.GetPatientLabConceptList();
        }

        /// <summary>
        /// Checks for duplicates only when LOINC or SNOMED_CID is non-empty, and a null LOINC
        /// throws at Length. The lookup uses OrderDate.Date, so the time of day is ignored.
        /// Example: a lab with the same LOINC ordered at 09:00 blocks one ordered at 15:00 the same
        /// day.
        /// </summary>
        public int InsertPatientLab(int PatientID, DateTime OrderDate, string LOINC, string SNOMED_CID, string Name, string Instructions, string Status, bool NegationInd, string NegationReason, int LabID, bool CPOE, int ProviderID, bool Overwrite = false, bool DoNotLog = false)
        {
            int PatientLabID;

            if (LOINC.Length > 0 || SNOMED_CID.Length > 0)
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                    PatientLabID = bp.QueryPatientLab(PatientID, OrderDate.Date, LOINC, SNOMED_CID);

                if (PatientLabID > 0)
                {
                    // With Overwrite set, the existing row is updated without resetting its signed
                    // state and its ID is returned. No audit entry is written on this path.
                    if (Overwrite)
                    {
                        // UpdatePatientLab swallows its own exceptions, so the existing ID is
                        // returned even if this update failed.
                        UpdatePatientLab(PatientLabID, OrderDate, LOINC, SNOMED_CID, Name, Instructions, Status, NegationInd, NegationReason, CPOE, ProviderID, false);
                        return PatientLabID;
                    }
                    else
                    {
                        // Without Overwrite, the duplicate is reported to the user through a
                        // message, and 0 is returned instead of an ID.
                        Methods.DisplayMsg("A lab test for " + Name + " already exists for this order date.", "", false);
                        return 0;
                    }
                }
            }

            // A second EhrBp is created for the insert, because the one used for the duplicate
            // query was disposed when its using block ended.
            using (EhrBp bp = new EhrBp(DbConnStr))
                PatientLabID = bp.InsertPatientLab(Username, PatientID, OrderDate, LOINC, SNOMED_CID, Name, Instructions, Status, LabID, CPOE, ProviderID, NegationInd, NegationReason);

            // An audit entry is written only for a positive new ID and when DoNotLog is false. The
            // entry names the LOINC code only.
            if (PatientLabID > 0 && !DoNotLog)
                LogAction(PatientID, 0, "Add", "Lab Test Created: " + LOINC, "ehrPatientLab", PatientLabID.ToString());

            return PatientLabID;
        }

        /// <summary>
        /// Stores SignText against the lab. Exceptions are logged and swallowed.
        /// </summary>
        public void SignPatientLab(int ID, string SignText)
        {
            try
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                    bp.SignPatientLab(ID, SignText);
            }
            catch (Exception ex)
            {
                Methods.LogError("SignPatientLab", ex.Message);
            }
        }

        /// <summary>
        /// Looks up results by lab, ResultDate, LOINC and Name. If one matches exactly on Value,
        /// units, Interpretation, RangeLow and RangeHigh, its ID is returned with no write, and
        /// Notes are not compared.
        /// </summary>
        public int InsertPatientLabResult(int PatientID, int PatientLabID, DateTime ResultDate, string LOINC, string Name, string Value, string ResultUnits, string Interpretation, string RangeLow, string RangeHigh, string Notes, bool Overwrite = false, bool DoNotLog = false)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
            {
                var l = bp.QueryPatientLabResult(PatientLabID, ResultDate, LOINC, Name);

                foreach (var r in l)
                    if (r.Value == Value && r.ResultUnits == ResultUnits && r.Interpretation == Interpretation && r.RangeLow == RangeLow && r.RangeHigh == RangeHigh)
                        return r.ID;

                // A lookup match that differs in those fields is a conflict. Example: the stored
                // Value is "5.1" and "5.4" comes in, so without Overwrite the method returns 0.
                // With Overwrite, the first match is updated and its ID is returned.
                if (l.Any())
                {
                    if (Overwrite)
                    {
                        // This goes through the class method, which opens its own EhrBp while the
                        // outer one is still open and applies DoNotLog to the update's audit
                        // entry.
                        UpdatePatientLabResult(PatientID, l.First().ID, ResultDate, LOINC, Name, Value, ResultUnits, Interpretation, RangeLow, RangeHigh, Notes, DoNotLog);
                        return l.First().ID;
                    }
                    return 0;
                }

                // EhrBp takes RangeLow, RangeHigh and Interpretation in a different order from
                // this method's parameters, so the arguments are reordered here.
                int NewID = bp.InsertPatientLabResult(PatientLabID, Username, ResultDate, LOINC, Name, Value, ResultUnits, RangeLow, RangeHigh, Interpretation, Notes);

                if (NewID > 0 && !DoNotLog)
                    LogAction(PatientID, 0, "Add", "Lab Test Result Created for " + ResultDate.ToString() + ": " + LOINC + " - " + Name + ", " + Value + " " + ResultUnits, "ehrPatientLabResult", NewID.ToString());

                return NewID;
            }
        }

        /// <summary>
        /// The signed state is reset only when ResetSigned is true, and only after the update call
        /// returns, using the same EhrBp. Any exception stops the sequence and is logged.
        /// </summary>
        public void UpdatePatientLab(int ID, DateTime OrderDate, string LOINC, string SNOMED_CID, string Name, string Instructions, string Status, bool NegationInd, string NegationReason, bool CPOE, int ProviderID, bool ResetSigned)
        {
            try
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                {
                    // NegationInd and NegationReason go after CPOE and ProviderID here, unlike
                    // this method's own parameter order.
                    bp.UpdatePatientLab(ID, OrderDate, LOINC, SNOMED_CID, Name, Instructions, Status, CPOE, ProviderID, NegationInd, NegationReason);

                    if (ResetSigned)
                        bp.PatientLabResetSigned(ID);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdatePatientLab", ex.Message);
            }
        }

        /// <summary>
        /// Reads the lab first so that its PatientID, codes and Name are available for the audit
        /// entry after deletion. If the ID is not found, nothing is deleted or logged.
        /// </summary>
        public void DeletePatientLab(int ID)
        {
            try
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                {
                    PatientLab pl = bp.GetPatientLab(ID);

                    if (pl != null)
                    {
                        bp.DeletePatientLab(ID);
                        // LOINC_num and SNOMED_CID are joined with no separator in the message.
                        // The record-ID field is left empty because the row no longer exists.
                        LogAction(pl.PatientID, 0, "Delete", "Lab Test Deleted: " + pl.LOINC_num + pl.SNOMED_CID + " - " + pl.Name, "ehrPatientLab", "");
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("DeletePatientLab", ex.Message);
            }
        }

        /// <summary>
        /// If the update throws, the method logs the exception object and returns early, so no
        /// audit entry is written for a failed update.
        /// </summary>
        public void UpdatePatientLabResult(int PatientID, int ID, DateTime ResultDate, string LOINC, string Name, string Value, string ResultUnits, string Interpretation, string RangeLow, string RangeHigh, string Notes, bool DoNotLog = false)
        {
            try
            {
                using (EhrBp bp = new EhrBp(DbConnStr))
                    bp.UpdatePatientLabResult(ID, ResultDate, LOINC, Name, Value, ResultUnits, RangeLow, RangeHigh, Interpretation, Notes);
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdatePatientLabResult", ex);
                return;
            }

            // The audit entry is written only when DoNotLog is false.
            if (!DoNotLog)
                LogAction(PatientID, 0, "Update", "Lab Test Result Updated: " + LOINC + " - " + Name + ", " + Value + " " + ResultUnits, "ehrPatientLabResult", ID.ToString());
        }
        #endregion

        #region PatientImage
        /// <summary>
        /// Uses XrayBp rather than EhrBp. By default NoXray is false and XrayID is -1.
        /// </summary>
        public List<EhrPatientImage> GetPatientImages(int PatientID, int Active, bool NoXray = false, int XrayID = -1)
        {
            using (XrayBp bp = new XrayBp(DbConnStr))
                return bp.GetEhrPatientImageList(PatientID, Active, NoXray, XrayID);
        }

        /// <summary>
        /// Stamps Username but, unlike the lab insert, writes no audit entry.
        /// </summary>
        public int InsertPatientImage(int PatientID, DateTime OrderDate, string LOINC, string SNOMED_CID, string CPTCode, string Name, string Instructions, string Status, int ContactID, bool CPOE, int ProviderID)
        {
            using (XrayBp bp = new XrayBp(DbConnStr))
                return bp.InsertPatientImage(Username, PatientID, OrderDate, LOINC, SNOMED_CID, CPTCode, Name, Instructions, Status, ContactID, CPOE, ProviderID);
        }
        /// <summary>
        /// ResetSigned is forwarded to XrayBp instead of being handled here. PatientID is used only
        /// for the audit entry, which runs after the XrayBp is disposed and only if the update did
        /// not throw.
        /// </summary>
        public void UpdatePatientImage(int PatientID, int ID, DateTime OrderDate, string LOINC, string SNOMED_CID, string CPTCode, string Name, string Instructions, string Status, int ContactID, bool CPOE, int ProviderID, bool ResetSigned)
        {
            using (XrayBp bp = new XrayBp(DbConnStr))
                bp.UpdatePatientImage(ID, OrderDate, LOINC, SNOMED_CID, CPTCode, Name, Instructions, Status, ContactID, CPOE, ProviderID, ResetSigned);

            LogAction(PatientID, 0, "Update", "Image  Updated: " + Name, "ehrPatientImage", ID.ToString());
        }

        public void UpdatePatientImageDate(int ID, DateTime ImageDate)
        {
            using (XrayBp bp = new XrayBp(DbConnStr))
                bp.UpdatePatientImageDate(ID, ImageDate);
        }

        public void SignPatientImage(int ID, string SignText)
        {
            using (XrayBp bp = new XrayBp(DbConnStr))
                bp.SignPatientImage(ID, SignText);
        }

        /// <summary>
        /// The audit entry is written whatever ID comes back, so a 0 or negative ID is logged as
        /// well.
        /// </summary>
        public int InsertPatientImageFinding(int PatientID, int PatientImageID, DateTime ReportDate, bool Normal, string SNOMED_CID, string SNOMED_FSN, string Description)
        {
            using (XrayBp bp = new XrayBp(DbConnStr))
            {
                int ID = bp.InsertPatientImageFinding(Username, PatientImageID, ReportDate, Normal, SNOMED_CID, SNOMED_FSN, Description);

                LogAction(PatientID, 0, "Add", "Imaging Finding Created: " + SNOMED_CID + " - " + SNOMED_FSN, "ehrPatientImageFinding", ID.ToString());

                return ID;
            }
        }

        /// <summary>
        /// Passes PatientID and Username to XrayBp as well as to the audit entry.
        /// </summary>
        public void UpdatePatientImageFinding(int PatientID, int ID, DateTime ReportDate, bool Normal, string SNOMED_CID, string SNOMED_FSN, string Description)
        {
            using (XrayBp bp = new XrayBp(DbConnStr))
            {
                bp.UpdatePatientImageFinding(PatientID, Username, ID, ReportDate, Normal, SNOMED_CID, SNOMED_FSN, Description);

                LogAction(PatientID, 0, "Update", "Image Finding Updated: " + SNOMED_CID + " - " + SNOMED_FSN, "ehrPatientImageFinding", ID.ToString());
            }
        }

        /// <summary>
        /// Sends an empty string as the fourth argument and identifies the picture by FileID. The
        /// audit entry is written whatever ID comes back.
        /// </summary>
        public int InsertPatientImageURL(int PatientID, int PatientImageID, string Description, int FileID)
        {
            using (XrayBp bp = new XrayBp(DbConnStr))
            {
                int ID = bp.InsertPatientImageURL(Username, PatientImageID, Description, "", FileID);

                LogAction(PatientID, 0, "Add", "Imaging Picture Referenced", "ehrPatientImageURL", ID.ToString());

                return ID;
            }
        }

        public void UpdatePatientImageUrlFileID(int ID, int FileID)
        {
            using (XrayBp bp = new XrayBp(DbConnStr))
                bp.UpdatePatientImageUrlFileID(ID, FileID);
        }

        public List<SfFile> GetPatientPictureList(int PatientID)
        {
            using (XrayBp bp = new XrayBp(DbConnStr))
                return bp.GetPatientPictureList(PatientID);
        }
        #endregion

        #region Encounter PatientProcedure

        /// <summary>
        /// Uses a single date for DateFrom and DateTo, status "completed" and ParentID 0, so the
        /// duplicate check here is on ContactID alone.
        /// </summary>
        public int InsertPatientProcedureWithContact(int PatientID, DateTime DateFrom, int ProviderID, string SNOMED_CID, string Description, int ContactID, bool Received)
        {
            return InsertPatientProcedure(PatientID, DateFrom, DateFrom, ProviderID, "", SNOMED_CID, Description, "completed", false, "", 0, ContactID, 0, Received);
        }

        /// <summary>
        /// With both ContactID and ParentID set, an existing procedure that matches either one
        /// blocks the insert.
        /// </summary>
        public int InsertPatientProcedureWithParent(int PatientID, DateTime DateFrom, int ProviderID, string SNOMED_CID, string Description, int ParentID, int ContactID, bool Received)
        {
            return InsertPatientProcedure(PatientID, DateFrom, DateFrom, ProviderID, "", SNOMED_CID, Description, "completed", false, "", 0, ContactID, ParentID, Received);
        }

        /// <summary>
        /// This overload has no ContactID or ParentID, so no duplicate check applies and every call
        /// inserts.
        /// </summary>
        public int InsertPatientProcedure(int PatientID, DateTime DateFrom, int ProviderID, string SNOMED_CID, string Description)
        {
            return InsertPatientProcedure(PatientID, DateFrom, DateFrom, ProviderID, "", SNOMED_CID, Description, "completed", false, "");
        }

        /// <summary>
        /// Fetches procedures for the same patient, DateFrom, CPT and SNOMED_CID, then rejects the
        /// insert with 0 when an existing row shares a non-zero ContactID or ParentID. Example:
        /// ContactID 7 with ParentID 0 against an existing row with ContactID 7 returns 0.
        /// </summary>
        public int InsertPatientProcedure(int PatientID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPT, string SNOMED_CID, string Description, string Status, bool NegationInd, string NegationReason, int VisitID = 0, int ContactID = 0, int ParentID = 0, bool Received = false)
        {
            List<PatientProcedure> l;

            using (EhrBp bp = new EhrBp(DbConnStr))
                l = bp.GetPatientProceduresByCode(PatientID, DateFrom, CPT, SNOMED_CID);

            if (ContactID > 0 && ParentID > 0 && l.Where(x => x.ContactID == ContactID && x.ParentID == ParentID).Any())
                return 0;

            if (ContactID > 0 && l.Where(x => x.ContactID == ContactID).Any())
                return 0;

            if (ParentID > 0 && l.Where(x => x.ParentID == ParentID).Any())
                return 0;

            // Username goes into the PatientProcedure constructor, and every other field is copied
            // from the arguments.
            PatientProcedure pp = new PatientProcedure(PatientID, Username) { DateFrom = DateFrom, DateTo = DateTo, ProviderID = ProviderID, CPTCode = CPT, SnomedCode = SNOMED_CID, Description = Description, Status = Status, NegationInd = NegationInd, NegationReason = NegationReason, VisitID = VisitID, ContactID = ContactID, ParentID = ParentID, Received = Received };

            // A new EhrBp is opened for the insert, because the one used for the lookup has
            // already been disposed.
            using (EhrBp bp = new EhrBp(DbConnStr))
                return bp.InsertPatientProcedure(pp);
        }
        public void UpdatePatientProcedure(int ID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPT, string SNOMED_CID, string Description, string Status, int ContactID, bool NegationInd, string NegationReason)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                bp.UpdatePatientProcedure(ID, DateFrom, DateTo, ProviderID, CPT, SNOMED_CID, Description, Status, 0, ContactID, NegationInd, NegationReason);
        }

        public CDA CheckSummaryOfCareReceived(int ProcedureID)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                return bp.CheckSummaryOfCareReceived(ProcedureID);
        }

        /// <summary>
        /// Fetches the encounters recorded for the patient on DateFrom and returns true only if one
        /// matches both CPT and SNOMED_CID exactly, including case.
        /// </summary>
        public bool CheckPatientEncounter(int PatientID, DateTime DateFrom, string CPT, string SNOMED_CID)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
            {
                var l = bp.GetEncounterListForVisit(PatientID, DateFrom);

                return l.Where(x => x.CPTCode == CPT && x.SNOMED_CID == SNOMED_CID).Any();
            }
        }

        /// <summary>
        /// Returns 0 without inserting when CheckPatientEncounter finds a match. The check and the
        /// insert use separate EhrBp instances.
        /// </summary>
        public int InsertPatientEncounter(int PatientID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPT, string SNOMED_CID, string Description, string Status, int VisitID = 0)
        {
            if (CheckPatientEncounter(PatientID, DateFrom, CPT, SNOMED_CID))
                return 0;

            using (EhrBp bp = new EhrBp(DbConnStr))
                return bp.InsertPatientEncounter(Username, PatientID, DateFrom, DateTo, ProviderID, CPT, SNOMED_CID, Description, Status, VisitID);
        }

        public void UpdatePatientEncounter(int ID, DateTime DateFrom, DateTime DateTo, int ProviderID, string CPT, string SNOMED_CID, string Description, string Status)
        {
            using (EhrBp bp = new EhrBp(DbConnStr))
                bp.UpdatePatientEncounter(ID, DateFrom, DateTo, ProviderID, CPT, SNOMED_CID, Description, Status);
        }

        /// <summary>
        /// Builds a new two-item list on each call, with IDs 1 and 2, and reads nothing from the
        /// database.
        /// </summary>
        public List<IdAndDesc> FuncStatusTypes()
        {
            return new List<IdAndDesc> { new IdAndDesc(1, "Functional Status Assessment"), new IdAndDesc(2, "Risk Category Assessment") };
        }
        #endregion
    }
}
