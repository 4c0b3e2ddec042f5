using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Common;
using ZendeTor;

namespace NorroTra
{
    /// <summary>
    /// Members of Methods that the screens call and no other piece holds, written from those calls.
    /// </summary>
    public static partial class Methods
    {
        #region Tables

        /// <summary>
        /// One column for each public property of T, in declaration order (base class first)
        /// unless preventOrdering is set, and one row for each item. Nullable properties give
        /// columns of the underlying type. Null values become DBNull when allowNulls is set and
        /// the column's empty value ("", 0, false) otherwise. includeBlank puts an empty row first;
        /// allStrings makes every column text; useAttributes leaves out [Browsable(false)]
        /// properties and takes a [DisplayName] as the column caption.
        /// </summary>
        public static DataTable ObjListToDt<T>(this IEnumerable<T> list, string tableName = "", bool allowNulls = false,
            bool includeBlank = false, bool useAttributes = false, bool allStrings = false, bool preventOrdering = false)
        {
            var dt = new DataTable(tableName ?? "");
            IEnumerable<PropertyInfo> props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0);
            if (!preventOrdering)
                props = props.OrderBy(p => TypeDepth(p.DeclaringType)).ThenBy(p => p.MetadataToken);
            if (useAttributes)
                props = props.Where(p => p.GetCustomAttribute<BrowsableAttribute>()?.Browsable ?? true);
            var cols = props.ToList();

            foreach (var p in cols)
            {
                var type = allStrings ? typeof(string) : System.Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                var col = dt.Columns.Add(p.Name, type);
                if (useAttributes)
                {
                    var dn = p.GetCustomAttribute<DisplayNameAttribute>();
                    if (dn != null) col.Caption = dn.DisplayName;
                }
            }

            if (includeBlank) AddNewRow(dt);
            if (list == null) return dt;

            foreach (var item in list)
            {
                var dr = dt.NewRow();
                foreach (var p in cols)
                {
                    var value = item == null ? null : p.GetValue(item);
                    if (value == null) dr[p.Name] = DBNull.Value;
                    else dr[p.Name] = allStrings ? value.ToString() : value;
                }
                if (!allowNulls) InitRow(dr);
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private static int TypeDepth(Type t)
        {
            var depth = 0;
            for (; t != null; t = t.BaseType) depth++;
            return depth;
        }

        /// <summary>
        /// Provider picker table: ID, Code and Name of each doctor, in list order.
        /// </summary>
        public static DataTable DoctorDt(this IEnumerable<Doctor> doctors)
        {
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            foreach (var d in doctors ?? Enumerable.Empty<Doctor>())
                dt.Rows.Add(d.ID, d.Code ?? "", d.Name ?? "");
            return dt;
        }

        /// <summary>
        /// Sets a public property by name; a missing or read-only property is skipped.
        /// </summary>
        public static void SetPropValue(object obj, string name, object value)
        {
            var p = obj?.GetType().GetProperty(name);
            if (p != null && p.CanWrite) p.SetValue(obj, value);
        }

        #endregion

        #region Control events

        /// <summary>
        /// Attaches the screen's field handlers to the editors in the container and in the panels
        /// and group boxes inside it (not inside other user controls): text editors and combos on
        /// Leave, combos and combo editors on AfterCloseUp, phone and masked editors on Leave,
        /// check editors on CheckedChanged and date boxes on DateChanged. A null handler is
        /// skipped.
        /// </summary>
        public static void AddControlEvents(this Control container, EventHandler textEditorLeave, EventHandler comboLeave = null,
            EventHandler comboAfterCloseUp = null, EventHandler comboEditorAfterCloseUp = null, EventHandler phoneEditorLeave = null,
            EventHandler maskedEditorLeave = null, EventHandler checkEditorCheckedChanged = null, EventHandler dateChanged = null)
        {
            SetControlEvents(container, true, textEditorLeave, comboLeave, comboAfterCloseUp, comboEditorAfterCloseUp,
                phoneEditorLeave, maskedEditorLeave, checkEditorCheckedChanged, dateChanged);
        }

        /// <summary>
        /// Detaches what AddControlEvents attached; call it with the same handlers.
        /// </summary>
        public static void RemoveControlEvents(this Control container, EventHandler textEditorLeave, EventHandler comboLeave = null,
            EventHandler comboAfterCloseUp = null, EventHandler comboEditorAfterCloseUp = null, EventHandler phoneEditorLeave = null,
            EventHandler maskedEditorLeave = null, EventHandler checkEditorCheckedChanged = null, EventHandler dateChanged = null)
        {
            SetControlEvents(container, false, textEditorLeave, comboLeave, comboAfterCloseUp, comboEditorAfterCloseUp,
                phoneEditorLeave, maskedEditorLeave, checkEditorCheckedChanged, dateChanged);
        }

        private static void SetControlEvents(Control container, bool add, EventHandler textLeave, EventHandler comboLeave,
            EventHandler comboCloseUp, EventHandler comboEditorCloseUp, EventHandler phoneLeave, EventHandler maskedLeave,
            EventHandler checkChanged, EventHandler dateChanged)
        {
            if (container == null) return;
            foreach (Control ctrl in container.Controls)
            {
                switch (ctrl)
                {
                    // a search box (an editor of its own kind) saves through its search, not on Leave
                    case UltraTextEditor te when te.GetType() == typeof(UltraTextEditor):
                        if (textLeave != null)
                        {
                            te.Leave -= textLeave; te.Enter -= SaveLast; FieldSaves.Remove(te);
                            if (add) { te.Leave += textLeave; te.Enter += SaveLast; FieldSaves.Add(te, textLeave); }
                        }
                        break;
                    case UltraCombo cbo:
                        if (comboLeave != null) { cbo.Leave -= comboLeave; if (add) cbo.Leave += comboLeave; }
                        if (comboCloseUp != null) { cbo.AfterCloseUp -= comboCloseUp; if (add) cbo.AfterCloseUp += comboCloseUp; }
                        break;
                    case UltraComboEditor ce:
                        if (comboEditorCloseUp != null) { ce.AfterCloseUp -= comboEditorCloseUp; if (add) ce.AfterCloseUp += comboEditorCloseUp; }
                        break;
                    case PhoneEditor pe:
                        if (phoneLeave != null) { pe.Leave -= phoneLeave; if (add) pe.Leave += phoneLeave; }
                        break;
                    case UltraMaskedEdit me:
                        if (maskedLeave != null) { me.Leave -= maskedLeave; if (add) me.Leave += maskedLeave; }
                        break;
                    case UltraCheckEditor ch:
                        if (checkChanged != null) { ch.CheckedChanged -= checkChanged; if (add) ch.CheckedChanged += checkChanged; }
                        break;
                    case DateSingle ds:
                        if (dateChanged != null) { ds.DateChanged -= dateChanged; if (add) ds.DateChanged += dateChanged; }
                        break;
                    case UserControl _:
                        break;
                    default:
                        if (ctrl.HasChildren)
                            SetControlEvents(ctrl, add, textLeave, comboLeave, comboCloseUp, comboEditorCloseUp, phoneLeave,
                                maskedLeave, checkChanged, dateChanged);
                        break;
                }
            }
        }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Control, EventHandler> FieldSaves = new System.Runtime.CompilerServices.ConditionalWeakTable<Control, EventHandler>();

        /// <summary>
        /// A screen's own Leave handler of a field (one that mirrors the typed name into its list,
        /// which the save's duplicate check reads) runs before the field's save: each time the field
        /// is entered, its save moves to the end of its Leave handlers.
        /// </summary>
        private static void SaveLast(object sender, EventArgs e)
        {
            var field = (Control)sender;
            if (FieldSaves.TryGetValue(field, out var save)) { field.Leave -= save; field.Leave += save; }
        }

        /// <summary>
        /// Turns on every control directly inside the container.
        /// </summary>
        public static void EnableControls(this Control container)
        {
            foreach (Control ctrl in container.Controls)
                ctrl.Enabled = true;
        }

        /// <summary>
        /// Turns off every control directly inside the container, so nothing in it takes input.
        /// </summary>
        public static void DisableControls(this Control container)
        {
            foreach (Control ctrl in container.Controls)
                ctrl.Enabled = false;
        }

        /// <summary>
        /// Fills a state combo with the location's country list: Canadian provinces for country 2,
        /// US states otherwise.
        /// </summary>
        public static void PopulateStateCombo(UltraComboEditor editor)
        {
            editor.DataSource = TheUser.Location.CountryID == 2
                ? TheUser.Location.GetCaProvinceList()
                : TheUser.Location.GetUsStateList();
        }

        /// <summary>
        /// Looks the zip up and puts its city and state into the editors; an unknown zip leaves
        /// them as they are.
        /// </summary>
        public static void GetCityState(string zip, UltraTextEditor cityEditor, UltraComboEditor stateEditor)
        {
            if (zip == null || zip.Trim().Length < 5) return;
            var cs = TheUser.GetCityState(zip.Trim().Substring(0, 5));
            if (cs == null) return;
            cityEditor.Text = cs.Code;
            stateEditor.Value = cs.Description;
        }

        #endregion

        #region Files

        /// <summary>
        /// Asks where to save a file. Returns the chosen path, or "" when the dialog is cancelled.
        /// An empty filter allows all files.
        /// </summary>
        public static string GetFilePath(string title, string initialDirectory, string fileName, string filter)
        {
            using (var dlg = new SaveFileDialog())
            {
                dlg.Title = title;
                if (!string.IsNullOrEmpty(initialDirectory) && Directory.Exists(initialDirectory))
                    dlg.InitialDirectory = initialDirectory;
                dlg.FileName = fileName ?? "";
                dlg.Filter = string.IsNullOrEmpty(filter) ? "All files (*.*)|*.*" : filter;
                dlg.OverwritePrompt = true;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : "";
            }
        }

        /// <summary>
        /// A file named after the title, with the extension given, in the user's folder.
        /// </summary>
        public static FileInfo GetFileInfoObj(string title, string extension)
        {
            if (TheUser.UserDir == null) SetUserPaths();
            var name = CydeVo.Extensions.FilterNonFileSysChars(title) + "." + extension.TrimStart('.');
            return new FileInfo(Path.Combine(TheUser.UserDir.FullName, name));
        }

        /// <summary>
        /// Fetches a File Vault file, writes it into the user's folder under its original name and
        /// opens it with the program the system has for it.
        /// </summary>
        public static void DownloadAndViewFileVaultFile(int fileId)
        {
            try
            {
                SfDownloadFileBase64 file;
                using (var bp = new SfBp(TheUser.ConnectionString))
                    file = bp.DownloadFileVaultFile(fileId);
                if (file == null || string.IsNullOrEmpty(file.Base64String))
                {
                    DisplayMsg("The file could not be downloaded.");
                    return;
                }
                if (TheUser.UserDir == null) SetUserPaths();
                var path = Path.Combine(TheUser.UserDir.FullName, Path.GetFileName(file.OriginalFileName.Length > 0 ? file.OriginalFileName : fileId + ".pdf"));
                File.WriteAllBytes(path, Convert.FromBase64String(file.Base64String));
                // On Linux Mono's shell execute looks the desktop's opener up but never starts it, so the
                // opener (xdg-open) is started with the file there.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false });
                else
                    Process.Start(path);
            }
            catch (Exception ex)
            {
                DisplayEx(ex, "DownloadAndViewFileVaultFile");
            }
        }

        #endregion

        #region Vitals

        /// <summary>
        /// Body mass index from height in inches and weight in pounds (703 x lb / in²), as text
        /// with one decimal. A zero height gives "0.0".
        /// </summary>
        public static string GetBMI(int heightInches, int weightLbs)
        {
            if (heightInches <= 0) return "0.0";
            return (703.0 * weightLbs / (heightInches * heightInches)).ToString("0.0");
        }

        public static string GetBMI(int heightFt, int heightIn, int weightLbs)
        {
            return GetBMI(heightFt * 12 + heightIn, weightLbs);
        }

        /// <summary>
        /// Height in centimetres, to one decimal.
        /// </summary>
        public static decimal ConvertToCm(int heightFt, int heightIn)
        {
            return Math.Round((heightFt * 12 + heightIn) * 2.54m, 1);
        }

        #endregion

        #region Contacts

        /// <summary>
        /// Opens a new contact of the given type for entry. Returns the new contact's ID, or 0 when
        /// it was not saved.
        /// </summary>
        public static int AddContact(int contactTypeId)
        {
            using (var frm = new ControlForm())
            using (var view = new Modules.Setup.ContactView())
            {
                InitializeForm(frm, view, "New " + TheUser.Location.GetContactType(contactTypeId));
                view.Initialize();
                view.StandAlone();
                view.AddNew(contactTypeId);
                frm.ShowDialog();
                return view.ID;
            }
        }

        #endregion

        #region Memos

        /// <summary>
        /// Asks for a memo and adds it to the charge. Nothing is written when the prompt is cancelled
        /// or left empty.
        /// </summary>
        public static void ChargeMemo(int chargeId)
        {
            ChargeMemoDialog(new List<int> { chargeId });
        }

        public static void ChargeMemo(List<int> chargeIds)
        {
            ChargeMemoDialog(chargeIds);
        }

        /// <summary>
        /// Asks once for a memo and adds it to every charge in the list. True when the memo was
        /// written to at least one charge.
        /// </summary>
        public static bool ChargeMemoDialog(this List<int> chargeIds)
        {
            if (chargeIds == null || chargeIds.Count == 0)
                return false;

            var memo = GetTextSaved("Charge Memo", "Please enter the memo for " + (chargeIds.Count == 1 ? "this charge" : "these charges"));
            if (!memo.Value || memo.Data.Trim().Length == 0)
                return false;

            var added = false;
            try
            {
                using (var bp = new ChargeBp(TheUser.ConnectionString))
                {
                    foreach (var id in chargeIds.Distinct())
                        added |= bp.InsertChargeMemo(id, TheUser.UserLogin, memo.Data.Trim());
                }
            }
            catch (Exception ex)
            {
                DisplayEx("ChargeMemo", ex.Message);
            }
            return added;
        }

        public static void ClaimMemo(int claimId)
        {
            ClaimMemoDialog(claimId);
        }

        /// <summary>Asks for a memo and adds it to the claim. True when the memo was written.</summary>
        public static bool ClaimMemoDialog(this int claimId)
        {
            var memo = GetTextSaved("Claim Memo", "Please enter the memo for this claim");
            if (!memo.Value || memo.Data.Trim().Length == 0)
                return false;

            try
            {
                using (var bp = new ClaimBp(TheUser.ConnectionString))
                    return bp.InsertClaimMemo(TheUser.UserLogin, claimId, memo.Data.Trim());
            }
            catch (Exception ex)
            {
                DisplayEx("ClaimMemo", ex.Message);
            }
            return false;
        }

        /// <summary>
        /// A report view, which is a control, in a form of its own. printImmediately prints the
        /// report once the form shows, as the report is handed to the view after this call.
        /// </summary>
        public static ControlForm InitializeForm(IReportView view, string title, bool docked = true, bool apply_font = true, bool printImmediately = false)
        {
            var frm = InitializeForm((Control)view, title, docked, apply_font);
            if (printImmediately)
                frm.Shown += (s, e) =>
                {
                    try { view.Print(); }
                    catch (Exception ex) { LogError("InitializeForm.Print", ex); }
                };
            return frm;
        }

        /// <summary>The XML a DataSet wrote read back into a DataSet (its schema read or inferred).</summary>
        public static DataSet GetDSfromXML(this string xml)
        {
            var ds = new DataSet();
            using (var reader = new StringReader(xml ?? ""))
                ds.ReadXml(reader, XmlReadMode.Auto);
            return ds;
        }

        /// <summary>A myotome, dermatome or reflex level of the cervical spine ("C5", "C6 Biceps").</summary>
        public static bool UpperCervical(this string name) =>
            (name ?? "").Trim().Length > 1 && char.ToUpper(name.Trim()[0]) == 'C' && char.IsDigit(name.Trim()[1]);

        /// <summary>A blank value becomes a line of underscores of the given length, to be filled in.</summary>
        public static string CheckBlank(this string value, int length) =>
            string.IsNullOrWhiteSpace(value) ? new string('_', Math.Max(length, 1)) : value;

        /// <summary>
        /// Puts "COPAY date" in front of the note, the way the payment register's copay button does.
        /// </summary>
        public static void CopayNote(UltraTextEditor editor, DateTime date)
        {
            editor.Text = "COPAY " + date.NiceDate() + (editor.Text.Length > 0 ? ": " + editor.Text : "  ");
        }

        #endregion

        #region Providers, locations and lists

        /// <summary>
        /// Shows the name of the provider whose ID the search box holds, or clears it when the ID
        /// is 0.
        /// </summary>
        public static void SetDoc(SearchBox ctrl)
        {
            if (ctrl.ID > 0)
            {
                ctrl.Display = ctrl.DisplayText = MyLoc.GetDoctorName(ctrl.ID);
                ctrl.ShowClearButton();
                ctrl.HideSearchButton();
            }
            else
            {
                ctrl.Display = ctrl.DisplayText = "";
                ctrl.HideClearButton();
                ctrl.ShowSearchButton();
            }
        }

        /// <summary>
        /// The facility (database) with this ID, or null when it cannot be had.
        /// </summary>
        public static Database GetLocation(int id)
        {
            return TheUser.GetDatabase(id);
        }

        public static string GetLocationName(int id)
        {
            var db = GetLocation(id);
            return db == null ? "" : db.Location;
        }

        /// <summary>
        /// Orders the providers by the saved comma list of provider IDs (the user's SchedDoctorOrder
        /// setting); a provider not in the list keeps its own position as its place, as the doctor
        /// order setup shows it.
        /// </summary>
        public static List<Doctor> ApplySchedDoctorOrder(this List<Doctor> docs, string order)
        {
            return ApplySchedOrder(docs, x => x.ID, order);
        }

        public static List<SchedDoctor> ApplySchedDoctorOrder(this List<SchedDoctor> docs, string order)
        {
            return ApplySchedOrder(docs, x => x.ID, order);
        }

        private static List<T> ApplySchedOrder<T>(List<T> docs, Func<T, int> id, string order)
        {
            if (docs == null || string.IsNullOrEmpty(order))
                return docs;

            var ids = CydeVo.Extensions.RemoveCommas(order, false);
            return docs.Select((d, i) => new { d, ord = ids.IndexOf(id(d).ToString()) >= 0 ? ids.IndexOf(id(d).ToString()) : i })
                       .OrderBy(x => x.ord).Select(x => x.d).ToList();
        }

        /// <summary>
        /// Fills a case combo with the patient's cases (value PatientCaseID; Code, Description and
        /// isDefault shown), with a "None" row of ID 0 first when includeNone is set.
        /// </summary>
        public static void SetCaseList(UltraCombo editor, IPatientData pat, bool includeNone, bool activeOnly)
        {
            var dt = new DataTable();
            dt.Columns.Add("PatientCaseID", typeof(int));
            dt.Columns.Add("Code");
            dt.Columns.Add("Description");
            dt.Columns.Add("isDefault", typeof(bool));
            dt.Columns.Add("Active", typeof(bool));

            if (includeNone)
                dt.Rows.Add(0, "", "None", false, true);

            if (pat != null)
                foreach (var c in pat.GetCases().Where(x => x.Active || !activeOnly))
                    dt.Rows.Add(c.ID, c.CaseType, c.Description, c.IsDefault, c.Active);

            editor.DataSource = dt;
            editor.ValueMember = "PatientCaseID";
            editor.DisplayMember = "Description";
        }

        /// <summary>
        /// Fills a financial class combo with the patient's financial classes (value
        /// PatientFinCatID; EntryDate, FinCat, Description and Active shown).
        /// </summary>
        public static void SetPatientFinCatList(UltraCombo editor, IPatientData pat, bool activeOnly)
        {
            var dt = new DataTable();
            dt.Columns.Add("PatientFinCatID", typeof(int));
            dt.Columns.Add("EntryDate", typeof(DateTime));
            dt.Columns.Add("FinCat");
            dt.Columns.Add("Description");
            dt.Columns.Add("Active", typeof(bool));

            if (pat != null)
                foreach (var f in pat.GetFinCats(activeOnly))
                    dt.Rows.Add(f.ID, f.EntryDate, f.FinCat, f.Description, f.Active);

            editor.DataSource = dt;
            editor.ValueMember = "PatientFinCatID";
            editor.DisplayMember = "FinCat";
        }

        /// <summary>
        /// True when the payment method combo lists a row with this ID.
        /// </summary>
        public static bool PmtMethodExists(UltraCombo editor, int id)
        {
            var key = string.IsNullOrEmpty(editor.ValueMember) ? "ID" : editor.ValueMember;
            foreach (UltraGridRow row in editor.Rows)
            {
                if (row.Band.Columns.Exists(key) && Convert.ToInt32(row.Cells[key].Value) == id)
                    return true;
            }
            return false;
        }

        public static void FormatPmtMethodCombo(UltraCombo cbo)
        {
            Ultra.FormatPmtMethodCbo(cbo);
        }

        /// <summary>
        /// Fills a combo with the twelve months (value 1-12), showing their names.
        /// </summary>
        public static void FormatMonthCombo(UltraCombo cbo, bool abbreviated = true)
        {
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Description");
            for (int n = 1; n <= 12; n++)
                dt.Rows.Add(n, Constants.GetMonthName(n, abbreviated));

            cbo.DataSource = dt;
            cbo.ValueMember = "ID";
            cbo.DisplayMember = "Description";
            cbo.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            cbo.SizeCombo();
        }

        /// <summary>
        /// Lets the user tick any number of the items; the ticked ones come back (none when the
        /// list is cancelled).
        /// </summary>
        public static List<IdAndDesc> MultiSelectCodeAndDesc(List<IdAndDesc> list, string title)
        {
            var ret = new List<IdAndDesc>();
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Code");
            dt.Columns.Add("Description");
            foreach (var rec in list)
                dt.Rows.Add(rec.ID, rec.Code ?? "", rec.Description ?? "");

            using (var search = new Modules.Search.SearchPresenter(title, dt, "", new List<string> { "ID" }, multiSelect: true))
            {
                search.Start();
                if (search.SelectedRows != null)
                    foreach (DataRow row in search.SelectedRows.Rows)
                        ret.AddRange(list.Where(x => x.ID == Convert.ToInt32(row["ID"])));
            }
            return ret;
        }

        #endregion

        #region Files

        /// <summary>
        /// The name a file is stored under in the file vault: category, patient, date and a random
        /// ten-character key, e.g. "12_345_20240131_k3j9x0a1b2.pdf".
        /// </summary>
        public static string GetStoredName(int categoryId, int patientId, string extension)
        {
            return categoryId + "_" + patientId + "_" + DateTime.Now.FileDate() + "_" + GetUniqueKey(10).ToLower() + "." + extension.TrimStart('.');
        }

        /// <summary>
        /// Packs the file into a zip encrypted (AES-256) with the user's data encryption password,
        /// asking for that password first when it is not set.
        /// </summary>
        public static Success ZipandEncrypt(FileInfo source, FileInfo zipFile)
        {
            try
            {
                if (string.IsNullOrEmpty(TheUser.Pwd) && !SetPwd())
                    return new Success("Your data encryption password has not been set.");

                if (zipFile.Exists)
                    zipFile.Delete();

                using (var zip = new Ionic.Zip.ZipFile())
                {
                    zip.Password = TheUser.Pwd;
                    zip.Encryption = Ionic.Zip.EncryptionAlgorithm.WinZipAes256;
                    zip.AddFile(source.FullName, "");
                    zip.Save(zipFile.FullName);
                }
                return new Success(true);
            }
            catch (Exception ex)
            {
                return new Success(ex.Message);
            }
        }

        public static DataTable CopyDt(DataTable dt)
        {
            return dt == null ? null : dt.Copy();
        }

        /// <summary>
        /// Writes the table as comma separated text: a header line of column names, then one line a
        /// row; a value holding a comma, quote or line break is quoted.
        /// </summary>
        public static void ExportDtToCsv(DataTable dt, string fileName)
        {
            Func<object, string> field = v =>
            {
                var s = v == null || v == DBNull.Value ? "" : v.ToString();
                return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            };

            using (var w = new StreamWriter(fileName, false))
            {
                w.WriteLine(string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => field(c.ColumnName))));
                foreach (DataRow row in dt.Rows)
                    w.WriteLine(string.Join(",", row.ItemArray.Select(field)));
            }
        }

        /// <summary>
        /// Lets the user pick a folder; "" when cancelled.
        /// </summary>
        public static string GetDirectory(string title, string initialDirectory)
        {
            using (var dlg = new FolderBrowserDialog { Description = title, SelectedPath = initialDirectory ?? "" })
            {
                return dlg.ShowDialog() == DialogResult.OK ? dlg.SelectedPath : "";
            }
        }

        #endregion

        #region Sound

        /// <summary>
        /// The short sound for an arrival or a new message; the program carries no sound file of
        /// its own, so the system's notification sound plays.
        /// </summary>
        public static void PlayChime()
        {
            try
            {
                System.Media.SystemSounds.Asterisk.Play();
            }
            catch (Exception ex)
            {
                LogError("PlayChime", ex.Message);
            }
        }

        #endregion

        #region Values

        /// <summary>
        /// The object stored under the code, or null when the list has none.
        /// </summary>
        public static object GetValue(this List<ObjAndCode> values, string code)
        {
            var rec = values?.FirstOrDefault(x => x.Code == code);
            return rec?.Object;
        }

        #endregion
    }
}
