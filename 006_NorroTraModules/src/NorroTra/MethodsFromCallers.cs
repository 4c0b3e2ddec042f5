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
                    case UltraTextEditor te:
                        if (textLeave != null) { te.Leave -= textLeave; if (add) te.Leave += textLeave; }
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
    }
}
