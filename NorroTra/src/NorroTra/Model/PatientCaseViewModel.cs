/*
 * Wraps one patient case record so screens can bind to it: most properties forward reads to the
 * wrapped record, and some also forward writes, which change memory only. Financial category
 * values come from an attached financial category view model once one is set, and from the case
 * record before that. UpdateField and UpdateDateField save one named field through PatientBp first
 * and then copy the value onto the record through a case-insensitive reflection lookup, so the
 * in-memory case follows the database. Diagnoses are cached in DiagList, loaded on first request
 * through DiagBp and reloaded on demand or after ordinals are saved.
 */
using ZendeTor;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace NorroTra.Model
{
    /// <summary>
    /// View model over one patient treatment case.
    /// </summary>
    public class PatientCaseViewModel : IPatientCaseViewModel
    {
        #region Constructors

        /// <summary>
        /// The parameterless constructor wraps a new empty case, and only settable string properties
        /// are set.
        /// </summary>
        public PatientCaseViewModel()
        {
            // in case of directly list binding
            PatientCase = new CydeVo.Model.PatientCase();
            // GetProperties without binding flags returns only public properties, so the private
            // PatientCase, TheUser and DiagList are skipped. Of the public string properties,
            // CaseType is the only one with a setter, so the loop sets CaseType to an empty string
            // on the new case.
            foreach (PropertyInfo p in this.GetType().GetProperties())
            {
                // The type is matched by its simple name, so only properties declared as string
                // qualify; nullable or other types are left at their defaults.
                if (p.PropertyType.Name == "String" && p.CanWrite)
                {
                    p.SetValue(this, "");
                }
            }
        }

        /// <summary>
        /// The record is kept by reference and is not checked for null; with null, every forwarded
        /// property throws NullReferenceException. DiagList and PatientFinCat both start out null
        /// here, so the financial category values fall back to the case record.
        /// </summary>
        public PatientCaseViewModel(CydeVo.Model.PatientCase obj)
        {
            PatientCase = obj;
        }

        #endregion

        #region Properties NOT in IPatientCaseViewModel

        /// <summary>
        /// Every forwarded property reads this record on each access, so a change made to the
        /// record elsewhere shows up here at once.
        /// </summary>
        private CydeVo.Model.PatientCase PatientCase { get; set; }

        /// <summary>
        /// Read from Constants on every access; it supplies the connection string for each
        /// PatientBp and DiagBp opened in this class.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }

        /// <summary>
        /// Null means not loaded yet; GetDiags checks for null to trigger the first LoadDiags.
        /// </summary>
        private List<CydeVo.Model.Diag> DiagList { get; set; }

        #endregion

        #region Properties in INTERFACE

        /// <summary>
        /// ID is the key passed to every database call in this class, so setting it redirects all
        /// later updates and diagnosis loads to another case without reloading any other field.
        /// </summary>
        public int ID
        {
            get
            {
                return PatientCase.ID;
            }
            set
            {
                PatientCase.ID = value;
            }
        }

        public int PatientID
        {
            get
            {
                return PatientCase.PatientID;
            }
        }

        public DateTime? EntryDate
        {
            get
            {
                return PatientCase.EntryDate;
            }
        }

        public string AcctNo
        {
            get
            {
                return PatientCase.AcctNo;
            }
        }

        public string Title
        {
            get
            {
                return PatientCase.Title;
            }
        }

        public string LastName
        {
            get
            {
                return PatientCase.LastName;
            }
        }

        public string FirstName
        {
            get
            {
                return PatientCase.FirstName;
            }
        }

        public string MI
        {
            get
            {
                return PatientCase.MI;
            }
        }

        public string Name
        {
            get
            {
                return PatientCase.Name;
            }
        }

        public string NickName
        {
            get
            {
                return PatientCase.NickName;
            }
        }

        public DateTime? DOB
        {
            get
            {
                return PatientCase.DOB;
            }
        }

        public string HomePhone
        {
            get
            {
                return PatientCase.HomePhone;
            }
        }

        public string WorkPhone
        {
            get
            {
                return PatientCase.WorkPhone;
            }
        }

        public string CellPhone
        {
            get
            {
                return PatientCase.CellPhone;
            }
        }

        public string Email
        {
            get
            {
                return PatientCase.Email;
            }
        }

        public string Address
        {
            get
            {
                return PatientCase.Address;
            }
        }

        public string Address2
        {
            get
            {
                return PatientCase.Address2;
            }
        }

        public string City
        {
            get
            {
                return PatientCase.City;
            }
        }

        public string State
        {
            get
            {
                return PatientCase.State;
            }
        }

        public string Zip
        {
            get
            {
                return PatientCase.Zip;
            }
        }


        public string Sex
        {
            get
            {
                return PatientCase.Sex;
            }
        }

        public int MaritalStatID
        {
            get
            {
                return PatientCase.MaritalStatID;
            }
        }

        public int CaseTypeID
        {
            get
            {
                return PatientCase.CaseTypeID;
            }
        }
        /// <summary>
        /// The setter changes only the text in memory; CaseTypeID is not changed with it and
        /// nothing is saved.
        /// </summary>
        public string CaseType
        {
            get
            {
                return PatientCase.CaseType;
            }
            set
            {
                PatientCase.CaseType = value;
            }
        }

        public int FinCatID
        {
            get
            {
               // The attached financial category takes precedence over the values stored on the
               // case once it has been set.
               if(PatientFinCat == null)
                {
                    return PatientCase.FinCatID;
                }

                return PatientFinCat.FinCatID;
            }
        }

        /// <summary>
        /// Uses the same null test as FinCatID, so the ID and the code always come from the same
        /// source.
        /// </summary>
        public string FinCat
        {
            get
            {
                if (PatientFinCat == null)
                {
                    return PatientCase.FinCat;
                }

                return PatientFinCat.FinCat;
            }
        }

        public string Description
        {
            get
            {
                return PatientCase.Description;
            }
        }

        public string Display
        {
            get
            {
                return PatientCase.Display;
            }
        }

        public string CaseDesc
        {
            get
            {
                return PatientCase.CaseDesc;
            }
        }

        public bool Active
        {
            get
            {
                return PatientCase.Active;
            }
        }

        /// <summary>
        /// This setter, like the provider, date and flag setters below, changes only the record in
        /// memory; UpdateField or UpdateDateField is what writes to the database.
        /// </summary>
        public bool IsDefault
        {
            get
            {
                return PatientCase.IsDefault;
            }
            set
            {
                PatientCase.IsDefault = value;
            }
        }

        public int RendProvID
        {
            get
            {
                return PatientCase.RendProvID;
            }
            set
            {
                PatientCase.RendProvID = value;
            }
        }

        public int ReferProvID
        {
            get
            {
                return PatientCase.ReferProvID;
            }
            set
            {
                PatientCase.ReferProvID = value;
            }
        }

        public int TreatProvID
        {
            get
            {
                return PatientCase.TreatProvID;
            }
            set
            {
                PatientCase.TreatProvID = value;
            }
        }

        public int FeeSchedID
        {
            get
            {
                return PatientCase.FeeSchedID;
            }
        }

        public string FeeSched
        {
            get
            {
                return PatientCase.FeeSched;
            }
        }

        public DateTime? Onset
        {
            get
            {
                return PatientCase.Onset;
            }
            set
            {
                PatientCase.Onset = value;
            }
        }

        public DateTime? PrevOnset
        {
            get
            {
                return PatientCase.PrevOnset;
            }
            set
            {
                PatientCase.PrevOnset = value;
            }

        }

        public DateTime? Initial
        {
            get
            {
                return PatientCase.Initial;
            }
            set
            {
                PatientCase.Initial = value;
            }
        }

        public DateTime? ManifestDate
        {
            get
            {
                return PatientCase.ManifestDate;
            }
            set
            {
                PatientCase.ManifestDate = value;
            }
        }

        public DateTime? LastXrayDate
        {
            get
            {
                return PatientCase.LastXrayDate;
            }
            set
            {
                PatientCase.LastXrayDate = value;
            }
        }

        public DateTime? LastExamDate
        {
            get
            {
                return PatientCase.LastExamDate;
            }
            set
            {
                PatientCase.LastExamDate = value;
            }
        }

        public int NOCID
        {
            get
            {
                return PatientCase.NOCID;
            }
            set
            {
                PatientCase.NOCID = value;
            }
        }

        /// <summary>
        /// Setting this does not replace the attached PatientFinCat view model, so FinCatID, FinCat
        /// and PriPatientInsID keep reading the old attachment until a new one is assigned.
        /// </summary>
        public int PatientFinCatID
        {
            get
            {
                return PatientCase.PatientFinCatID;
            }
            set
            {
                PatientCase.PatientFinCatID = value;
            }
        }

        public bool NoReExamRequired
        {
            get
            {
                return PatientCase.NoReExamRequired;
            }
            set
            {
                PatientCase.NoReExamRequired = value;
            }
        }

        public bool IsPregnant
        {
            get
            {
                return PatientCase.IsPregnant;
            }
            set
            {
                PatientCase.IsPregnant = value;
            }
        }

        public int RefSourceID
        {
            get
            {
                return PatientCase.RefSourceID;
            }
        }

        public int ReferringPatID
        {
            get
            {
                return PatientCase.ReferringPatID;
            }
        }

        public int CaseGroupID
        {
            get
            {
                return PatientCase.CaseGroupID;
            }
        }

        public string CaseGroupCode
        {
            get
            {
                return PatientCase.CaseGroupCode;
            }
        }

        public bool Preverbal
        {
            get
            {
                return PatientCase.Preverbal;
            }
        }

        public DateTime? NextExamDate
        {
            get
            {
                return PatientCase.NextExamDate;
            }
        }

        public DateTime? LastProgressReport
        {
            get
            {
                return PatientCase.LastProgressReport;
            }
        }

        public string PIN
        {
            get
            {
                return PatientCase.PIN;
            }
        }

        public string NameWithNN
        {
            get
            {
                // The nickname goes in parentheses between the first and last name only when it is
                // not empty, for example Ann (Annie) Lee. A null nickname throws here.
                return string.Format("{0}{1} {2}", FirstName, NickName.Length > 0 ? " (" + NickName + ")" : "", LastName);
            }
        }

        /// <summary>
        /// Returns 0 until a financial category view model is attached.
        /// </summary>
        public int PriPatientInsID
        {
            get
            {
                if (PatientFinCat != null)
                {
                    return PatientFinCat.PatientInsID;
                }

                return 0;
            }
        }

        // careful - better right now to use PatientFinCatIns for checking against BillToID otherwise
        public bool HasCarrier { get; set; }

        /// <summary>
        /// Null in both constructors. Assigning it switches FinCatID, FinCat and PriPatientInsID
        /// from the case record to this view model.
        /// </summary>
        public IPatientFinCatViewModel PatientFinCat { get; set; }

        #endregion

        #region Methods not on interface
        /// <summary>
        /// Matches the record's public properties by lower-cased name and reads the first match;
        /// for example, code "onset" reads Onset. It returns null when no property matches, so an
        /// unknown code counts as unchanged only when value is null too.
        /// </summary>
        private object GetFieldValue(string code)
        {
            IEnumerable<PropertyInfo> iProperty = PatientCase.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
            if(iProperty.Any())
            {
                return iProperty.First().GetValue(PatientCase);
            }

            return null;
        }
        /// <summary>
        /// The flow is to compare with the current value, write to the database, then copy into
        /// memory. It returns true only when the database call reports success and no exception
        /// occurs; any exception is shown to the user and gives false.
        /// </summary>
        public bool UpdateField(string code, object value)
        {
            try
            {
                // This is a reference comparison on object, so boxed ints and other value types
                // always go through to a database write.
                if (GetFieldValue(code) == value)
                {
                    // nothing to change
                    return false;
                }

                // A new PatientBp is opened for each call and disposed before memory is touched.
                using (CydeVo.PatientBp bp = new CydeVo.PatientBp(TheUser.ConnectionString))
                {
                    // The financial category link goes through its own update call, and value must
                    // be a boxed int or the cast throws. A false result from either call leaves
                    // the in-memory case unchanged.
                    if (code == "PatientFinCatID")
                    {
                        if (!bp.UpdatePatientCasePatientFinCatID(ID, (int)value))
                        {
                            return false;
                        }
                    }
                    else if (!bp.UpdatePatientCaseField(ID, code, value))
                    {
                        return false;
                    }
                }

                // A code with no matching property is still written to the database but leaves
                // memory unchanged, and the method still returns true. If value's type does not
                // fit the property, SetValue throws here after the database write has already
                // happened; the catch then shows the error and the method returns false.
                IEnumerable<PropertyInfo> iProperty = PatientCase.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
                if(iProperty.Any())
                {
                    iProperty.First().SetValue(PatientCase, value);
                }

                return true;
            }
            catch (Exception ex)
            {
                // The message starts with the method name and field code on the first line,
                // followed by the exception text on the next.
                Methods.DisplayMsg(string.Format("{0}\r\n{1}", "PatientCaseViewModel.UpdateField: " + code, ex.Message), "Error Updating Data", true);
            }

            return false;
        }

        /// <summary>
        /// The comparison below uses lifted nullable equality, so two nulls or two identical date
        /// and time values count as no change. The same day with a different time counts as a
        /// change: the database receives the same date text again and memory takes the new time.
        /// </summary>
        public bool UpdateDateField(string code, DateTime? value)
        {
            try
            {
                // An unknown code yields null here; a property whose value is not a date makes
                // this cast throw InvalidCastException, which the catch shows as an error.
                DateTime? currValue = (DateTime?)GetFieldValue(code);
                if (currValue == value)
                {
                    // nothing to change
                    return false;
                }

                // A null is sent as the text NULL and any other value as its date part in the
                // current culture's short date format, so the time of day never reaches the
                // database.
                using (CydeVo.PatientBp bp = new CydeVo.PatientBp(TheUser.ConnectionString))
                {
                    // Unlike UpdateField, the result of this call is not checked, so memory is
                    // updated even if the call reports no change.
                    bp.UpdatePatientCaseField(ID, code, value == null ? "NULL" : value.Value.Date.ToShortDateString());
                }

                IEnumerable<PropertyInfo> iProperty = PatientCase.GetType().GetProperties().Where(x => x.Name.ToLower() == code.ToLower());
                if (iProperty.Any())
                {
                    // The full value, time included, is stored in memory, so memory can hold a
                    // time that the database row does not.
                    iProperty.First().SetValue(PatientCase, value);
                }
                return true;
            }
            catch(Exception ex)
            {
                Methods.DisplayMsg(string.Format("{0}\r\n{1}", "PatientCaseViewModel.UpdateDateField: " + code, ex.Message), "Error Updating Data", true);
            }

            return false;
        }

        /// <summary>
        /// Failures are shown to the user, not thrown; the list may then stay cleared or partly
        /// filled.
        /// </summary>
        public void LoadDiags()
        {
            // The same list object is reused, so a caller holding the list returned earlier by
            // GetDiags(false) sees the reloaded contents.
            try
            {
                if (DiagList == null)
                {
                    DiagList = new List<CydeVo.Model.Diag>();
                }
                else
                {
                    DiagList.Clear();
                }

                using (CydeVo.DiagBp bp = new CydeVo.DiagBp(TheUser.ConnectionString))
                {
                    // this is the PatientCaseDiag list, not the Diag list
                    foreach (CydeVo.Model.PatientCaseDiag pcd in bp.GetPatientCaseDiagList(ID, false))
                    {
                        // Each case diagnosis row is turned into a Diag through its constructor,
                        // in the order the call returns them.
                        DiagList.Add(new CydeVo.Model.Diag(pcd));
                    }
                }

            }
            catch (Exception ex)
            {
                // Only shown to the user; callers such as GetDiags go on to use whatever the list
                // holds.
                Methods.DisplayEx(ex, "PatientCaseViewModel.LoadDiags");
            }
        }

        /// <summary>
        /// Example: with three cached diagnoses of which one is inactive, GetDiags(true) returns a
        /// new list of two, while GetDiags(false) returns the cached list of three.
        /// </summary>
        public List<CydeVo.Model.Diag> GetDiags(bool activeOnly, bool refresh = false)
        {
            // The non-short-circuit | evaluates both sides; the result is the same as with ||.
            if (DiagList == null | refresh)
            {
                LoadDiags();
            }

            if (activeOnly)
            {
                // Returns a new filtered list, while the unfiltered branch returns the cached list
                // itself, so callers that change the result affect the cache only in that case.
                return DiagList.Where(x => x.Active).ToList();
            }

            return DiagList;
        }

        /// <summary>
        /// Replaces the cached contents without a database read; the same list object is kept.
        /// </summary>
        public void RefreshDiags(List<CydeVo.Model.Diag> diags)
        {
            // If diags is the cached list itself, as returned by GetDiags(false), Clear empties it
            // first and the list ends up empty. A null diags throws at AddRange after the cache
            // has been cleared.
            if (DiagList == null)
            {
                DiagList = new List<CydeVo.Model.Diag>();
            }
            else
            {
                DiagList.Clear();
            }

            // The Diag objects are shared with the caller's list, not copied, so changes to an
            // item show in both.
            DiagList.AddRange(diags);
        }

        /// <summary>
        /// The parameter hides the DiagList property. After saving, the cache is reloaded from the
        /// database so that it reflects the stored order.
        /// </summary>
        public void UpdateDiagOrdinals(List<CydeVo.Model.Diag> DiagList)
        {
            try
            {
                // The ordinals are saved from the list passed in, not from the cache. If the save
                // throws, LoadDiags is skipped and the cache keeps its earlier contents.
                using (CydeVo.DiagBp bp = new CydeVo.DiagBp(TheUser.ConnectionString))
                {
                    bp.UpdatePatientCaseDiagOrdinals(DiagList);
                }

                LoadDiags();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PatientCaseViewModel.UpdatePatientCaseDiagOrdinals");
            }
        }

        #endregion
    }
}
