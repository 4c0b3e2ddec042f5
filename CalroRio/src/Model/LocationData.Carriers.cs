/*
 * Builds the header and footer text for patient documents, and keeps in-memory lists for carrier
 * coverage types and defaults, carrier types, EDI setups and houses, insurance types, claim filing
 * codes and appointment statuses. Document output starts with GetDocConfig, which merges a
 * carrier's stored JSON layout with patient, authorization and office values into a Fields map.
 * GetDocHeader and the first GetDocFooter then read that map, while the second GetDocFooter does
 * the same lookups itself from a case ID. Each list is filled by its Get method on first use, when
 * the field is still null. Write methods call the database through a Bp object first, and then
 * patch, reload or leave alone the matching cached list.
 */
#pragma warning disable 1591

namespace CalroRio.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using CydeVo;
    using CydeVo.Model;
    using ZendeTor;
    using NorroTra;
    using SoftCircuits.HtmlMonkey;

    public partial class LocationData : IDisposable, ILocationData
    {
        /// <summary>
        /// Builds the config for one case and report date: the carrier of the case's primary
        /// insurance supplies the stored layout, then patient, visit and office values are added to
        /// Fields. If the case has no primary insurance, or the carrier setting is empty or fails
        /// to parse, an empty DocConfig is used, so the patient and office fields are still
        /// returned.
        /// </summary>
        public DocConfig GetDocConfig(int PatientCaseID, DateTime? ReportDate)
        {
            DocConfig docConfig = null;
            // A PriPatientInsID of 0 or less means no primary insurance, which skips both the
            // carrier layout and the authorization lookup.
            int i = GetMyPatientByCase(PatientCaseID).GetCase(PatientCaseID).PriPatientInsID;
            if (i > 0)
            {
                // Get config
                int carrierid = GetMyPatientByCase(PatientCaseID).GetIns(i).CarrierID;
                try
                {
                    // A parse failure is logged and swallowed, leaving docConfig null so that a
                    // default replaces it below.
                    string json = GetCarrierSetting(carrierid, "DocConfig");
                    if (json.Length > 0)
                        docConfig = JsonHelpers.CreateFromJsonString<DocConfig>(json);
                }
                catch (Exception ex)
                {
                    // Log error but continue
                    Methods.LogError("LocationData.GetDocConfig", ex);
                }

                // Get auth number
                if (docConfig != null && ReportDate != null)
                {
                    // The authorization is only looked up when the layout will show it: either the
                    // footer Auth flag is set or a header item on either side has the Field
                    // AuthNo.
                    if (docConfig.Footer.Auth || docConfig.Header.HeaderRight.Any(x => x.Field == "AuthNo") || docConfig.Header.HeaderLeft.Any(x => x.Field == "AuthNo"))
                    {
                        if (docConfig.Fields == null)
                            docConfig.Fields = new Dictionary<string, string>();
                        // An authorization qualifies when it has a number, started on or before
                        // ReportDate, and has no expiry or expires strictly after ReportDate; the
                        // earliest StartDate wins. Example: one starting day 1 with no expiry and
                        // one starting day 10 expiring day 20. A report on day 15 sees both
                        // qualify and uses the day-1 number; a report on day 20 sees only the
                        // day-1 one.
                        var auths = GetMyPatientByCase(PatientCaseID).GetIns(i).GetAuthorizations().
                            Where(x => x.AuthNo.Length > 0 && x.StartDate != null && x.StartDate <= ReportDate && (x.ExpDate == null || x.ExpDate > ReportDate.Value)).OrderBy(x => x.StartDate);
                        if (auths.Any())
                            docConfig.Fields.Add("AuthNo", auths.First().AuthNo);
                    }
                }
            }

            // Get patient to load fields
            if (docConfig == null)
                docConfig = new DocConfig();
            if (docConfig.Fields == null)
                docConfig.Fields = new Dictionary<string, string>();
            // Keys are added with Add, so none of these names may already be in a stored Fields
            // map; a name that is already there makes Add throw. SSN and VisitDate are left out
            // when their source is missing, and readers treat absent keys as empty strings.
            docConfig.Fields.Add("AcctNo", GetMyPatientByCase(PatientCaseID).AcctNo);
            docConfig.Fields.Add("PatientName", Methods.PatientNameFormal(GetMyPatientByCase(PatientCaseID)).ToUpper());
            docConfig.Fields.Add("DOB", GetMyPatientByCase(PatientCaseID).DOB.NiceDate());
            // Only the last four characters are kept, so an SSN ending 6789 becomes **-6789; a
            // shorter value adds no SSN key at all.
            if (GetMyPatientByCase(PatientCaseID).SSN.Length >= 4)
                docConfig.Fields.Add("SSN", "**-" + GetMyPatientByCase(PatientCaseID).SSN.Right(4));
            if (ReportDate != null)
                docConfig.Fields.Add("VisitDate", ReportDate.Value.NiceDate());
            docConfig.Fields.Add("Company", Company()); // Company name
            docConfig.Fields.Add("OfficeAddress1", GetStatementSetting("Address1", "")); // Office address line 1
            docConfig.Fields.Add("OfficeAddress2", GetStatementSetting("Address2", "")); // Office address line 2
            docConfig.Fields.Add("OfficeCityline", GetStatementSettingCityline()); // City State Zip format for statement config
            docConfig.Fields.Add("OfficePhone", GetStatementSetting("Phone", "").FormatPhone(true)); // Phone number
            return docConfig;
        }

        /// <summary>
        /// Get field from fields with handling for null doc config or fields.
        /// </summary>
        /// <param name="docConfig"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private string GetDocConfigField(DocConfig docConfig, string fieldName)
        {
            // Both overloads return an empty string rather than null for a missing config, map or
            // key, so callers can test Length without null checks.
            if (docConfig == null)
                return "";
            return GetDocConfigField(docConfig.Fields, fieldName);
        }

        /// <summary>
        /// Get field from fields with handling for null fields.
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private string GetDocConfigField(Dictionary<string, string> fields, string fieldName)
        {
            if (fields == null)
                return "";
            if (fields.ContainsKey(fieldName))
                return fields[fieldName];
            return "";
        }

        /// <summary>
        /// Joins the enabled footer parts with " | " in a fixed order: account number, name, auth
        /// number, DOB, SSN. The values arrive already formatted in Fields, so empty ones are
        /// simply skipped. Example: with Name, AcctNo and Dob on, AcctNo 1001, name N and DOB D,
        /// the result is "1001 | N | D".
        /// </summary>
        public string GetDocFooter(DocConfig docConfig)
        {
            DocFooterConfig config = docConfig.Footer;
            string acctno = GetDocConfigField(docConfig, "AcctNo");
            string name = GetDocConfigField(docConfig, "PatientName");
            string dob = GetDocConfigField(docConfig, "DOB");
            string ssn = GetDocConfigField(docConfig, "SSN");
            string authno = GetDocConfigField(docConfig, "AuthNo");
            string line1 = "";
            // AcctNo prints before the name only when Name is on; with Name off it prints alone.
            // Each later part adds a separator only when something already precedes it.
            if (config.Name)
                line1 = (config.AcctNo ? acctno + " | " : "") + name;
            else if (config.AcctNo)
                line1 = acctno;
            if (config.Auth && authno.Length > 0)
                line1 = line1 + (line1.Length > 0 ? " | " : "") + authno;
            if (config.Dob && dob.Length > 0)
                line1 = line1 + (line1.Length > 0 ? " | " : "") + dob;
            if (config.Ssn && ssn.Length > 0)
                line1 = line1 + (line1.Length > 0 ? " | " : "") + ssn;
            return line1;
        }

        /// <summary>
        /// Puts the two header columns side by side in one full-width outer row, with the left cell
        /// aligned left and the right cell aligned right. The row is then wrapped in a div from
        /// Formatting.DivNode and returned as an HTML string.
        /// </summary>
        public string GetDocHeader(DocConfig docConfig)
        {
            // This is a 1 row 2 column table where column 1 is left aligned outer table and column 2 is right aligned outer table
            // Each of the tables is borderless and contains 1 column for main text, each row is one line of text
            // Where there is a label (including blanks) there should be two columns, otherwise just the data column

            // Outer table with full width
            HtmlElementNode tableOuter = Formatting.TableNode(100, false, 0, 0, true);
            // Both sides read the same Fields map, so a field can be placed on the left, the right
            // or both.
            HtmlElementNode tableHeaderLeft = GetDocHeader(docConfig.Header.HeaderLeft, docConfig.Fields);
            HtmlElementNode tableHeaderRight = GetDocHeader(docConfig.Header.HeaderRight, docConfig.Fields);
            HtmlElementNode rowHeader = Formatting.TrNode();

            // Header left
            HtmlElementNode tdHeaderLeft = Formatting.TdNode("", "left", false, "", 0, 0, true);
            tdHeaderLeft.Children.Add(tableHeaderLeft);
            rowHeader.Children.Add(tdHeaderLeft);

            // Header right
            HtmlElementNode tdHeaderRight = Formatting.TdNode("", "right", false, "", 0, 0, true);
            tdHeaderRight.Children.Add(tableHeaderRight);
            rowHeader.Children.Add(tdHeaderRight);

            // Assemble doc
            tableOuter.Children.Add(rowHeader);
            HtmlElementNode divText = Formatting.DivNode("", "text");
            divText.Children.Add(tableOuter);
            HtmlDocument htmlDoc = new HtmlDocument();
            htmlDoc.RootNodes.Add(divText);
            return htmlDoc.ToHtml();
        }

        /// <summary>
        /// Builds one inner header table from a list of items, with at most one row per item.
        /// </summary>
        public HtmlElementNode GetDocHeader(List<TextConfig> config, Dictionary<string, string> fields)
        {
            // Inner table
            HtmlElementNode tableInnerLeft = Formatting.TableNode(0, false, 10, 1, false);
            // This is computed once over all items, including unmerged ones. Whenever any item has
            // a label, every content row in the table uses the labelled two-column layout.
            bool hasLabels = config.Any(x => x.Label.Length > 0);
            foreach (var item in config)
            {
                // Items with Merge false render only their Label, with no field lookup, and still
                // get a row even when the label is empty.
                if (!item.Merge)
                {
                    HtmlElementNode rowMerge = Formatting.TrNode();
                    // The label-only cell passes 2 in the same argument the labelled branch uses
                    // for content that has no label.
                    rowMerge.Children.Add(Formatting.TdNode(item.Label, "left", true, "", 2, 0, false));
                    tableInnerLeft.Children.Add(rowMerge);
                    continue;
                }

                string content = GetDocConfigField(fields, item.Field);
                // Merged items whose field is absent or empty produce no row, so the column gets
                // shorter instead of showing blank lines.
                if (content.Length > 0)
                {
                    HtmlElementNode rowLeft = Formatting.TrNode();
                    if (hasLabels)
                    {
                        if (item.Label.Length > 0)
                            rowLeft.Children.Add(Formatting.TdNode(item.Label, "left", false, "", 0, 5, false));
                        // When the table has labels but this item has none, its content cell gets
                        // 2 in that argument, the same as a label-only row; with a label the cell
                        // gets 0 and follows the label cell.
                        rowLeft.Children.Add(Formatting.TdNode(content, "left", true, "", item.Label.Length == 0 ? 2 : 0, 0, false));
                    }
                    else
                        rowLeft.Children.Add(Formatting.TdNode(content, "left", true, "", 0, 0, false));
                    tableInnerLeft.Children.Add(rowLeft);
                }
            }
            return tableInnerLeft;

        }
        /// <summary>
        /// Builds a footer line directly from the case, without a DocConfig; a case ID of 0 gives
        /// an empty string. Its carrier setting key is DocFooterConfig, separate from
        /// GetDocConfig's DocConfig, and it is only read when ReportDate is given. Without a date,
        /// the default DocFooterConfig flags apply and no authorization is shown.
        /// </summary>
        public string GetDocFooter(int PatientCaseID, DateTime? ReportDate)
        {
            if (PatientCaseID == 0)
                return "";
            DocFooterConfig config = new DocFooterConfig();
            string acctno = GetMyPatientByCase(PatientCaseID).AcctNo;
            string name = GetMyPatientByCase(PatientCaseID).Name;
            DateTime? dob = GetMyPatientByCase(PatientCaseID).DOB;
            string ssn = GetMyPatientByCase(PatientCaseID).SSN;
            string authno = "";
            string line1 = "";
            if (ReportDate != null)
            {
                // Get part auth
                int i = GetMyPatientByCase(PatientCaseID).GetCase(PatientCaseID).PriPatientInsID;
                if (i > 0)
                {
                    // Get config
                    int carrierid = GetMyPatientByCase(PatientCaseID).GetIns(i).CarrierID;
                    try
                    {
                        // If parsing throws, config keeps the default created above, so the footer
                        // still renders with the default flags.
                        string json = GetCarrierSetting(carrierid, "DocFooterConfig");
                        if (json.Length > 0)
                            config = JsonHelpers.CreateFromJsonString<DocFooterConfig>(json);
                    }
                    catch (Exception ex)
                    {
                        // Log error but continue
                        Methods.LogError("LocationData.GetDocFooter", ex);
                    }
                    if (config.Auth)
                    {
                        // This is the same authorization rule as in GetDocConfig: numbered,
                        // started by ReportDate, not yet expired, earliest start first.
                        var auths = GetMyPatientByCase(PatientCaseID).GetIns(i).GetAuthorizations().
                            Where(x => x.AuthNo.Length > 0 && x.StartDate != null && x.StartDate <= ReportDate && (x.ExpDate == null || x.ExpDate > ReportDate.Value)).OrderBy(x => x.StartDate);
                        if (auths.Any())
                            authno = auths.First().AuthNo;
                    }
                }
            }
            if (config.Name)
                line1 = (config.AcctNo ? acctno + " | " : "") + name;
            else if (config.AcctNo)
                line1 = acctno;
            if (config.Auth && authno.Length > 0)
                line1 = line1 + (line1.Length > 0 ? " | " : "") + authno;
            // Unlike the DocConfig overload, DOB and SSN are formatted here from the raw patient
            // values, and an SSN shorter than four characters is skipped.
            if (config.Dob && dob != null)
                line1 = line1 + (line1.Length > 0 ? " | " : "") + dob.Value.NiceDate();
            if (config.Ssn && ssn.Length >= 4)
                line1 = line1 + (line1.Length > 0 ? " | " : "") + "**-" + ssn.Right(4);
            return line1;
        }

        #region Carrier Coverage Type and Carrier Coverage Default

        /// <summary>
        /// Load Coverage Type CPT from database.
        /// </summary>
        public void LoadCarrierCoverageTypeCptList()
        {
            // The existing list is cleared and refilled rather than replaced, so references
            // already handed out by GetCarrierCoverageTypeCptList see the reloaded rows.
            if (CarrierCoverageTypeCptList == null)
                CarrierCoverageTypeCptList = new List<CarrierCoverageType>();
            else
                CarrierCoverageTypeCptList.Clear();
            using (var bp = new CarrierBp(ConnectionString))
            {
                // Rows are sorted by Ordinal here, so every caller gets them in that order.
                CarrierCoverageTypeCptList.AddRange(bp.GetCarrierCoverageTypeList(true).OrderBy(x => x.Ordinal).ToList());
            }
        }

        /// <summary>
        /// Get list of Coverage Type from database.
        /// </summary>
        /// <returns>List of Coverage Type</returns>
        public List<CarrierCoverageType> GetCarrierCoverageTypeCptList()
        {
            // Loads on first use only; later calls return the same list until the loader is called
            // again.
            if (CarrierCoverageTypeCptList == null)
                LoadCarrierCoverageTypeCptList();
            return CarrierCoverageTypeCptList;
        }

        private void LoadCarrierCoverageDefaultCptList()
        {
            if (CarrierCoverageDefaultCptList == null)
                CarrierCoverageDefaultCptList = new List<CarrierCoverageDefault>();
            else
                CarrierCoverageDefaultCptList.Clear();
            using (CarrierBp bp = new CarrierBp(ConnectionString))
            {
                // The PcpCarePlan facility setting is passed to the query, so the cached defaults
                // reflect that setting as it was at load time.
                CarrierCoverageDefaultCptList.AddRange(bp.GetCarrierCoverageDefaultList(true, CheckFacilitySetting("PcpCarePlan")));
            }
        }

        public List<CarrierCoverageDefault> GetCarrierCoverageDefaultCptList()
        {
            if (CarrierCoverageDefaultCptList == null)
                LoadCarrierCoverageDefaultCptList();
            return CarrierCoverageDefaultCptList;
        }

        /// <summary>
        /// Update carrier coverage default value CPT.
        /// </summary>
        /// <param name="r">Carrier coverage default value.</param>
        /// <returns></returns>
        public int UpdateCarrierCoverageDefaultCpt(CarrierCoverageDefault r)
        {
            using (CarrierBp bp = new CarrierBp(ConnectionString))
            {
                // The ID returned by the database is written back onto r, so a new default gets
                // its ID here.
                r.CarrierCoverageDefaultID = bp.UpdateCarrierCoverageDefaultCpt(r.CarrierCoverageTypeID, r.Ordinal, r.Code, r.Description, r.DefaultValue);
            }
            // The whole list is reloaded instead of patched, so the cache matches whatever the
            // database stored for this call.
            LoadCarrierCoverageDefaultCptList();
            return r.CarrierCoverageDefaultID;
        }

        /// <summary>
        /// Update carrier coverage default value field.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Field"></param>
        /// <param name="Value"></param>
        public void UpdateCarrierCoverageDefaultField(int ID, string Field, object Value)
        {
            using (CarrierBp bp = new CarrierBp(ConnectionString))
            {
                bp.UpdateCarrierCoverageDefaultField(ID, Field, Value);
            }
            // With no cache yet, loading it picks up the change, so no patching is needed.
            if (CarrierCoverageDefaultCptList == null)
            {
                LoadCarrierCoverageDefaultCptList();
                return;
            }
            foreach (CarrierCoverageDefault i in CarrierCoverageDefaultCptList)
            {
                if (i.CarrierCoverageDefaultID == ID)
                {
                    // The cached item is patched by matching Field to a property name, ignoring
                    // case. If no property matches, the database is updated but the cache keeps
                    // the old value until the next reload.
                    foreach (PropertyInfo propertyInfo in i.GetType().GetProperties())
                    {
                        if (propertyInfo.Name.ToLower() == Field.ToLower())
                        {
                            Methods.SetPropertyValue(i, propertyInfo, Value);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delete carrier coverage default value.
        /// </summary>
        /// <param name="ID"></param>
        public void DeleteCarrierCoverageDefault(int ID)
        {
            using (CarrierBp bp = new CarrierBp(ConnectionString))
            {
                bp.DeleteCarrierCoverageDefault(ID);
            }
            if (CarrierCoverageDefaultCptList == null)
                return;
            foreach (CarrierCoverageDefault i in CarrierCoverageDefaultCptList)
            {
                if (i.CarrierCoverageDefaultID == ID)
                {
                    // The break right after Remove matters, because continuing the foreach over
                    // the changed list would throw InvalidOperationException.
                    CarrierCoverageDefaultCptList.Remove(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Get carrier coverage default value list of the specified carrier.
        /// </summary>
        /// <param name="CarrierID"></param>
        /// <returns></returns>
        public List<CarrierCoverage> GetCarrierCoverages(int CarrierID)
        {
            // This list is not cached: each call queries the database with the current PcpCarePlan
            // setting.
            using (CarrierBp bp = new CarrierBp(ConnectionString))
            {
                return bp.GetCarrierCoverageList(CarrierID, true, CheckFacilitySetting("PcpCarePlan"));
            }
        }

        /// <summary>
        /// Update carrier coverage default value.
        /// </summary>
        /// <param name="CarrierID"></param>
        /// <param name="CarrierCoverageDefaultID"></param>
        /// <param name="Value"></param>
        public void UpdateCarrierCoverage(int CarrierID, int CarrierCoverageDefaultID, string Value)
        {
            // Exceptions go to Methods.DisplayEx and are not rethrown, so the caller cannot tell
            // from the return that the update failed.
            try
            {
                using (CarrierBp bp = new CarrierBp(ConnectionString))
                {
                    bp.UpdateCarrierCoverage(CarrierID, CarrierCoverageDefaultID, Value);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "LocationData.UpdateCarrierCoverage");
            }
        }


        #endregion

        #region Carrier Types

        /// <summary>
        /// Load carrier types.
        /// </summary>
        private void LoadCarrierTypes()
        {
            // Carrier Type list
            using (var bp = new CarrierBp(ConnectionString))
            {
                // Assigns a new list instead of refilling the old one, unlike the coverage
                // loaders, so earlier references keep the old contents.
                CarrierTypes = bp.GetCarrierTypes();
            }
        }

        public List<CarrierType> GetCarrierTypes()
        {
            // Load carrier types if necessary
            if (CarrierTypes == null)
                LoadCarrierTypes();
            return CarrierTypes;
        }

        public string GetCarrierTypeDescription(int CarrierTypeID)
        {
            // Returns an empty string when the ID is not in the list.
            var list = GetCarrierTypes().Where(x => x.ID == CarrierTypeID);
            if (list.Any())
                return list.First().Description;
            return "";
        }

        #endregion

        #region EDI Setup

        /// <summary>
        /// Load EDI Setup object from database.
        /// </summary>
        private void LoadEdiSetups()
        {
            // Follows the same clear-and-refill pattern as the coverage lists, keeping the list
            // instance stable across reloads.
            if (EdiSetups == null)
                EdiSetups = new List<EdiSetup>();
            else
                EdiSetups.Clear();
            using (var bp = new SettingsBp(ConnectionString))
            {
                EdiSetups.AddRange(bp.GetEdiSetupList());
            }
        }

        /// <summary>
        /// Get list of EDI Setup from database.
        /// </summary>
        /// <returns>List of EDI Setup</returns>
        public List<EdiSetup> GetEdiSetups()
        {
            if (EdiSetups == null)
                LoadEdiSetups();
            return EdiSetups;
        }

        /// <summary>
        /// Get EDI Setup by ID from database.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns>EDI Setup object</returns>
        public EdiSetup GetEdiSetup(int ID)
        {
            // Returns null when the ID is not cached. Changes to the returned copy do not reach
            // EdiSetups, so stored edits must go through UpdateEdiSetupField.
            if (EdiSetups == null)
                LoadEdiSetups();
            // search the EdiSetup list for the setup; a copy, which a caller may take as a new setup's template
            if (EdiSetups.Where(x => x.ID == ID).Any())
                return JsonHelpers.CreateFromJsonString<EdiSetup>(JsonHelpers.ToJson(EdiSetups.Where(x => x.ID == ID).First()));
            else
                return null;
        }

        /// <summary>
        /// Insert EDI Setup.
        /// </summary>
        /// <param name="Description"></param>
        /// <param name="EdiHouseID"></param>
        /// <returns></returns>
        public int InsertEdiSetup(string Description, int EdiHouseID)
        {
            int id;
            using (var bp = new SettingsBp(ConnectionString))
            {
                // The cache is reloaded after the insert so the new setup appears in EdiSetups
                // before the ID is returned.
                id = bp.InsertEdiSetup(EdiHouseID, Description);
                LoadEdiSetups();
            }
            return id;
        }

        /// <summary>
        /// Update EDI Setup field.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Field"></param>
        /// <param name="Value"></param>
        public void UpdateEdiSetupField(int ID, string Field, object Value)
        {
            // Field is compared ignoring case, so any casing of isdefault takes the
            // UpdateEdiSetupDefault path, and that path ignores Value.
            using (var bp = new SettingsBp(ConnectionString))
            {
                // If IsDefault then we need to update the other setups as well - this updates all setups
                if (Field.ToLower() == "isdefault")
                    bp.UpdateEdiSetupDefault(ID);
                else
                    bp.UpdateEdiSetupField(ID, Field, Value);
            }
            // An IsDefault change may touch every setup, so the whole cache is reloaded; any other
            // field patches just the one cached item.
            if (EdiSetups == null || Field.ToLower() == "isdefault")
            {
                LoadEdiSetups();
                return;
            }
            foreach (EdiSetup i in EdiSetups)
            {
                if (i.ID == ID)
                {
                    // Use reflection to find the Property
                    foreach (PropertyInfo propertyInfo in i.GetType().GetProperties())
                    {
                        // As with coverage defaults, an unmatched Field leaves the cache stale
                        // until the next reload.
                        if (propertyInfo.Name.ToLower() == Field.ToLower())
                        {
                            Methods.SetPropertyValue(i, propertyInfo, Value);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delete EDI Setup.
        /// </summary>
        /// <param name="ID"></param>
        public void DeleteEdiSetup(int ID)
        {
            using (var bp = new SettingsBp(ConnectionString))
            {
                bp.DeleteEdiSetup(ID);
            }
            // With no cache, it is loaded fresh, and the fresh load already excludes the deleted
            // row.
            if (EdiSetups == null)
            {
                LoadEdiSetups();
                return;
            }
            // Remove from the cache
            foreach (EdiSetup i in EdiSetups)
            {
                if (i.ID == ID)
                {
                    // The break stops the foreach before it continues over the modified list.
                    EdiSetups.Remove(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns 0 when no setup is marked default; if several are marked, the first in list
        /// order wins.
        /// </summary>
        public int GetDefaultEdiSetupID()
        {
            var defaultSetups = GetEdiSetups().Where(x => x.IsDefault);
            if (defaultSetups.Any())
                return defaultSetups.First().ID;
            return 0;
        }

        /// <summary>
        /// Finds the setup through GetEdiSetup and queries the house by its EDIhouseID on every
        /// call. An unknown setup ID returns null without a query.
        /// </summary>
        public EdiHouse GetEdiHouse(int EdiSetupID)
        {
            EdiSetup setup = GetEdiSetup(EdiSetupID);
            if (setup == null)
                return null;
            using (var bp = new CommonBp(ConnectionString))
            {
                return bp.GetEdiHouse(setup.EDIhouseID);
            }

        }

        /// <summary>
        /// Determine if there is an EdiSetup that has EB set to true.
        /// </summary>
        /// <returns></returns>
        public bool HasEb()
        {
            return GetEdiSetups().Where(r => r.EB).Any();
        }

        /// <summary>
        /// Get an EdiSetup that has EB set to true.
        /// </summary>
        /// <returns></returns>
        public EdiSetup GetEdiSetupForEb()
        {
            // If several setups have EB set, the first in list order is returned. Unlike
            // GetEdiSetup, this returns the cached object itself, so changes to it affect the
            // cache.
            var setups = GetEdiSetups().Where(r => r.EB);
            if (setups.Any())
                return setups.First();
            return null;
        }

        #endregion

        #region EDI House

        /// <summary>
        /// Uses the same create-or-clear-then-refill pattern, so GetEdiHouseList callers keep one
        /// stable list instance.
        /// </summary>
        private void LoadEdiHouseList()
        {
            if (EdiHouseList == null)
                EdiHouseList = new List<EdiHouse>();
            else
                EdiHouseList.Clear();
            using (var bp = new CommonBp(ConnectionString))
            {
                EdiHouseList.AddRange(bp.GetEdiHouseList());
            }
        }

        /// <summary>
        /// Get list of EDI House from database.
        /// </summary>
        /// <returns>List of EDI House</returns>
        public List<EdiHouse> GetEdiHouseList()
        {
            if (EdiHouseList == null)
                LoadEdiHouseList();
            return EdiHouseList;
        }

        #endregion

        #region Insurance Types/Claim Filing Code

        /// <summary>
        /// Loaded once by GetInsuranceTypes; nothing here reloads it after that first call.
        /// </summary>
        private void LoadInsuranceTypes()
        {
            using (var bp = new CarrierBp(ConnectionString))
            {
                InsuranceTypes = bp.GetInsuranceTypes();
            }
        }

        public List<IdAndDesc> GetInsuranceTypes()
        {
            if (InsuranceTypes == null)
                LoadInsuranceTypes();
            return InsuranceTypes;
        }

        /// <summary>
        /// Loaded on the first GetClaimFilingCodes call that finds ClaimFilingCodes null, and kept
        /// from then on.
        /// </summary>
        private void LoadClaimFilingCodes()
        {
            using (var bp = new CommonBp(ConnectionString))
            {
                ClaimFilingCodes = bp.GetClaimFilingCodes();
            }
        }

        public List<CodeAndDescription> GetClaimFilingCodes()
        {
            if (ClaimFilingCodes == null)
                LoadClaimFilingCodes();
            return ClaimFilingCodes;
        }

        #endregion

        /// <summary>
        /// The database is updated first. If the cache exists and holds this ID, the cached carrier
        /// gets the same value, so no reload is needed.
        /// </summary>
        public void UpdateCarrierActive(int ID, bool Active)
        {
            using (var bp = new CarrierBp(ConnectionString))
            {
                bp.UpdateCarrierActive(ID, Active);
            }
            if (Carriers == null)
                return;
            var u = Carriers.Where(x => x.ID == ID);
            if (u.Any())
                u.First().Active = Active;
        }

        /// <summary>
        /// Failures are rethrown as a new Exception holding only the original message, and the
        /// cache is changed only after the update succeeds.
        /// </summary>
        public void UpdateCarrierBillType(int ID, int BillTypeID)
        {
            try
            {
                using (var bp = new CarrierBp(ConnectionString))
                {
                    bp.UpdateCarrierField(ID, "BillTypeID", BillTypeID);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            if (Carriers == null)
                return;
            var u = Carriers.Where(x => x.ID == ID);
            if (u.Any())
                u.First().BillTypeID = BillTypeID;
        }

        /// <summary>
        /// Same flow as UpdateCarrierBillType, writing the Sec_BillTypeID column and cached
        /// property instead.
        /// </summary>
        public void UpdateCarrierSecBillType(int ID, int BillTypeID)
        {
            try
            {
                using (var bp = new CarrierBp(ConnectionString))
                {
                    bp.UpdateCarrierField(ID, "Sec_BillTypeID", BillTypeID);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            if (Carriers == null)
                return;
            var u = Carriers.Where(x => x.ID == ID);
            if (u.Any())
                u.First().Sec_BillTypeID = BillTypeID;
        }

        public int InsertCarrier(Carrier carrier)
        {
            int id;
            using (var bp = new CarrierBp(ConnectionString))
            {
                id = bp.InsertCarrier(carrier);
            }
            // carrier.ID is set and the object cached only when the cache exists. Otherwise the
            // passed object keeps its old ID, and only the returned id carries the new one.
            if (Carriers == null)
                return id;
            carrier.ID = id;
            Carriers.Add(carrier);
            return id;
        }

        public void DeleteCarrier(int ID)
        {
            using (var bp = new CarrierBp(ConnectionString))
            {
                bp.DeleteCarrier(ID);
            }
            if (Carriers == null)
                return;
            // The break after Remove follows the same enumeration rule as the other deletes.
            foreach (Carrier i in Carriers)
            {
                if (i.ID == ID)
                {
                    Carriers.Remove(i);
                    break;
                }
            }
        }

        #region Schedule

        /// <summary>
        /// Get cached list of appointment status or load if cache is missing.
        /// </summary>
        /// <returns></returns>
        public List<ApptStatus> GetApptStatusList()
        {
            // Unlike the other caches, this list is loaded inline, and ApptBp is created without
            // the connection string.
            if (ApptStatusList == null)
            {
                using (var bp = new ApptBp())
                {
                    ApptStatusList = bp.GetApptStatusList();
                }
            }
            return ApptStatusList;
        }

        /// <summary>
        /// Get appointment status by ID or null if not found.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public ApptStatus GetApptStatus(int ID)
        {
            // Returns the cached status object itself, or null for an unknown ID.
            var list = GetApptStatusList().Where(x => x.ID == ID);
            if (list.Any())
                return list.First();
            return null;
        }

        #endregion

    }

}
