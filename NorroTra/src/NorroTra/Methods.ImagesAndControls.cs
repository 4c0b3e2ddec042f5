/*
 * Maps image identifiers and appointment status codes to bitmaps from the application resources,
 * and supplies helpers for the WinForms and Infragistics controls used across the program. Most
 * setters check InvokeRequired and, when called from a worker thread, run themselves again through
 * Control.Invoke, so every property write happens on the control's UI thread. Colors move between
 * an int packed as BBGGRR hex digits and System.Drawing.Color through GetArgbColor and
 * ToArgbColor, and grid cells and rows take a back color and a contrasting fore color from that
 * int. The prompt helpers wrap a ValuePrompt or ReasonPrompt in a ControlForm, show it modally and
 * read the result once the dialog closes.
 */
using CydeVo;
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Windows.Forms;
using NorroTra.Properties;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;
using ZendeTor;
using System.Collections;
using NorroTra.Modules.Billing;
using NorroTra.Modules.Common;
using System.Data.SqlClient;
using System.Data.Common;
using System.Drawing.Imaging;
using System.Globalization;
using System.Net.Mail;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Exceptionless;
using Infragistics.Documents.Excel;
using Infragistics.Win.FormattedLinkLabel;
using Microsoft.Win32;
using ZendeTor.Images;
using NorroTra.Modules;
using NorroTra.Modules.Reports;
using ZalmeTec;
using Img = ZendeTor.Images.Img;
using System.ServiceModel.Channels;
using System.Net.Http.Headers;
using System.ServiceModel.Security;
namespace NorroTra
{
    public static partial class Methods
    {
        /// <summary>
        /// Maps each Img value to a bitmap in Resources. Several values share one image: Bill and
        /// Open both give file_invoice, and NoShow, Delete and Prohibited all give ban.
        /// RedIndicator is the only case drawn by GraphicsExtension instead of read from Resources.
        /// Img.None and any value not listed fall through to null, so callers must allow for a
        /// missing image.
        /// </summary>
        public static Image GetAppImage(this Img img)
        {
            switch (img)
            {
                case Img.None: return null;

                case Img.Logout: return Resources.sign_out_alt;
                case Img.Summary: return Resources.file_alt;
                case Img.Envelope: return Resources.envelope;
                case Img.Printing: return Resources.print;
                case Img.ForwardTransaction: return Resources.chart_column;
                case Img.Claims: return Resources.file_contract;
                case Img.Select: return Resources.check_square;
                case Img.Close: return Resources.trash_alt;
                case Img.Bill: return Resources.file_invoice;
                case Img.PollingDiary: return Resources.user_clock;
                case Img.Charges: return Resources.magic;
                case Img.Time: return Resources.clock;
                case Img.Advocate: return Resources.map_marker_check;
                case Img.Dependent: return Resources.user_minus;
                case Img.Appointments: return Resources.calendar_edit;
                case Img.Edit: return Resources.edit;
                case Img.Refer: return Resources.reply;
                case Img.Eval: return Resources.glasses;
                case Img.NoShow: return Resources.ban;
                case Img.Queue: return Resources.sticky_note_yellow;
                case Img.Reschedule: return Resources.redo_alt;
                case Img.CanceledWorkOrder: return Resources.times_square;
                case Img.WorkOrder: return Resources.sticky_note;
                case Img.Schedule: return Resources.calendar_alt;
                case Img.AdvancedSchedule: return Resources.sliders_h;
                case Img.Invoice: return Resources.file_invoice_dollar;
                case Img.ServicesCopay: return Resources.dollar_sign;
                case Img.FlagRed: return Resources.flag_alt_red;
                case Img.DeleteBlue: return Resources.times_blue;
                case Img.FinancialArrangements: case Img.FinancialArrangementsTab: return Resources.money_bill;
                case Img.FlagGreen: return Resources.flag_alt_green;
                case Img.FlagBlue: return Resources.flag_alt_blue;
                case Img.FlagOrange: return Resources.flag_alt_orange;
                case Img.MemberList: return Resources.users_class;
                case Img.SelectAll: return Resources.square;
                case Img.Claim: return Resources.arrow_alt_right;
                case Img.OpenBook: return Resources.book;
                case Img.Open: return Resources.file_invoice;
                case Img.MoneyBill4: return Resources.money_bill;
                case Img.ReceiptHistory: return Resources.cog;
                case Img.SetupDetail: return Resources.wrench;
                case Img.Service: return Resources.map_marker_plus;
                case Img.FilterSetup: return Resources.list_alt;
                case Img.StatementReports: return Resources.calculator_alt;
                case Img.TransactionJournal: return Resources.sign_out;
                case Img.UnerContListing: return Resources.file_invoice_dollar;
                case Img.NegativeWoReport: return Resources.level_down;
                case Img.PositiveWoReport: return Resources.level_up;
                case Img.Actions: return Resources.edit;
                case Img.FacilitySetup: return Resources.building;
                case Img.ExportRegionalEstValues: return Resources.file_import;
                case Img.Search: return Resources.search;
                case Img.Copy: return Resources.copy;
                case Img.Flag: return Resources.flag_alt_white;
                case Img.Undo: return Resources.undo_alt;
                case Img.Previous: return Resources.arrow_left;
                case Img.ForwardNav: return Resources.arrow_right;
                case Img.Save: return Resources.save;
                case Img.New: return Resources.@file;
                case Img.Convert: return Resources.sync_alt;
                case Img.Add: return Resources.plus;
                case Img.ChangePass: return Resources.key;
                case Img.ChangeSetting: return Resources.info_square;
                case Img.Notepad: return Resources.clipboard;
                case Img.Building: return Resources.building;
                case Img.Doctor: return Resources.user_md;
                case Img.Square: return Resources.square_green;
                case Img.XRed: return Resources.check_red;
                case Img.UpArrow: return Resources.chevron_square_up;
                case Img.DownArrow: return Resources.chevron_square_down;
                case Img.Delete: return Resources.ban;
                case Img.OrangeFlag: return Resources.flag_alt_yellow;
                case Img.RedIndicator: return GraphicsExtension.GetRedIndicator();
                case Img.Person: return Resources.user;
                case Img.History: return Resources.history;
                case Img.Find: return Resources.binoculars;
                case Img.LogOut2: return Resources.sign_out_alt;
                case Img.Meh: return Resources.meh;
                case Img.Receive: return Resources.download;
                case Img.ReceivePmt: return Resources.file_invoice_dollar;
                case Img.Find2: return Resources.binoculars;
                case Img.Automatic: return Resources.question_square;
                case Img.Doctor2: return Resources.female;
                case Img.ClipboardList: return Resources.clipboard_list;
                case Img.FlagRedNote: return Resources.flag_alt_red_note;
                case Img.Highlight: return Resources.highlighter;
                case Img.Prohibited: return Resources.ban;
                case Img.Forward: return Resources.chevron_right;
                case Img.Back: return Resources.chevron_left;
                case Img.ExclamationSquare: return Resources.exclamation_square;
                case Img.ExpandAlt: return Resources.expand_alt;
                case Img.CompressAlt: return Resources.compress_alt;
                case Img.ClockEdit: return Resources.edit;
                case Img.SubtractBB: return Resources.chart_column;
                case Img.Minus: return Resources.minus;
                case Img.DeleteRule: return Resources.calendar_times;
                case Img.W2Wc: return Resources.credit_card;
                case Img.PPM: return Resources.money_bill_alt;
                case Img.VendorBreakdownRenaming: return Resources.exchange_alt;
                case Img.PPMNew: return Resources.money_bill_alt;
                case Img.PPMNewVoid: return Resources.money_bill_alt;
                case Img.Undo2: return Resources.undo;
                case Img.CreditCardFront: return Resources.credit_card_front;
                case Img.UserLock: return Resources.user_lock;
                case Img.Calc: return Resources.cogs;
                case Img.Done: return Resources.check_circle;
                case Img.Male: return Resources.male;
                case Img.Redo: return Resources.redo;
                default: return null;
            }

        }

        /// <summary>
        /// Only PPM, PPMNew and PPMNewVoid have a bitmap here, taken from the separately named PPM
        /// resources; every other Img value returns null.
        /// </summary>
        public static Image GetOldImg(Img img)
        {
            switch (img)
            {
                case Img.PPM: return Resources.PPM;
                case Img.PPMNew: return Resources.PPM_New;
                case Img.PPMNewVoid: return Resources.PPM_New_Void;
                default: return null;
            }

        }

        public static Image GetCakeImg()
        {
            return Resources.cake;
        }

        public static Image GetEditImg()
        {
            // Goes through the string overload of GetAppImage rather than the Img switch above, so
            // the result depends on how that overload resolves "edit".
            return GetAppImage("edit");
        }

        public static Image GetNoteImg()
        {
            return GetAppImage("sticky-note");
        }

        /// <summary>
        /// Turns a two-letter appointment status into an icon name: SI to check, CW to times, RS to
        /// redo, NS to exclamation-triangle. Any other code, including null or "", falls back to
        /// clock.
        /// </summary>
        public static string GetApptImageNameFromCode(string code)
        {
            if (code == "SI")
                return "check";
            if (code == "CW")
                return "times";
            if (code == "RS")
                return "redo";
            if (code == "NS")
                return "exclamation-triangle";
            return "clock";
        }

        /// <summary>
        /// NS, RS and CW give Fa icons. An empty code means no status has been set yet, and the
        /// result then depends on the time and the web flag. Every other code, SI included, returns
        /// null, and so does a null code, because it matches no case.
        /// </summary>
        public static Image GetApptStatusImageNotSI(string code, DateTime appt_date_time, bool web)
        {
            switch (code)
            {
                case "NS": return GetAppImage(Fa.ExclamationTriangle);
                case "RS": return GetAppImage(Fa.Redo);
                case "CW": return GetAppImage(Fa.Times);
                case "":
                    // A pending appointment is one later today. For example, 15:00 today seen at
                    // 10:00 gets the clock on desktop and the yellow star on web, while any past
                    // or other-day time gets the star on web and null on desktop.
                    if (appt_date_time.Date == DateTime.Now.Date && appt_date_time > DateTime.Now)
                    {
                        if (web) { return Resources.star_yellow; }
                        else { return Resources.clock; }
                    }
                    if (web) { return Resources.star_yellow; }
                    break;
            }
            return null;
        }

        public static Image GetPatientPhoto(int PatientID)
        {
            try
            {
                // The connection string comes from the signed-in user, so TheUser must be set. The
                // business object is disposed when the using block ends, whether the lookup
                // returns or throws.
                using (var BP = new PatientBp(Constants.TheUser.ConnectionString))
                {
                    var photo_file = BP.GetPatientPhotoFile(PatientID);
                    if (photo_file == null) { return null; }

                    // Runs the vault lookup on the thread pool and blocks until it finishes. Any
                    // failure inside it arrives wrapped in an AggregateException through Result,
                    // and the catch below logs it and returns null.
                    return Task.Run<Image>(() => TheUser.GetFileVaultImage(photo_file.StoredFileName)).Result;
                }
            }
            catch (Exception ex)
            {
                LogError("GetPatientPhoto", ex);
            }
            return null;
        }

        public static int ScreenWidth(UserControl ctrl)
        {
            // WorkingArea leaves out taskbars and docked toolbars, and Screen.FromControl picks
            // the monitor holding the largest part of the control.
            return Screen.FromControl(ctrl).WorkingArea.Width;
        }

        public static bool CheckWebView2()
        {
            try
            {
                // Returns true when either registry key exists, under the 32-bit view of the
                // machine hive or under the current user's hive. Both must be missing for false.
                if (Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}") == null
                    && Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}") == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex) {
                // A registry access error is shown through DisplayEx and treated the same as a
                // missing key, so the method still returns false.
                DisplayEx("CheckWebView2",ex.Message,false);
            }
            return false;
        }

        /// <summary>
        /// The delegate type matches ShowWaitCursor's signature, so the method can be passed to
        /// Invoke and run again on the UI thread.
        /// </summary>
        private delegate void ShowWaitCursorDelegate(UserControl ctrl);
        public static void ShowWaitCursor(UserControl ctrl)
        {
            // Invoke blocks until the UI thread has run the call. The return keeps the cursor from
            // also being set on the worker thread.
            if (ctrl.InvokeRequired)
            {
                ctrl.Invoke(new ShowWaitCursorDelegate(ShowWaitCursor), new object[] { ctrl });
                return;
            }
            ctrl.Cursor = Cursors.WaitCursor;
        }

        private delegate void ShowDefaultCursorDelegate(UserControl ctrl);
        public static void ShowDefaultCursor(UserControl ctrl)
        {
            if (ctrl.InvokeRequired)
            {
                ctrl.Invoke(new ShowDefaultCursorDelegate(ShowDefaultCursor), new object[] { ctrl });
                return;
            }
            ctrl.Cursor = Cursors.Default;
        }

        private delegate void SetLabelTextDelegate(UltraLabel lbl, string value, string style_set_name);
        /// <summary>
        /// Extension form of the UltraLabel setter. The default style_set_name of "" means a call
        /// that leaves it out also clears any style set applied earlier.
        /// </summary>
        public static void SetLabelText(this UltraLabel lbl, string value, string style_set_name = "")
        {
            if (lbl.InvokeRequired)
            {
                lbl.Invoke(new SetLabelTextDelegate(SetLabelText), new object[] { lbl, value, style_set_name });
                return;
            }
            lbl.Text = value;
            lbl.StyleSetName = style_set_name;
        }

        private delegate void SetLinkLabelTextDelegate(UltraFormattedLinkLabel lbl, string value, string style_set_name);
        /// <summary>
        /// The three-argument delegate binds to this link-label overload and not to the
        /// two-argument one below. Callers that pass only a value reach the two-argument overload
        /// instead, because C# prefers the candidate with no omitted optional parameters.
        /// </summary>
        public static void SetLabelText(UltraFormattedLinkLabel lbl, string value, string style_set_name = "")
        {
            if (lbl.InvokeRequired)
            {
                lbl.Invoke(new SetLinkLabelTextDelegate(SetLabelText), new object[] { lbl, value, style_set_name });
                return;
            }
            lbl.Value = value;
            lbl.StyleSetName = style_set_name;
        }

        private delegate void SetLabelText2Delegate(UltraFormattedLinkLabel lbl, string value);
        /// <summary>
        /// Unlike the overload above, this one writes only Value and keeps the label's current
        /// StyleSetName.
        /// </summary>
        public static void SetLabelText(UltraFormattedLinkLabel lbl, string value)
        {
            if (lbl.InvokeRequired)
            {
                lbl.Invoke(new SetLabelText2Delegate(SetLabelText), new object[] { lbl, value });
                return;
            }
            lbl.Value = value;
        }

        private delegate void SetButtonVisibleDelegate(UltraButton btn, bool value);
        public static void SetButtonVisible(UltraButton btn, bool value)
        {
            if (btn.InvokeRequired)
            {
                btn.Invoke(new SetButtonVisibleDelegate(SetButtonVisible), new object[] { btn, value });
                return;
            }
            btn.Visible = value;
        }

        private delegate void SetControlVisibleDelegate(System.Windows.Forms.Control ctrl, bool value);
        public static void SetControlVisible(System.Windows.Forms.Control ctrl, bool value)
        {
            if (ctrl.InvokeRequired)
            {
                ctrl.Invoke(new SetControlVisibleDelegate(SetControlVisible), new object[] { ctrl, value });
                return;
            }
            ctrl.Visible = value;
        }

        /// <summary>
        /// Linear scan for a matching ID. An empty list gives false, and a null list throws on the
        /// foreach.
        /// </summary>
        public static bool HasPerm(int ViewID, List<IdAndDesc> perms)
        {
            foreach (var perm in perms)
            {
                if (perm.ID == ViewID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// One shared Random is built once, seeded from the current tick count reduced below
        /// int.MaxValue so that it fits Convert.ToInt32.
        /// </summary>
        private static readonly Random Rando = new Random(Convert.ToInt32(DateTime.Now.Ticks % int.MaxValue));
        /// <summary>
        /// Random.Next treats its upper bound as exclusive, so High + 1 makes High itself a
        /// possible result: the defaults give 1 to 100. The lock is there because a shared Random
        /// is not safe for use from several threads at once. Low equal to High + 1 returns Low, and
        /// any larger Low makes Next throw ArgumentOutOfRangeException.
        /// </summary>
        public static int GetRandomNumber(int Low=1,int High=100)
        {
            lock (Rando)
            {
                return Rando.Next(Low, High + 1);
            }
        }

        public static bool IsNumeric(string value)
        {
            return value.IsNumeric();
        }

        public static string Right(string value, int length)
        {
            // Null or empty input short-circuits to "" before the string extension is called.
            if (value.IsNullOrEmpty()) { return ""; }
            return value.Right(length);
        }

        /// <summary>
        /// Reads iColor as hex digits BBGGRR, with red in the lowest byte, which is why b goes into
        /// FromArgb's red slot. Example: 255 becomes "FF", is padded to "0000FF", and yields r=0,
        /// g=0, b=255, giving pure red. Leading zeros make every value at least six digits long, so
        /// the three Substring calls stay in range.
        /// </summary>
        public static Color GetArgbColor(this int iColor)
        {
            string strColor = iColor.ToString("X");
            strColor = Right("000000" + strColor, 6);
            int r, g, b;
            r = int.Parse(strColor.Substring(0, 2), NumberStyles.HexNumber);
            g = int.Parse(strColor.Substring(2, 2), NumberStyles.HexNumber);
            b = int.Parse(strColor.Substring(4, 2), NumberStyles.HexNumber);
            return Color.FromArgb(b, g, r);

        }

        /// <summary>
        /// Gives the same Color as the overload above but names the parts by their real channel and
        /// hands them back through the refs. For 255 the result is r=255, g=0, b=0, which
        /// FormatApptCell then uses for its contrast checks.
        /// </summary>
        public static Color GetArgbColor(this int iColor, ref int r, ref int g, ref int b)
        {
            string strColor = iColor.ToString("X");
            strColor = Right("000000" + strColor, 6);
            b = int.Parse(strColor.Substring(0, 2), NumberStyles.HexNumber);
            g = int.Parse(strColor.Substring(2, 2), NumberStyles.HexNumber);
            r = int.Parse(strColor.Substring(4, 2), NumberStyles.HexNumber);
            return Color.FromArgb(r, g, b);

        }

        /// <summary>
        /// Reverse of GetArgbColor: each channel becomes two hex digits and they are joined in B,
        /// G, R order. Pure red (255,0,0) gives "0000FF", which is 255, so a value read back
        /// through GetArgbColor comes out the same color.
        /// </summary>
        public static int ToArgbColor(Color color)
        {
            string strR = ("00" + color.R.ToString("X")).Right(2);
            string strG = ("00" + color.G.ToString("X")).Right(2);
            string strB = ("00" + color.B.ToString("X")).Right(2);
            return int.Parse(strB + strG + strR, NumberStyles.HexNumber);
        }

        /// <summary>
        /// Stops at the first invalid address. An empty list returns true, a null entry counts as
        /// invalid, and a null list throws.
        /// </summary>
        public static bool EmailIsValid(List<string> email)
        {
            foreach (var em in email)
            {
                if (!EmailIsValid(em)) { return false; }
            }
            return true;
        }
        public static bool EmailIsValid(this string email)
        {
            if (email == null) { return false; }
            if (email.Trim().Length == 0) { return false; }
#pragma warning disable CS0618 // Type or member is obsolete

            // Without a signed-in user or location the pattern comes from Resources.EmailRegEx,
            // and otherwise from the facility setting of the same name. Each location can
            // therefore apply its own pattern.
            var pattern = (TheUser == null || TheUser.Location == null) ? Resources.EmailRegEx : TheUser.Location.GetFacilitySetting("EmailRegEx");
            // The Regex is built on every call, matches without regard to case, and is tested
            // against the trimmed address, so surrounding spaces never cause a failure.
            var Regex = new Regex(pattern, RegexOptions.IgnoreCase);
            return Regex.IsMatch(email.Trim());
#pragma warning restore CS0618 // Type or member is obsolete
        }

        public static bool PhoneIsValid(this string input)
        {
            if (input == null) { return false; }
            // Only the length of the StripStr result is checked: exactly ten characters pass, and
            // nine or eleven fail. No pattern is applied beyond that.
            if (input.StripStr().Length != 10) { return false; }
            return true;
        }

        /// <summary>
        /// Sets the cell's back color from the packed int and picks black or white text from the
        /// first channel below 200. Example: (100,250,250) has red under 200 with green and blue
        /// above 200, so the text is black, while (100,100,100) gets white. A channel of exactly
        /// 200 counts as not above 200.
        /// </summary>
        public static void FormatApptCell(this UltraGridCell dCell, int iColor)
        {
            int r = 0, g = 0, b = 0;

            dCell.Appearance.BackColor = GetArgbColor(iColor, ref r, ref g, ref b);
            // When all three channels are 200 or more, none of these branches runs and the cell
            // keeps whatever ForeColor it already had.
            if (r < 200)
            {
                {
                    if (g > 200 && b > 200)
                        dCell.Appearance.ForeColor = Color.Black;
                    else dCell.Appearance.ForeColor = Color.White;
                }
            }
            else if (g < 200)
            {
                {
                    if (r > 200 && b > 200)
                        dCell.Appearance.ForeColor = Color.Black;
                    else dCell.Appearance.ForeColor = Color.White;
                }
            }
            else if (b < 200)
            {
                {
                    if (r > 200 && g > 200)
                        dCell.Appearance.ForeColor = Color.Black;
                    else dCell.Appearance.ForeColor = Color.White;
                }
            }
        }

        public static void FormatApptRow(this UltraGridRow dRow, int iColor)
        {
            // -1 marks a row with no color to apply. It returns early rather than being read
            // through GetArgbColor, where its "FFFFFFFF" hex would become white.
            if (iColor == -1) { return; }
            dRow.CellAppearance.BackColor = GetArgbColor(iColor);
            // The fore color comes from a contrast color, returned as hex by Extensions, for the
            // same packed int.
            dRow.CellAppearance.ForeColor = Extensions.GetColorFromHex(Extensions.GetContrastColor(iColor));
        }

        public static void FormatApptRow(this UltraGridRow dRow, string hexColor)
        {
            // Null or empty hex leaves the row's appearance unchanged.
            if (hexColor.IsNullOrEmpty()) { return; }
            dRow.CellAppearance.BackColor = hexColor.GetColorFromHex();
            dRow.CellAppearance.ForeColor = Extensions.GetColorFromHex(Extensions.GetContrastColor(hexColor));
        }

        public static Color GetBackColor(UltraButton btn)
        {
            // These static forms forward to the UltraButton extension methods of the same name.
            return btn.GetBackColor();
        }

        public static void SetBackColor(UltraButton btn, Color col)
        {
            btn.SetBackColor(col);
        }

        public static void SetBackColorAndUnderline(UltraButton btn, Color col)
        {
            btn.SetBackColorAndUnderline(col);
        }

        public static void SetWnlColor(this UltraButton btn, WnlType wnl)
        {
            Methods.SetBackColor(btn, WnlColor(wnl));
        }

        /// <summary>
        /// None maps to light pink and Normal to light green. Every other WnlType, including values
        /// added to the enum later, gets the neutral Gainsboro.
        /// </summary>
        public static Color WnlColor(this WnlType wnl)
        {
            switch (wnl)
            {
                case WnlType.None:
                    return Color.LightPink;
                case WnlType.Normal:
                    return Color.LightGreen;
                default:
                    return Color.Gainsboro;
            }
        }

        public static void SetDate(this UltraDateTimeEditor editor, DateTime date)
        {
            if (editor.InvokeRequired)
            {
                // MethodInvoker wraps a closure over the arguments, so no separate delegate type
                // is needed. Invoke runs it on the editor's thread and blocks until it finishes,
                // and the return below keeps the assignment from running twice.
                editor.Invoke(new MethodInvoker(delegate { SetDate(editor, date); }));
                return;
            }
            editor.DateTime = date;
        }

        public static void SetValue(this UltraCurrencyEditor editor, decimal value)
        {
            if (editor.InvokeRequired)
            {
                editor.Invoke(new MethodInvoker(delegate { SetValue(editor, value); }));
                return;
            }
            editor.Value = value;
        }

        public static void SetButtonEnabled(this UltraButton editor, bool value)
        {
            if (editor.InvokeRequired)
            {
                editor.Invoke(new MethodInvoker(delegate { SetButtonEnabled(editor, value); }));
                return;
            }
            editor.Enabled = value;
        }

        public static void SetLabelVisible(this UltraLabel editor, bool value)
        {
            if (editor.InvokeRequired)
            {
                editor.Invoke(new MethodInvoker(delegate { SetLabelVisible(editor, value); }));
                return;
            }
            editor.Visible = value;
        }

        public static void SetText(this UltraTextEditor editor, string value)
        {
            if (editor.InvokeRequired)
            {
                editor.Invoke(new MethodInvoker(delegate { SetText(editor, value); }));
                return;
            }
            editor.Text = value;
        }

        public static void SetText(this SearchBox editor, string value, int id)
        {
            if (editor.InvokeRequired)
            {
                editor.Invoke(new MethodInvoker(delegate { SetText(editor, value, id); }));
                return;
            }
            // Display and DisplayText receive the same value through a chained assignment, and the
            // ID is written after them, all on the UI thread.
            editor.DisplayText = editor.Display = value;
            editor.ID = id;
        }

        public static void SetAmount(UltraCurrencyEditor editor, decimal amount)
        {
            if (editor.InvokeRequired)
            {
                editor.Invoke(new MethodInvoker(delegate { SetAmount(editor, amount); }));
                return;
            }
            editor.Value = amount;
        }

        public static void SetMaskedValue(this UltraMaskedEdit editor, string value)
        {
            if (editor.InvokeRequired)
            {
                editor.Invoke(new MethodInvoker(delegate { SetMaskedValue(editor, value); }));
                return;
            }
            editor.Value = value;
        }

        /// <summary>
        /// Sizes the form from the control. For example, a 300 by 200 control gives a 320 by 250
        /// form, leaving room for the border and caption. AddControl gets an empty caption and
        /// true, and the form's title is set last.
        /// </summary>
        public static void InitializeForm(ControlForm frm, Control ctrl, string title)
        {
            frm.Width = ctrl.Width + 20;
            frm.Height = ctrl.Height + 50;
            frm.AddControl(ctrl, "", true);
            frm.Title = title;
        }

        public static ControlForm InitializeForm()
        {
            // Forms come from the main presenter and take the main window's icon, so
            // TheUser.MainPresenter must already exist.
            var frm = GetControlForm();
            frm.Icon = TheUser.MainPresenter.MyMain.Icon;
            return frm;
        }
        /// <summary>
        /// The title goes both to the presenter and to AddControl. The form is exactly as wide as
        /// the control and as tall as the control plus the form's top panel. When apply_font is
        /// set, the main window's font is copied to the form and to the control before the control
        /// is added.
        /// </summary>
        public static ControlForm InitializeForm(this Control ctrl, string title, bool docked=true,bool apply_font=true)
        {
            var frm = GetControlForm(title);
            frm.Icon = TheUser.MainPresenter.MyMain.Icon;
            if (apply_font) {
                frm.Font = TheUser.MainPresenter.MyMain.Font;
                ctrl.Font = TheUser.MainPresenter.MyMain.Font;
            }
            frm.Width = ctrl.Width;
            frm.Height = frm.TopPanelHeight + ctrl.Height;
            frm.AddControl(ctrl, title,docked);
            return frm;
        }

        private static ControlForm GetControlForm(string title = "")
        {
            return TheUser.MainPresenter.GetControlForm(title);
        }

        public static string GetValue(string title,string prompt,string currentValue = "",int maxLength = 100)
        {
            // Forwards with no choice list, no font override and limitToList off, so any text up
            // to maxLength is accepted.
            return GetValue(title, prompt,null,null,maxLength,false, currentValue);
        }
        public static string GetValue(string title,string prompt, List<string> choices,Font font,int max_length=100,bool limitToList=false,string currentValue="")
        {
            // The form is created directly rather than through the presenter, so it gets no icon
            // from the main window here.
            using (var frm = new ControlForm())
            {
                if (font != null) { frm.Font = font; }
                using (var ctrl = new ValuePrompt(false))
                {
                    InitializeForm(frm, ctrl, title);
                    ctrl.Initialize(prompt, max_length, choices,limitToList,false,false);
                    // A null currentValue leaves the prompt at whatever value it starts with.
                    if (currentValue != null) { ctrl.Value = currentValue; }
                    frm.ShowDialog();
                    // Value is read while the control is still inside its using block. A cancelled
                    // dialog returns "", which looks the same as a saved empty value;
                    // GetValueSaved returns the Saved flag for callers that need to tell them
                    // apart.
                    if (ctrl.Saved) { return ctrl.Value; }
                }
            }
            return "";
        }

        /// <summary>
        /// Same modal flow as GetValue, but the top panel, label weight, border style, border
        /// coloring and button style set can be chosen. The Saved result carries both the flag and
        /// the value, so a cancel can be told apart from an empty entry.
        /// </summary>
        public static Saved GetValueSaved(string title,string prompt, string currentValue = "", int maxLength = 100, bool topPanelVisible = true,bool labelBold=false, Infragistics.Win.UIElementBorderStyle borderStyle = Infragistics.Win.UIElementBorderStyle.Solid,bool colorBorder=false,string buttonStyleSet="")
        {
            using (var frm = new ControlForm())
            {
                using (var ctrl = new ValuePrompt(false))
                {
                    InitializeForm(frm, ctrl, title);
                    frm.TopPanelVisible= topPanelVisible;
                    ctrl.Initialize(prompt, maxLength,null,false,false,labelBold,borderStyle,colorBorder, buttonStyleSet);
                    ctrl.Value = currentValue;
                    frm.ShowDialog();
                    return new Saved(ctrl.Saved, ctrl.Value);
                }
            }
        }

        /// <summary>
        /// Shows a ReasonPrompt set up for the payment type and source, preselecting pmtReasonId
        /// and filling in notes, which default to 0 and "". The ReasonNote is built from the
        /// control's Saved flag, chosen reason ID and notes after the dialog closes and before the
        /// control is disposed.
        /// </summary>
        public static ReasonNote GetReasonNote(string title, string prompt, PmtType pmtType, PmtSource pmtSource, int pmtReasonId = 0, string notes = "")
        {
            using (var frm = new ControlForm())
            {
                using (var ctrl = new ReasonPrompt())
                {
                    InitializeForm(frm, ctrl, title);
                    ctrl.Initialize(prompt, pmtType, pmtSource, pmtReasonId, notes);
                    frm.ShowDialog();
                    return new ReasonNote(ctrl.Saved, ctrl.PmtReasonID,ctrl.Notes);
                }
            }
        }

    }
}
