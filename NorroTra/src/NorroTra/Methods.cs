/*
 * Provides shared helpers for the application: recording and showing errors, setting up per-user
 * folders, prompting for a password, string and key helpers, DataTable row and column helpers, a
 * file download, and mapping names or Images.Fa values to bundled images. Errors pass along a
 * chain. The two-argument DisplayEx calls LogError first and then shows the message. LogError
 * writes through a CommonBp opened on the current user's connection string and falls back to
 * Connectivity.LogError if that write throws. WriteEx goes straight to Connectivity and swallows
 * its own failures. Members that depend on the user read Constants.TheUser through TheUser, so
 * that user must be set before they run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.IO;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net;
using Ionic.Zip;
using CydeVo;
using ZendeTor;
using Data = CydeVo;
using Exceptionless;
using System.ServiceModel;

namespace NorroTra
{
    public static partial class Methods
    {
        #region Variables
        /// <summary>
        /// Alphabet for GetUniqueKey: 26 upper-case letters followed by 10 digits, 36 symbols in
        /// all. Index 0 is 'A', 25 is 'Z', 26 is '0' and 35 is '9'.
        /// </summary>
        internal static readonly char[] chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789".ToCharArray();

        // Properties
        private static IUserInfo TheUser => Constants.TheUser;
        /// <summary>
        /// TheUser and MyLoc are expression-bodied, so each use reads Constants.TheUser again
        /// rather than caching it. A newly assigned user therefore takes effect on the next call.
        /// </summary>
        private static ILocationData MyLoc => TheUser.Location;
        #endregion

        #region Log Error

        /// <summary>
        /// Records a plain message against the current user's login, app version and location. If
        /// building the CommonBp or the write throws, the reason for that failure and the original
        /// message both go to Connectivity.LogError, so the message still lands somewhere.
        /// </summary>
        public static void LogError(string where, string errMsg)
        {
            try
            {
                // The using block disposes the CommonBp after its single write, even when the
                // write throws.
                using (var bp = new Data.CommonBp(TheUser.ConnectionString))
                    bp.LogError(TheUser.UserLogin, TheUser.AppVersion, TheUser.LocationID, where, errMsg);
            }
            catch (Exception ex)
            {
                // This first fallback entry, under "LogError", records why the database write
                // failed. The next line still records the original where/errMsg pair.
                Connectivity.LogError("LogError", ex.Message);
                Connectivity.LogError(where, errMsg);
            }
        }

        /// <summary>
        /// Submits the exception to Exceptionless, tagged with the location name, the user login,
        /// "AddInfo" and the extra text. It then writes the message and the extra text, joined by
        /// Formatting.Lf, to the database. The submit comes first, so if it throws, the database
        /// write is skipped and control goes straight to the Connectivity fallback.
        /// </summary>
        public static void LogError(string where, Exception ex, string addInfo)
        {
            try
            {
                ex.ToExceptionless().AddTags(where, TheUser.UserLogin).AddTags("AddInfo", addInfo).Submit();
                using (var bp = new Data.CommonBp(TheUser.ConnectionString))
                    bp.LogError(TheUser.UserLogin, TheUser.AppVersion, TheUser.LocationID, where, ex.Message + Formatting.Lf + addInfo);
            }
            catch (Exception innerEx)
            {
                Connectivity.LogError("LogError", innerEx.Message);
                // The fallback keeps the same message-plus-extra-text layout as the database
                // entry.
                Connectivity.LogError(where, ex.Message + Formatting.Lf + addInfo);
            }
        }

        /// <summary>
        /// The database entry holds the inner exception's message when there is one: a wrapper
        /// whose InnerException reads "timeout" is stored as "timeout". The Connectivity fallback
        /// below passes the outer ex.Message instead.
        /// </summary>
        public static void LogError(string where, Exception ex)
        {
            try
            {
                using (var bp = new Data.CommonBp(TheUser.ConnectionString))
                    bp.LogError(TheUser.UserLogin, TheUser.AppVersion, TheUser.LocationID, where, (ex.InnerException != null) ? ex.InnerException.Message : ex.Message);
            }
            catch (Exception innerEx)
            {
                Connectivity.LogError("LogError", innerEx.Message);
                Connectivity.LogError(where, ex.Message);
            }
        }

        #endregion

        #region Display Message/Exception

        /// <summary>
        /// Only shows the message and logs nothing. Just one level is unwrapped, so an
        /// InnerException that has its own inner exception still shows its own Message.
        /// </summary>
        public static void DisplayEx(this Exception ex)
        {
            DisplayMsg((ex.InnerException != null) ? ex.InnerException.Message : ex.Message, "Exception", true);
        }

        /// <summary>
        /// Logs through LogError(where, ex) first, then shows the location and the message on
        /// separate lines. If either step throws, the secondary exception and the original are both
        /// sent to Connectivity through WriteEx, and the user may then see no dialog.
        /// </summary>
        public static void DisplayEx(this Exception ex, string where)
        {
            try
            {
                LogError(where, ex);
                var errMsg = (ex.InnerException != null) ? ex.InnerException.Message : ex.Message;
                DisplayMsg(where + "\r\n" + errMsg, "Exception", true);
            }
            catch (Exception innerEx)
            {
                WriteEx(innerEx, "DisplayEx");
                WriteEx(ex, where);
            }
        }

        /// <summary>
        /// Extension on the location string. The message is used as given, with no exception
        /// unwrapping. When write is set, the pair also goes to Connectivity through WriteEx, not
        /// to the database path that LogError uses.
        /// </summary>
        public static void DisplayEx(this string errWhere, string errMsg, bool write = false)
        {
            DisplayMsg(errWhere + "\r\n" + errMsg, "Exception", true);
            if (write)
                WriteEx(errWhere, errMsg);
        }

        /// <summary>
        /// Writes to Connectivity only, unwrapping one inner exception the same way DisplayEx does.
        /// The empty catch means no exception escapes, so this can be called from inside other
        /// catch blocks.
        /// </summary>
        public static void WriteEx(this Exception ex, string where)
        {
            try
            {
                Connectivity.LogError(where, (ex.InnerException != null) ? ex.InnerException.Message : ex.Message);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// String form of WriteEx. It also swallows any failure of the Connectivity write.
        /// </summary>
        public static void WriteEx(string where, string msg)
        {
            try
            {
                Connectivity.LogError(where, msg);
            }
            catch (Exception) { }
        }

        #endregion

        #region Paths

        /// <summary>
        /// Ensures &lt;LocalAppData&gt;\Obranex\&lt;UserLogin&gt; exists and returns it through
        /// UserDir. On any exception, the error is logged and shown through DisplayEx and false is
        /// returned. UserDir then holds the last value assigned before the throw, which is the
        /// caller's own value if the first assignment never ran.
        /// </summary>
        public static bool CheckUserPaths(string UserLogin, ref DirectoryInfo UserDir)
        {
            try
            {
                // The base "Obranex" folder under local application data is created first, so
                // that the per-user folder below has a parent to be created in.
                UserDir = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obranex"));
                if (!UserDir.Exists) UserDir.Create();

                // UserDir is replaced by the per-user folder, so on success the caller gets
                // <LocalAppData>\Obranex\<UserLogin>, not the base folder.
                UserDir = new DirectoryInfo(Path.Combine(UserDir.FullName, UserLogin));
                if (!UserDir.Exists) UserDir.Create();

                return true;
            }
            catch (Exception ex)
            {
                // DisplayEx both logs under "CheckUserPaths" and shows the error, so callers do
                // not need to report it again.
                DisplayEx(ex, "CheckUserPaths");
                return false;
            }
        }

        /// <summary>
        /// Stores the per-user folder on TheUser and derives SpoolPath as its "spool" subfolder,
        /// for example &lt;LocalAppData&gt;\Obranex\&lt;UserLogin&gt;\spool. The spool folder is
        /// only named here; this method does not create it.
        /// </summary>
        public static void SetUserPaths()
        {
            DirectoryInfo userDir = null;
            CheckUserPaths(TheUser.UserLogin, ref userDir);
            TheUser.UserDir = userDir;
            TheUser.SpoolPath = Path.Combine(userDir.FullName, "spool");
        }

        #endregion Paths

        #region Password

        /// <summary>
        /// Prompts for a new data encryption password in an EdePwdView hosted by a ControlForm, and
        /// stores the first non-empty NewPwd in TheUser.Pwd. Returns true only when a password was
        /// stored. It returns false when Initialize fails, when the user declines to try again, or
        /// after an exception is shown.
        /// </summary>
        public static bool SetPwd()
        {
            try
            {
                // The using blocks dispose both forms on every exit, including the early returns
                // inside the loop.
                using (ControlForm editForm = new ControlForm())
                {
                    using (Modules.Common.EdePwdView edeForm = new Modules.Common.EdePwdView())
                    {
                        InitializeForm(editForm, edeForm, "Change Password");
                        // The numeric arguments are passed through unchanged. A false result ends
                        // the method before any dialog is shown.
                        if (!edeForm.Initialize(8, 15, true, 30))
                            return false;

                        // The loop body runs at least once. After each dialog, an empty NewPwd
                        // leads to the yes/no prompt: yes shows the dialog again, and no falls
                        // through to return false.
                        do
                        {
                            editForm.ShowDialog();
                            if (edeForm.NewPwd.Length > 0)
                            {
                                TheUser.Pwd = edeForm.NewPwd;
                                return true;
                            }
                        }
                        while (GetYesNo("Your data encryption password has not been set.  Your information cannot be emailed to you until this is complete."
                            + "\r\nWould you like to try again?", "Set Password"));
                        
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either form are shown with their message only, then execution
                // falls through to return false.
                DisplayEx("SetPwd", ex.Message);
            }
            return false;
        }

        #endregion Password

        #region String Manipulation

        /// <summary>
        /// Encodes the UTF-8 bytes of the text. For example, "Hi" gives bytes 0x48 0x69 and the
        /// string "SGk=", where the '=' pads two bytes out to a full three-byte group. A null
        /// argument makes GetBytes throw.
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Returns a readable MemoryStream holding the text as written by a default StreamWriter,
        /// which encodes UTF-8. The writer is not disposed, because disposing it would also close
        /// the stream being returned. The caller owns the stream and must dispose it.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            writer.Write(s);
            // Flush pushes the writer's buffered characters into the stream; without it the stream
            // could be empty or cut short.
            writer.Flush();
            // Rewinds so the caller reads from the first byte rather than from the end, where
            // writing stopped.
            stream.Position = 0;

            return stream;
        }

        /// <summary>
        /// Builds a key of size characters from the 36-symbol chars alphabet, using cryptographic
        /// random bytes. Each character comes from four bytes read as a UInt32 and reduced modulo
        /// 36: a value of 100 gives 100 % 36 = 28, which is '2'. A size of 0 returns an empty
        /// string, and a negative size makes the array allocation throw.
        /// </summary>
        public static string GetUniqueKey(int size)
        {
            // Four random bytes per output character, so a size of 8 draws 32 bytes.
            byte[] data = new byte[4 * size];
            using (var crypto = new RNGCryptoServiceProvider())
                crypto.GetBytes(data);

            var result = new StringBuilder(size);
            for (int i = 0; i < size; i++)
            {
                // Bytes i*4 through i*4+3 form the i-th value, so no two characters share a byte.
                var rnd = BitConverter.ToUInt32(data, i * 4);
                // The remainder is 0 to 35, which is always a valid index into chars.
                var idx = rnd % Methods.chars.Length;

                result.Append(Methods.chars[idx]);
            }

            return result.ToString();
        }

        #endregion String Manipulation

        #region Miscellaneous

        /// <summary>
        /// Puts a column named key at position 0 when CheckCol reports it missing; Columns.Add with
        /// only a name gives a string column. An existing column keeps its position. Returns the
        /// same table, or null when given null.
        /// </summary>
        public static DataTable AddFuncCol(DataTable dt, string key = "func")
        {
            if (dt == null)
                return dt;

            if (!dt.CheckCol(key))
            {
                dt.Columns.Add(key);
                // SetOrdinal(0) moves the new column in front of the others and shifts their
                // ordinals up by one.
                dt.Columns[key].SetOrdinal(0);
            }
            return dt;
        }

        /// <summary>
        /// Extension that ensures a boolean column named Caption comes first, then sets it to false
        /// on every row. This also resets an existing column and clears any earlier selections. Any
        /// exception is shown through DisplayEx and null is returned, so callers get null both for
        /// null input and for failure.
        /// </summary>
        public static DataTable AddSelectCol(this DataTable TheDT, string Caption = "Select")
        {
            try
            {
                if (TheDT == null) return null;

                if (!TheDT.CheckCol(Caption))
                {
                    TheDT.Columns.Add(Caption, typeof(bool));
                    TheDT.Columns[Caption]?.SetOrdinal(0);
                }

                // Runs even when the column already existed. A newly added column needs it too,
                // because existing rows would otherwise hold DBNull in it.
                foreach (DataRow rw in TheDT.Rows)
                    rw[Caption] = false;

                return TheDT;
            }
            catch (Exception ex)
            {
                DisplayEx("AddSelectCol", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Creates a row with the table's schema and fills its string, numeric and boolean DBNull
        /// cells through InitRow before adding it. The row therefore enters the table already
        /// filled, and columns of those types that disallow nulls accept it. Returns the attached
        /// row so the caller can fill it further.
        /// </summary>
        public static DataRow AddNewRow(this DataTable DestDT)
        {
            DataRow drDest = DestDT.NewRow();
            InitRow(drDest);
            DestDT.Rows.Add(drDest);

            return drDest;
        }

        /// <summary>
        /// Fills only cells that are still DBNull, matched on the column's full type name. String
        /// gets "", Decimal, Double and Int32 get 0, and Boolean gets false. Columns of other
        /// types, such as DateTime or Int64, stay DBNull, and cells that already have a value, such
        /// as one from a DefaultValue, are kept.
        /// </summary>
        public static void InitRow(DataRow dRow)
        {
            foreach(DataColumn dCol in dRow.Table.Columns)
                if (dRow[dCol.ColumnName] == DBNull.Value)
                    switch (dCol.DataType.ToString())
                    {
                        case "System.String":
                            dRow[dCol.ColumnName] = "";
                            break;
                        case "System.Decimal":
                        case "System.Double":
                        case "System.Int32":
                            // The boxed int 0 is converted by the DataRow to the column's type, so
                            // Decimal and Double columns hold a zero of their own type.
                            dRow[dCol.ColumnName] = 0;
                            break;
                        case "System.Boolean":
                            dRow[dCol.ColumnName] = false;
                            break;
                    }
        }

        /// <summary>
        /// Adds an initialized row through AddNewRow, then copies every public property of obj
        /// whose name matches a column of the table. Properties with no matching column are
        /// ignored, and columns with no matching property keep their InitRow values. The row is
        /// attached before copying, so a failure partway through leaves a partly filled row in the
        /// table.
        /// </summary>
        public static DataRow AddObjToDt(this DataTable dt, object obj)
        {
            DataRow dr = AddNewRow(dt);
            foreach (PropertyInfo pi in obj.GetType().GetProperties())
                if (dr.CheckCol(pi.Name))
                    dr[pi.Name] = obj.GetType().GetProperty(pi.Name).GetValue(obj);

            return dr;
        }

        /// <summary>
        /// Appends one row per item, in enumeration order, through AddObjToDt. Each item is matched
        /// by its own runtime type, so a mixed list works as long as the property names line up
        /// with columns.
        /// </summary>
        public static void AddObjListToDt(DataTable dt, IEnumerable<object> obj_list)
        {
            foreach (object item in obj_list)
                AddObjToDt(dt, item);
        }

        /// <summary>
        /// Downloads url to the path dest with a WebClient, blocking the calling thread until it
        /// finishes. Returns true on success. A bad URL, a network error or a file error is
        /// recorded through LogError under "DownloadFile" and returns false, and nothing is shown
        /// to the user.
        /// </summary>
        public static bool DownloadFile(string url, string dest)
        {
            try
            {
                using (WebClient client = new WebClient())
                    client.DownloadFile(new Uri(url), dest);

                return true;
            }
            catch(Exception ex)
            {
                LogError("DownloadFile", ex);
                return false;
            }
        }
        #endregion Miscellaneous

        #region Image Definitions

        /// <summary>
        /// Maps a short name to a bundled image, trying the alias table first and then the resource
        /// names directly. Several aliases share one image; for example, close and exit both give
        /// sign_out_alt. An empty name returns null.
        /// </summary>
        public static Image GetAppImage(this string name)
        {
            if (name.Length == 0)
                return null;

            // Add the short names for the actual FontAwesome images
            switch (name)
            {
                case "close":
                case "exit":
                    return Properties.Resources.sign_out_alt;
                case "back":
                case "return":
                    return Properties.Resources.arrow_alt_left;
                case "cancel":
                    return Properties.Resources.times_circle;
                case "add":
                    return Properties.Resources.plus;
                case "delete":
                    return Properties.Resources.trash_alt;
                case "expand":
                    return Properties.Resources.expand_wide;
                case "show":
                    return Properties.Resources.eye;
                case "hide":
                    return Properties.Resources.eye_slash;
                case "clear":
                case "remove":
                case "times_circle":
                    return Properties.Resources.times_circle;
                case "plus":
                    return Properties.Resources.plus;
                case "check":
                case "fin":
                case "finished":
                    return Properties.Resources.check;
                case "selected":
                    return Properties.Resources.check_square;
                case "chart":
                    return Properties.Resources.chart_line32;
                case "regen":
                case "refresh":
                    return Properties.Resources.sync_alt;
                case "amend":
                    return Properties.Resources.eraser;
                case "sign":
                    return Properties.Resources.pen_alt;
                case "date":
                    return Properties.Resources.calendar_day;
                case "refresh_exclaim":
                    return Properties.Resources.rotate_exclamation;
                case "suitcase":
                    return Properties.Resources.suitcase;
                case "send":
                case "paper_plane":
                    return Properties.Resources.paper_plane;
                case "clock":
                    return Properties.Resources.clock;
                case "edit":
                    return Properties.Resources.edit;
                case "sticky-note":
                    return Properties.Resources.sticky_note;
                case "sticky-note-yellow":
                    return Properties.Resources.sticky_note_yellow;
                case "sticky-note-red":
                    return Properties.Resources.sticky_note_red;
                case "square":
                    return Properties.Resources.square;
                case "search":
                    return Properties.Resources.search;
                case "carrier":
                    return Properties.Resources.users_class;
                case "mailchimp":
                    return Properties.Resources.mailchimp;
                case "email":
                case "mail":
                case "envelope":
                    return Properties.Resources.envelope;
                case "pdf":
                    return Properties.Resources.file_pdf;
                case "text":
                    return Properties.Resources.file_lines;
                case "cog":
                case "settings":
                    return Properties.Resources.cog;
                case "shield":
                case "shield_alt":
                case "file_vault":
                    return Properties.Resources.shield_alt;
                case "file_vault32":
                    return Properties.Resources.shield_halved32;
                case "excel":
                case "xls":
                case "file_excel":
                    return Properties.Resources.file_excel;
                case "comment":
                    return Properties.Resources.comment;
                case "sms":
                    return Properties.Resources.comments_blue24;
                case "portal":
                    return Properties.Resources.comments_red24;
                case "copy32":
                    return Properties.Resources.copy32;
                case "cal32":
                    return Properties.Resources.calendar_alt32;
                case "mail32":
                case "envelope32":
                    return Properties.Resources.envelope32;
                case "tasks32":
                    return Properties.Resources.tasks32;
                case "comment32":
                    return Properties.Resources.comment32;
                case "wand":
                    return Properties.Resources.magic;
                case "save_red":
                    return Properties.Resources.save_red;
                case "save":
                    return Properties.Resources.save;
                case "floppy-disk":
                    return Properties.Resources.floppy_disk;
                case "floppy-disk-32":
                    return Properties.Resources.floppy_disk32;
                case "level_up_red":
                    return Properties.Resources.level_up_red;
                case "level_down_green":
                    return Properties.Resources.level_down_green;
                case "speed":
                    return Properties.Resources.tachometer_alt;
                case "dollar_sign":
                    return Properties.Resources.dollar_sign;
                case "dollar_sign_red":
                    return Properties.Resources.dollar_sign_red;
                case "file_exclamation":
                    return Properties.Resources.file_exclamation;
                case "exclamation_triangle":
                    return Properties.Resources.exclamation_triangle;
                case "times":
                    return Properties.Resources.times;
                case "redo":
                    return Properties.Resources.redo;
                case "print":
                    return Properties.Resources.print;
                case "upload":
                    return Properties.Resources.upload;
                case "print_magnifying_glass":
                    return Properties.Resources.print_magnifying_glass;
                case "calendar_pen":
                case "editdate":
                    return Properties.Resources.calendar_pen;
                case "undelete":
                    return Properties.Resources.trash_undo;
                case "red_flag":
                    return Properties.Resources.flag_alt_red;
                case "charge_flag":
                case "blue_flag":
                    return Properties.Resources.flag_alt_blue;
                case "cowboy":
                    return Properties.Resources.user_cowboy;
                case "training":
                    return Properties.Resources.chalkboard_user;
                case "wellness_green":
                    return Properties.Resources.wellness_green;
                case "wellness_red":
                    return Properties.Resources.wellness_red;
                case "msg":
                    return Properties.Resources.comment;
                case "carrier_check":
                    return Properties.Resources.money_check;
                case "payment_flag":
                case "green_flag":
                    return Properties.Resources.flag_alt_green;
                case "softwareupdate":
                    return Properties.Resources.lightbulb_exclamation_on;
                case "move":
                    return Properties.Resources.truck_moving;
                case "membership":
                    return Properties.Resources.passport;
                case "membership_green":
                    return Properties.Resources.passport_green;
                case "membership_red":
                    return Properties.Resources.passport_red;
            }

            // We can use the names of the application resources
            Image img;

            try
            {
                // Hyphenated names are retried with every '-' turned into '_', and the retry goes
                // through the alias table again. For example, "file-pdf" becomes "file_pdf" and is
                // then looked up as a resource. The retried name contains no '-', so the recursion
                // stops after one level.
                if (name.Contains("-"))
                    img = GetAppImage(name.Replace("-", "_"));
                else
                    img = (Image)Properties.Resources.ResourceManager.GetObject(name);
            }
            catch
            {
                // ResourceManager.GetObject returns null for an unknown name, so a missing
                // resource normally yields null without reaching this line. The report is sent
                // only when the lookup throws or the object found is not an Image.
                new Exception("NEED IMAGE: " + name).ToExceptionless().Submit();
                img = null;
            }

            return img;
        }

        /// <summary>
        /// Maps an Images.Fa value to an image. None gives null, and Ok is handled before the
        /// switch and gives the save image. Some values share an image; for example, Refresh gives
        /// sync_alt, the same image as the "refresh" alias in the string overload.
        /// </summary>
        public static Image GetAppImage(this Images.Fa fa)
        {
            if (fa == Images.Fa.None)
                return null;
            if (fa == Images.Fa.Ok)
                return Properties.Resources.save;

            switch (fa)
            {
                case Images.Fa.CalendarAlt:
                    return Properties.Resources.calendar_alt;
                case Images.Fa.Clock:
                    return Properties.Resources.clock;
                case Images.Fa.TimesCircle:
                    return Properties.Resources.times_circle;
                case Images.Fa.Check:
                    return Properties.Resources.check;
                case Images.Fa.ExclamationTriangle:
                    return Properties.Resources.exclamation_triangle;
                case Images.Fa.FileExclamation:
                    return Properties.Resources.file_exclamation;
                case Images.Fa.Redo:
                    return Properties.Resources.redo;
                case Images.Fa.DollarSign:
                    return Properties.Resources.dollar_sign;
                case Images.Fa.DollarSignRed:
                    return Properties.Resources.dollar_sign_red;
                case Images.Fa.Times:
                    return Properties.Resources.times;
                case Images.Fa.CaretRight:
                    return Properties.Resources.caret_right;
                case Images.Fa.CalendarPlus:
                    return Properties.Resources.calendar_plus;
                case Images.Fa.Edit:
                    return Properties.Resources.edit;
                case Images.Fa.PenAlt:
                    return Properties.Resources.pen_alt;
                case Images.Fa.FileUser:
                    return Properties.Resources.file_user;
                case Images.Fa.Phone:
                    return Properties.Resources.phone;
                case Images.Fa.Mobile:
                    return Properties.Resources.mobile_alt;
                case Images.Fa.FileInvoice:
                    return Properties.Resources.file_invoice;
                case Images.Fa.Hands:
                    return Properties.Resources.hands;
                case Images.Fa.UserMd:
                    return Properties.Resources.user_md;
                case Images.Fa.UserPlus:
                    return Properties.Resources.user_plus;
                case Images.Fa.CalculatorAlt:
                    return Properties.Resources.calculator_alt;
                case Images.Fa.Calendar:
                    return Properties.Resources.calendar1;
                case Images.Fa.Comment:
                    return Properties.Resources.comment;
                case Images.Fa.LifeRing:
                    return Properties.Resources.life_ring;
                case Images.Fa.QuestionSquare:
                    return Properties.Resources.question_square;
                case Images.Fa.SignOutAlt:
                    return Properties.Resources.sign_out_alt;
                case Images.Fa.Search:
                    return Properties.Resources.search;
                case Images.Fa.Carrier:
                    return Properties.Resources.users_class;
                case Images.Fa.Filter:
                    return Properties.Resources.filter;
                case Images.Fa.TrashAlt:
                    return Properties.Resources.trash_alt;
                case Images.Fa.FileAlt:
                    return Properties.Resources.file_alt;
                case Images.Fa.Print:
                    return Properties.Resources.print;
                case Images.Fa.AddressCard:
                    return Properties.Resources.address_card;
                case Images.Fa.CalendarEdit:
                    return Properties.Resources.calendar_edit;
                case Images.Fa.Envelope:
                    return Properties.Resources.envelope;
                case Images.Fa.ChartLine:
                    return Properties.Resources.chart_line;
                case Images.Fa.FileContract:
                    return Properties.Resources.file_contract;
                case Images.Fa.CheckSquare:
                    return Properties.Resources.check_square;
                case Images.Fa.UserClock:
                    return Properties.Resources.user_clock;
                case Images.Fa.Magic:
                    return Properties.Resources.magic;
                case Images.Fa.MapMarkerCheck:
                    return Properties.Resources.map_marker_check;
                case Images.Fa.UserMinus:
                    return Properties.Resources.user_minus;
                case Images.Fa.FlagAltBlue:
                    return Properties.Resources.flag_alt_blue;
                case Images.Fa.FlagAltRed:
                    return Properties.Resources.flag_alt_red;
                case Images.Fa.FlagAltRedNote:
                    return Properties.Resources.flag_alt_red_note;
                case Images.Fa.FlagAltWhite:
                    return Properties.Resources.flag_alt_white;
                case Images.Fa.FlagAltYellow:
                    return Properties.Resources.flag_alt_yellow;
                case Images.Fa.FlagAltOrange:
                    return Properties.Resources.flag_alt_orange;
                case Images.Fa.FlagAltGreen:
                    return Properties.Resources.flag_alt_green;
                case Images.Fa.Reply:
                    return Properties.Resources.reply;
                case Images.Fa.Glasses:
                    return Properties.Resources.glasses;
                case Images.Fa.Ban:
                    return Properties.Resources.ban;
                case Images.Fa.StickyNote:
                    return Properties.Resources.sticky_note;
                case Images.Fa.RedoAlt:
                    return Properties.Resources.redo_alt;
                case Images.Fa.TimesSquare:
                    return Properties.Resources.times_square;
                case Images.Fa.SlidersH:
                    return Properties.Resources.sliders_h;
                case Images.Fa.FileInvoiceDollar:
                    return Properties.Resources.file_invoice_dollar;
                case Images.Fa.MoneyBill:
                    return Properties.Resources.money_bill;
                case Images.Fa.Book:
                    return Properties.Resources.book;
                case Images.Fa.Cog:
                    return Properties.Resources.cog;
                case Images.Fa.Square:
                    return Properties.Resources.square;
                case Images.Fa.SignOut:
                    return Properties.Resources.sign_out;
                case Images.Fa.ListAlt:
                    return Properties.Resources.list_alt;
                case Images.Fa.FileImport:
                    return Properties.Resources.file_import;
                case Images.Fa.Copy:
                    return Properties.Resources.copy;
                case Images.Fa.ArrowLeft:
                    return Properties.Resources.arrow_left;
                case Images.Fa.ArrowRight:
                    return Properties.Resources.arrow_right;
                case Images.Fa.Save:
                    return Properties.Resources.save;
                case Images.Fa.File:
                    return Properties.Resources.file;
                case Images.Fa.Refresh:
                    return Properties.Resources.sync_alt;
                case Images.Fa.Key:
                    return Properties.Resources.key;
                case Images.Fa.InfoSquare:
                    return Properties.Resources.info_square;
                case Images.Fa.Clipboard:
                    return Properties.Resources.clipboard;
                case Images.Fa.ChevronSquareUp:
                    return Properties.Resources.chevron_square_up;
                case Images.Fa.ChevronSquareDn:
                    return Properties.Resources.chevron_square_down;
                case Images.Fa.User:
                    return Properties.Resources.user;
                case Images.Fa.History:
                    return Properties.Resources.history;
                case Images.Fa.Binoculars:
                    return Properties.Resources.binoculars;
                case Images.Fa.ShareAlt:
                    return Properties.Resources.share_alt;
                case Images.Fa.ShareAltSquare:
                    return Properties.Resources.share_alt_square;
                case Images.Fa.Books:
                    return Properties.Resources.books;
                case Images.Fa.CollapseAlt:
                    return Properties.Resources.compress_alt;
                case Images.Fa.Upload:
                    return Properties.Resources.upload;
                case Images.Fa.Meh:
                    return Properties.Resources.meh;
                case Images.Fa.Download:
                    return Properties.Resources.download;
                case Images.Fa.UserLock:
                    return Properties.Resources.user_lock;
                case Images.Fa.Female:
                    return Properties.Resources.female;
                case Images.Fa.ClipboardList:
                    return Properties.Resources.clipboard_list;
                case Images.Fa.Highlighter:
                    return Properties.Resources.highlighter;
                case Images.Fa.ChevronRight:
                    return Properties.Resources.chevron_right;
                case Images.Fa.ChevronLeft:
                    return Properties.Resources.chevron_left;
                case Images.Fa.ExclamationSquare:
                    return Properties.Resources.exclamation_square;
                case Images.Fa.ExpandAlt:
                    return Properties.Resources.expand_alt;
                case Images.Fa.CreditCard:
                    return Properties.Resources.credit_card;
                case Images.Fa.MoneyBillAlt:
                    return Properties.Resources.money_bill_alt;
                case Images.Fa.PhoneOffice:
                    return Properties.Resources.phone_office;
                case Images.Fa.Undo:
                    return Properties.Resources.undo;
                case Images.Fa.CreditCardFront:
                    return Properties.Resources.credit_card_front;
                case Images.Fa.ArrowAltLeft:
                    return Properties.Resources.arrow_alt_left;
                case Images.Fa.ArrowAltRight:
                    return Properties.Resources.arrow_alt_right;
                case Images.Fa.Stop:
                    return Properties.Resources.circle_stop;
                case Images.Fa.Go:
                    return Properties.Resources.circle_play;
                case Images.Fa.Pause:
                    return Properties.Resources.pause;
                case Images.Fa.Hide:
                    return Properties.Resources.eye_slash;
                case Images.Fa.ArrowUp:
                    return Properties.Resources.arrow_up;
                case Images.Fa.ArrowDown:
                    return Properties.Resources.arrow_down;
                case Images.Fa.CheckRed:
                    return Properties.Resources.check_red;
                case Images.Fa.CheckGreen:
                    return Properties.Resources.check_green;
                case Images.Fa.Plus:
                    return Properties.Resources.plus;
                case Images.Fa.PlusGreen:
                    return Properties.Resources.plus_green;
                case Images.Fa.PlusRed:
                    return Properties.Resources.plus_red;
                // The three indicators are drawn by GraphicsExtension rather than loaded from
                // resources, and IndicatorYellow uses the orange indicator.
                case Images.Fa.IndicatorGreen:
                    return GraphicsExtension.GetGreenIndicator();
                case Images.Fa.IndicatorYellow:
                    return GraphicsExtension.GetOrangeIndicator();
                case Images.Fa.IndicatorRed:
                    return GraphicsExtension.GetRedIndicator();
                case Images.Fa.ClipboardCheck:
                    return Properties.Resources.clipboard_check;
                case Images.Fa.ToolStop:
                    return Properties.Resources.stop_solid;
                case Images.Fa.ToolGo:
                    return Properties.Resources.play_solid;
                case Images.Fa.ToolPause:
                    return Properties.Resources.pause;
                case Images.Fa.StickyNoteYellow:
                    return Properties.Resources.sticky_note_yellow;
                case Images.Fa.Show:
                    return Properties.Resources.eye;
                case Images.Fa.Bars:
                    return Properties.Resources.bars;
                case Images.Fa.ClipboardListCheckGreen:
                    return Properties.Resources.clipboard_list_check_green;
                case Images.Fa.XRay:
                    return Properties.Resources.x_ray;
                case Images.Fa.Lock:
                    return Properties.Resources.lock_alt;
                case Images.Fa.ArrowAltFromLeft:
                    return Properties.Resources.arrow_alt_from_left;
                case Images.Fa.ArrowAltToLeft:
                    return Properties.Resources.arrow_alt_to_left;
                // Any value not listed yields null, so callers must allow for a missing image.
                default:
                    return null;
            }
        }
        #endregion Image Definitions
    }
}
