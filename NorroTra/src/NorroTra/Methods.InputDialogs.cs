/*
 * Shows modal prompts and returns what the user entered, along with a set of small date, hashing,
 * display and report helpers. Almost every prompt follows the same path: it creates a ControlForm
 * and a view inside using blocks, sets up the view, and blocks on ShowDialog. After the dialog
 * closes, it reads the view's Saved, Cancelled or Response state before both objects are disposed.
 * Yes/No views and single-choice views end their dialog through static handlers that close the
 * hosting form. Reason prompts loop until a non-empty answer is given or the user declines to
 * retry, and they keep the last void and ignore reasons in static properties to prefill later
 * prompts.
 */
using System.Windows;
using DevExpress.XtraReports.Parameters;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Newtonsoft.Json;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Calendar;
using NorroTra.Modules.Common;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Notes;
using ZalmeTec;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml.Linq;
using static System.Net.Mime.MediaTypeNames;
using static System.Net.WebRequestMethods;
using static Infragistics.Win.ValueList;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using Application = System.Windows.Forms.Application;
using Bitmap = System.Drawing.Bitmap;
using Clipboard = System.Windows.Forms.Clipboard;
using ComboBox = Infragistics.Win.UltraWinEditors.UltraComboEditor;
using Constants = NorroTra.Constants;
using File = System.IO.File;
using Font = System.Drawing.Font;
using Form = System.Windows.Forms.Form;
using MaskedEditor = Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit;

namespace NorroTra
{
    public static partial class Methods
    {
        /// <summary>
        /// Returns an empty string whenever the view reports Cancelled, otherwise its Response. A
        /// MaxLength of 1 to 100 forces a single-line editor on a form 200 pixels high, and
        /// AcceptsReturn is then ignored. A MaxLength of 0 leaves the length unlimited, keeps the
        /// view's multiline default and applies AcceptsReturn; for example, MaxLength 50 gives one
        /// line, while MaxLength 500 honours AcceptsReturn.
        /// </summary>
        public static string GetInput(IPatientData pt, string Title, string Prompt, bool Required, string CurrentValue, List<string> PastChoices, string CustomTextType, ref bool Cancelled, int MaxLength = 0, bool AcceptsReturn = false)
        {
            Cancelled = false;
            var response = string.Empty;

            using (var frm = new ControlForm())
            {
                using (var inputView = new InputView())
                {
                    InitializeForm(frm, inputView, Title);

                    // Zero or negative values set no limit, so the view keeps its own default.
                    if (MaxLength > 0)
                        inputView.MaxLength = MaxLength;

                    if (MaxLength > 0 && MaxLength <= 100)
                    {
                        inputView.Multiline = false;
                        frm.Size = new Size(inputView.Width, 200);
                    }
                    else
                    {
                        inputView.AcceptsReturn = AcceptsReturn;
                    }

                    inputView.Initialize(pt, Title, Prompt, Required, CurrentValue, PastChoices, CustomTextType, true);
                    // ShowDialog blocks until the form closes; the results below are read while
                    // the view still exists, before the using blocks dispose it.
                    frm.ShowDialog();
                    Cancelled = inputView.Cancelled;
                    response = inputView.Response;
                }
            }

            return Cancelled ? "" : response;
        } //GetInput

        /// <summary>
        /// Reports Saved rather than Cancelled and returns the text only when saved. Unlike the
        /// other overload, MaxLength 0 or below also falls into the single-line branch, so
        /// MaxLength 0 gives one line with no length limit. Return is never accepted, the input is
        /// not required, and there are no past choices.
        /// </summary>
        public static string GetInput(IPatientData pt, string Title, string Prompt, string CurrentValue, int MaxLength, ref bool Saved)
        {
            Saved = false;
            var response = string.Empty;

            using (var frm = new ControlForm())
            {
                using (var inputView = new InputView())
                {
                    InitializeForm(frm, inputView, Title);

                    if (MaxLength > 0)
                        inputView.MaxLength = MaxLength;

                    // Here the view's own height is set to 160, rather than the form's size as in
                    // the other overload.
                    if (MaxLength <= 100)
                    {
                        inputView.Multiline = false;
                        inputView.Height = 160;
                    }

                    inputView.AcceptsReturn = false;

                    inputView.Initialize(pt, Title, Prompt, false, CurrentValue, null, "", true);
                    frm.ShowDialog();
                    Saved = inputView.Saved;
                    response = inputView.Response;
                }
            }

            return Saved ? response : "";
        } //GetInput

        /// <summary>
        /// Always returns a response object, even on cancel; callers must check its Cancelled flag
        /// before trusting Response1 and Response2. The return inside the using blocks still
        /// disposes the view and form once the response has been built.
        /// </summary>
        public static DoubleInputResponse GetDoubleInput(string Title, string Question1, string Question2, string Answer1, string Answer2, bool Required, int MaxLen1 = 1000, int MaxLen2 = 1000)
        {
            using (var frm = new ControlForm())
            {
                using (var inputView = new DoubleInputView())
                {
                    InitializeForm(frm, inputView, Title);
                    inputView.Initialize(Question1, Question2, Answer1, Answer2, MaxLen1, MaxLen2, Required);
                    frm.ShowDialog();
                    return new DoubleInputResponse(inputView.Cancelled, inputView.Response1, inputView.Response2);
                }
            } //using
        } //GetDoubleInput

        /// <summary>
        /// The NotesPresenter drives the NotesView; LoadData must run before ShowDialog so the note
        /// is filled before the form appears. Returns a successful result carrying
        /// presenter.GetValue() only when the presenter reports NoteSaved; otherwise it returns a
        /// failed result with no value.
        /// </summary>
        public static SuccessAndValue GetCustomInput(string title, string prompt, string value, bool use_events, IPatientData pt, Model.MicroNotesParm microNotesParm)
        {
            using (var frm = new ControlForm())
            {
                using (var view = new NotesView())
                {
                    InitializeForm(frm, view, title);

                    using (var presenter = new NotesPresenter(view, microNotesParm))
                    {
                        presenter.LoadData(prompt, value, use_events, pt, 0);
                        frm.ShowDialog();

                        return presenter.NoteSaved ? new SuccessAndValue(true, presenter.GetValue()) : new SuccessAndValue(false);
                    } //using
                }
            }
        } //GetCustomInput

        /// <summary>
        /// When the answer is empty and the user answers Yes to the warning, it asks again by
        /// recursion, each time starting from initialValue again. When the user answers No, the
        /// empty reason is returned as is.
        /// </summary>
        public static string GetReason(string title, string prompt, string initialValue, string warning)
        {
            string reason = GetValue(title, prompt, initialValue, 100);

            return reason.Length == 0 && GetYesNo(warning, title, false) ? GetReason(title, prompt, initialValue, warning) : reason;
        } //GetReason

        /// <summary>
        /// Returns an empty string both on cancel and when an empty value is saved; use
        /// GetTextSaved when those two cases must be told apart.
        /// </summary>
        public static string GetText(string title, string prompt, string currentValue = "", int max_length = 300)
        {
            using (var frm = new ControlForm())
            {
                using (var view = new ValuePrompt(false))
                {
                    InitializeForm(frm, view, title);
                    view.Initialize(prompt, max_length);
                    view.Value = currentValue;
                    frm.ShowDialog();

                    return view.Saved ? view.Value : "";
                }
            }
        } //GetText

        /// <summary>
        /// Same dialog as GetText, but a Saved result carries whether the user saved, so a saved
        /// empty string differs from a cancel.
        /// </summary>
        public static Saved GetTextSaved(string title, string prompt, string currentValue = "", int max_length = 300)
        {
            using (var frm = new ControlForm())
            {
                using (var view = new ValuePrompt(false))
                {
                    InitializeForm(frm, view, title);
                    view.Initialize(prompt, max_length);
                    view.Value = currentValue;
                    frm.ShowDialog();

                    return view.Saved ? new Saved(true, view.Value) : new Saved();
                }
            }
        } //GetTextSaved

        /// <summary>
        /// Skips InitializeForm and adds the view with frm.AddControl directly, passing explicit
        /// layout arguments to Initialize. Returns an empty string unless saved.
        /// </summary>
        public static string GetInitials(string title = "Initials", string prompt = "Please enter your initials")
        {
            using (var frm = new ControlForm())
            {
                using (var view = new ValuePrompt(false))
                {
                    view.Initialize(prompt, 100, null, false, false, false, UIElementBorderStyle.Solid, false);
                    frm.AddControl(view, title, false);
                    frm.ShowDialog();

                    return view.Saved ? view.Value : "";
                }
            }
        } //GetInitials

        /// <summary>
        /// Returns null when the user does not continue, so callers must null-check before reading
        /// Email or Pwd.
        /// </summary>
        public static EmailAndPwd GetEmailAndPwd(string title = "Email Address", string email = "", string prompt = "Please confirm the email address and provide a data encryption password for the attached document")
        {
            using (var frm = new ControlForm())
            {
                using (var view = new EmailAndPwdView())
                {
                    view.Initialize(prompt, email);
                    frm.AddControl(view, title, false);
                    frm.ShowDialog();

                    return view.Continue ? new EmailAndPwd(view.Email, view.Pwd) : null;
                }
            }
        } //GetEmailAndPwd

        /// <summary>
        /// upperCaseOnly is handed to the view's constructor; the label text is replaced after
        /// construction. Returns null when not saved.
        /// </summary>
        public static CodeAndDescription GetCodeAndDescription(string title, string prompt, string code = "", string description = "", string descriptionLabel = "Description", bool upperCaseOnly = true)
        {
            using (var frm = new ControlForm())
            {
                using (var view = new CodeAndDescriptionView(false, upperCaseOnly))
                {
                    InitializeForm(frm, view, title);
                    view.Prompt = prompt;
                    view.Code = code;
                    view.Description = description;
                    view.DescriptionLabel.Text = descriptionLabel;
                    frm.ShowDialog();

                    return view.Saved ? new CodeAndDescription(view.Code, view.Description) : null;
                }
            }
        } //GetCodeAndDescription

        /// <summary>
        /// Unlike GetCodeAndDescription, a cancel yields an empty NameAndDescription rather than
        /// null.
        /// </summary>
        public static NameAndDescription GetNameAndDescription(string title, string prompt, string name = "", string description = "")
        {
            using (var frm = new ControlForm())
            {
                using (var view = new NameAndDescriptionView())
                {
                    InitializeForm(frm, view, title);
                    view.Prompt = prompt;
                    view.TheName = name;
                    view.Description = description;
                    frm.ShowDialog();

                    return view.Saved ? new NameAndDescription(view.TheName, view.Description) : new NameAndDescription();
                }
            }
        } //GetNameAndDescription

        public static NumericResult GetNumeric(this string title, string prompt, string current_value = "", bool show_quick = false, bool int_only = true)
        {
            if (current_value == "0")
                current_value = "";

            using (var frm = new ControlForm())
            {
                using (var view = new NumPadView())
                {
                    InitializeForm(frm, view, title);
                    view.Initialize(prompt, current_value, show_quick: show_quick, int_only: int_only);
                    frm.ShowDialog();

                    if (view.Saved)
                    {
                        return (view.Value == null || !view.Value.IsNumeric()) ? new NumericResult() : new NumericResult(Convert.ToDouble(view.Value));
                    }
                }
            }

            return new NumericResult();
        } //GetNumeric

        /// <summary>
        /// Fills "__" placeholders in a template by asking for a number with the current text as
        /// the prompt. String.Replace substitutes every "__" at once, so one successful answer
        /// fills all of them and ends the loop; a cancel keeps the placeholders. The cast to int
        /// truncates, so "Take __ mg" with 2.7 entered becomes "Take 2 mg".
        /// </summary>
        public static string NumericInputs(string title, string input)
        {
            var rval = input;

            var continueAsking = true;
            while (continueAsking && rval.Contains("__"))
            {
                var result = GetNumeric(title, rval, "", true, false);
                if (result.Success)
                    rval = rval.Replace("__", ((int)result.Value).ToString());
                else
                    continueAsking = false;
            }

            return rval;
        } //NumericInputs

        /// <summary>
        /// Fallback caption used whenever a prompt is given an empty title.
        /// </summary>
        private static string DisplayName { get { return Constants.DisplayName; } }

        /// <summary>new_ctrl asks through the program's own Yes/No view instead of a message box.</summary>
        public static bool GetYesNo(this string msg, string title = "", bool exclaim = false, bool new_ctrl = false)
        {
            // Routes to the int overload, with Yes and No labels; a Response of 1 means Yes. That
            // overload's new_ctrl defaults to true, so the two overloads do not call each other in
            // a loop.
            if (new_ctrl) return GetYesNo(msg, title, "Yes", "No") == 1;
            // An empty title becomes DisplayName; exclaim picks the exclamation icon instead of
            // the question icon.
            return MessageBox.Show(msg, title == "" ? DisplayName : title, MessageBoxButtons.YesNo,
                exclaim ? MessageBoxIcon.Exclamation : MessageBoxIcon.Question) == DialogResult.Yes;
        } //GetYesNo

        /// <summary>Without new_ctrl a plain Yes/No message box asks (1 yes, 0 no).</summary>
        public static int GetYesNo(this string prompt, string title, string YesLabel, string NoLabel, bool CancelVisible = false, bool LeftJustified = false, bool FormattedPrompt = false, int formHeight = 0, EventHandler showWaitCursorHandler = null, bool new_ctrl = true)
        {
            // The bool overload called here defaults its new_ctrl to false, so it shows a message
            // box rather than coming back here.
            if (!new_ctrl) return GetYesNo(prompt, title) ? 1 : 0;
            using (var frm = new ControlForm())
            {
                using (var view = new YesNoView())
                {
                    // title must not be null, since its Length is read; an empty title falls back
                    // to DisplayName.
                    InitializeForm(frm, view, title.Length == 0 ? DisplayName : title);
                    view.Initialize(prompt, FormattedPrompt);
                    view.YesLabel = YesLabel;
                    view.NoLabel = NoLabel;
                    view.CancelVisible = CancelVisible;
                    view.DoNotAskVisible = false;

                    if (LeftJustified)
                        view.LeftJustified();

                    // The view raises OnClose to end the dialog; the handler closes the hosting
                    // form, which returns control from ShowDialog.
                    view.OnClose += YesNo_OnClose;

                    if (showWaitCursorHandler != null)
                        view.OnShowWaitCursor += showWaitCursorHandler;

                    // Only a positive height overrides the form's own height.
                    if (formHeight > 0)
                        frm.Height = formHeight;

                    frm.ShowDialog();
                    return view.Response;
                }
            }
        } //GetYesNo

        /// <summary>
        /// DoNotAsk is written back with the checkbox state whatever the answer, so callers can
        /// store it even when the user said No. Only a Response of 1 counts as Yes.
        /// </summary>
        public static bool GetYesNoDoNotAsk(string prompt, string title, ref bool DoNotAsk)
        {
            using (var frm = new ControlForm())
            {
                using (var view = new YesNoView())
                {
                    InitializeForm(frm, view, title.Length == 0 ? DisplayName : title);
                    view.Prompt = prompt;
                    view.YesLabel = "Yes";
                    view.NoLabel = "No";
                    view.CancelVisible = false;
                    view.DoNotAskVisible = true;
                    view.OnClose += YesNo_OnClose;
                    frm.ShowDialog();

                    DoNotAsk = view.DoNotAsk;

                    return view.Response == 1;
                }
            }
        } //GetYesNoDoNotAsk

        /// <summary>
        /// Shared by both Yes/No prompts. The sender must be a UserControl hosted on a form;
        /// closing that ParentForm ends the modal loop.
        /// </summary>
        static void YesNo_OnClose(object sender, EventArgs e)
        {
            ((UserControl)sender).ParentForm.Close();
        } //YesNo_OnClose

        /// <summary>
        /// Builds the question "Are you certain you want to …?" from desc and uses source as the
        /// caption.
        /// </summary>
        public static bool AskUnapply(string desc, string source)
        {
            return GetYesNo("Are you certain you want to " + desc + "?", source, false);
        } //AskUnapply

        /// <summary>
        /// Shows an OK-only box; the question icon is used unless exclaim asks for the exclamation
        /// icon.
        /// </summary>
        public static void DisplayMsg(this string msg, string title = "", bool exclaim = false)
        {
            MessageBox.Show(msg, title == "" ? DisplayName : title, MessageBoxButtons.OK,
                exclaim ? MessageBoxIcon.Exclamation : MessageBoxIcon.Question);
        } //DisplayMsg

        /// <summary>
        /// Static, so the last reason is kept for the life of the process and prefills the next
        /// void prompt.
        /// </summary>
        static string LastVoidReason { get; set; }
        /// <summary>
        /// Kept separately from the void reason and prefills the next ignore prompt.
        /// </summary>
        static string LastIgnoreReason { get; set; }

        /// <summary>
        /// Looks only at the first letter, so "appointment" gives "an", "visit" gives "a", and an
        /// empty string gives "a". obj must not be null.
        /// </summary>
        private static string GetAorAn(string obj)
        {
            if (obj.Length == 0)
                return "a";

            var vowel = obj.Substring(0, 1).ToUpper();

            return (vowel == "A" || vowel == "E" || vowel == "I" || vowel == "O" || vowel == "U") ? "an" : "a";
        } //GetAorAn

        /// <summary>
        /// Returns the entered reason, or an empty string when the user declines the confirmation
        /// or stops retrying. parent_frm must not be null, because its Font is passed to the
        /// prompt.
        /// </summary>
        public static string GetVoidReason(string desc, string obj, string title, Form parent_frm, bool certain = false)
        {
            var voidReason = "";

            // Normalises the remembered reason before it is passed as the prompt's default value.
            if (LastVoidReason == null)
                LastVoidReason = "";

            do
            {
                // When certain is true, the confirmation is skipped. A No here breaks out with
                // voidReason still empty.
                if (!certain && !GetYesNo("Are you certain you want to void " + desc + "?", title, false))
                    break;

                // The loop condition asks to retry only when the answer is empty, because the &&
                // short-circuits when a reason was given.
                voidReason = GetValue(title, "What is the reason for voiding this " + obj + "?", null, parent_frm.Font, 50, false, LastVoidReason);
            } while (voidReason.Length == 0 && GetYesNo("A reason must be supplied for voiding " + GetAorAn(obj) + " " + obj + ".  Would you like to try again?", title, false));

            // Only a non-empty reason replaces the remembered one, so a cancelled attempt keeps
            // the previous default.
            if (voidReason.Length > 0)
                LastVoidReason = voidReason;

            return voidReason;
        } //GetVoidReason

        /// <summary>
        /// Same loop as GetVoidReason, but the prompt is prefilled with LastIgnoreReason and a
        /// successful answer is stored there.
        /// </summary>
        public static string GetIgnoreReason(string desc, string obj, string title, Form parent_frm, bool certain = false)
        {
            var voidReason = "";

            if (LastVoidReason == null)
                LastVoidReason = "";

            do
            {
                if (!certain && !GetYesNo("Are you certain you want to void " + desc + "?", title, false))
                    break;

                voidReason = GetValue(title, "What is the reason for ignoring this " + obj + "?", null, parent_frm.Font, 50, false, LastIgnoreReason);
            } while (voidReason.Length == 0 && GetYesNo("A reason must be supplied for ignoring " + GetAorAn(obj) + " " + obj + ".  Would you like to try again?", title, false));

            if (voidReason.Length > 0)
                LastIgnoreReason = voidReason;

            return voidReason;
        } //GetIgnoreReason

        /// <summary>
        /// Cancelled is only ever set to true here, so the caller must reset it beforehand. A saved
        /// but empty reason leads to a retry question; declining the retry returns the empty string
        /// with Cancelled untouched.
        /// </summary>
        public static string GetRefundWOReason(string title, string woReason, bool multi, ref bool Cancelled)
        {
            Saved result;

            do
            {
                // multi switches the wording, so true gives "these write-offs" and false gives
                // "this write-off"; woReason prefills every attempt.
                result = GetValueSaved(title, $"What is the reason for {(multi ? "these" : "this")} write-off{(multi ? "s" : "")}?", woReason, 100, true, false, UIElementBorderStyle.Solid);
                
                // An unsaved prompt counts as a cancel at once, with no retry question.
                if (!result.Value)
                {
                    Cancelled = true;
                    return "";
                }
            } while (result.Data.Length == 0 && GetYesNo("A reason must be supplied to apply a write-off.  Would you like to try again?", title, false));

            return result.Data;
        } //GetRefundWOReason

        /// <summary>
        /// Extension on the title. Returns a DateResult holding the selected date when saved,
        /// otherwise a parameterless DateResult.
        /// </summary>
        public static DateResult GetDate(this string title, string prompt, DateTime? currentValue = null, DateTime? maxDate = null, Form parentForm = null)
        {
            using (var frm = new ControlForm())
            {
                using (var view = new DateView())
                {
                    InitializeForm(frm, view, title);

                    // With no parent, the form is centred on screen. Otherwise its location is set
                    // to half the parent's width and height, without adding the parent's own
                    // position; an 800×600 parent gives the point (400, 300).
                    if (parentForm == null)
                        frm.StartPosition = FormStartPosition.CenterScreen;
                    else
                        frm.Location = new Point(parentForm.Width / 2, parentForm.Height / 2);

                    view.Initialize(prompt, maxDate, currentValue);
                    frm.ShowDialog();

                    return view.Saved ? new DateResult(view.SelectedDate) : new DateResult();
                }
            }
        } //GetDate

        /// <summary>
        /// Shared static slot written by SingleChoice_OnValueSelected and read after the dialog
        /// closes.
        /// </summary>
        static string ValueSelected { get; set; }

        /// <summary>
        /// The success flag is the inverse of the view's Cancelled; the chosen text comes from the
        /// shared ValueSelected.
        /// </summary>
        public static TextResult SingleChoice(string title, string prompt, List<string> choices, int button_width = 400, int button_height = 45)
        {
            using (var frm = new ControlForm())
            {
                using (var view = new SingleChoiceView())
                {
                    InitializeForm(frm, view, title);
                    view.Initialize(prompt, choices, button_width, button_height);
                    view.OnValueSelected += SingleChoice_OnValueSelected;

                    // Cleared before showing, so a dialog closed without a choice returns an empty
                    // value rather than a previous pick.
                    ValueSelected = "";
                    frm.ShowDialog();

                    return new TextResult(!view.Cancelled, ValueSelected);
                }
            }
        } //SingleChoice

        /// <summary>
        /// Records the clicked value and then closes the hosting form, which ends the ShowDialog in
        /// SingleChoice.
        /// </summary>
        static void SingleChoice_OnValueSelected(object sender, TextEventArgs e)
        {
            ValueSelected = e.Value;
            ((UserControl)sender).ParentForm.Close();
        } //SingleChoice_OnValueSelected

        /// <summary>
        /// A "0" start value is cleared, as in GetNumeric. The saved text is copied out inside the
        /// using blocks, before the view is disposed.
        /// </summary>
        public static string GetCalc(string title, string prompt, string current_value = "")
        {
            bool saved = false;
            string value = "";

            if (current_value == "0")
                current_value = "";

            using (ControlForm frm = new ControlForm())
            {
                using (NumPadView view = new NumPadView())
                {
                    InitializeForm(frm, view, title);
                    view.Initialize(prompt, current_value);
                    frm.ShowDialog();

                    if (view.Saved)
                    {
                        saved = true;
                        value = view.Value;
                    } 
                }//using
            }//using

            if (saved)
            {
                // A trailing decimal point is dropped, so "12." is returned as "12"; text without
                // one is returned unchanged.
                if (value.Right(1) == ".")
                    value = value.Substring(0, value.Length - 1);
                return value;
            }
            return "";
        } //GetCalc

        /// <summary>
        /// Builds a read-only, multiline, scrollable editor of the given size with raised borders
        /// and the "Note" style set; the caller places it and fills it.
        /// </summary>
        public static UltraTextEditor GetPopupNote(int width = 340, int height = 204)
        {
            var editor = new UltraTextEditor();
            editor.StyleSetName = "Note";
            editor.Appearance.FontData.SizeInPoints = 11F;
            editor.ReadOnly = true;
            editor.Multiline = true;
            editor.Scrollbars = ScrollBars.Both;
            editor.Size = new Size(width, height);
            editor.BorderStyle = UIElementBorderStyle.Raised;

            return editor;
        } //GetPopupNote

        /// <summary>
        /// Matches the form's position to the main window's client control and makes it 20 pixels
        /// narrower and shorter. StartPosition must be Manual for the Location to take effect.
        /// </summary>
        public static void FitToMain(Form frm)
        {
            frm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            frm.Location = new System.Drawing.Point(TheUser.MainPresenter.MyMain.ClientControl.Location.X, TheUser.MainPresenter.MyMain.ClientControl.Location.Y);
            frm.Width = TheUser.MainPresenter.MyMain.ClientControl.Width - 20;
            frm.Height = TheUser.MainPresenter.MyMain.ClientControl.Height - 20;
        } //FitToMain

        /// <summary>
        /// Grows the editor for text beyond 300 characters, by 30 pixels of height and 20 of width
        /// per 100 extra characters; 500 characters add 60 and 40. The growth is added to the
        /// current size, so each call on the same editor enlarges it further.
        /// </summary>
        public static void SetPopupNote(UltraFormattedTextEditor editor, string note)
        {
            editor.Value = note;

            if (editor.Text.Length > 300)
            {
                editor.Height += (int)((editor.Text.Length - 300) / 100.0 * 30);
                editor.Width += (int)((editor.Text.Length - 300) / 100.0 * 20);
            }
        } //SetPopupNote

        /// <summary>
        /// Encodes the text with code page 1252, one byte per character, then writes each byte as
        /// two lowercase hex digits, so "AB" gives "4142".
        /// </summary>
        public static string Bin2Hex(String bindata)
        {
            var bytes = System.Text.Encoding.GetEncoding(1252).GetBytes(bindata);
            string result = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                result += bytes[i].ToString("x2");
            }
            return result;
        } //Bin2Hex

        /// <summary>
        /// Computes HMAC-SHA256 with the UTF-8 bytes of key and input and returns the 32-byte
        /// digest as 64 uppercase hex characters.
        /// </summary>
        public static string HashHmac(string input, string key)
        {
            Encoding encoding = Encoding.UTF8;
            using (HMACSHA256 hmac = new HMACSHA256(encoding.GetBytes(key)))
                return ByteToString(hmac.ComputeHash(encoding.GetBytes(input)));
        } //HashHmac

        /// <summary>
        /// Uppercase two-digit hex for each byte, unlike the lowercase output of Bin2Hex.
        /// </summary>
        static string ByteToString(byte[] buff)
        {
            string sbinary = "";
            for (int i = 0; i < buff.Length; i++)
                sbinary += buff[i].ToString("X2"); // hex format
            return (sbinary);
        } //ByteToString

        /// <summary>
        /// Joins the day of aDate with the time of day of aTime by formatting both in the current
        /// culture and parsing them back. Short time drops seconds, so an aTime of 14:35:50 gives
        /// aDate's day at 14:35.
        /// </summary>
        public static DateTime Tcd(DateTime aDate, DateTime aTime)
        {
            return Convert.ToDateTime(aDate.ToShortDateString() + " " + aTime.ToShortTimeString());
        } //Tcd

        /// <summary>
        /// aTime is parsed first, so it must be a string Convert.ToDateTime accepts, such as "2:30
        /// PM".
        /// </summary>
        public static DateTime Tcd(DateTime aDate, string aTime)
        {
            return Convert.ToDateTime(aDate.ToShortDateString() + " " + Convert.ToDateTime(aTime).ToShortTimeString());
        } //Tcd

        /// <summary>
        /// aTime counts minutes after midnight: 90 gives 01:30 on aDate. Only the time of day is
        /// kept, so 1500 (25 hours) also gives 01:00 on aDate.
        /// </summary>
        public static DateTime Tcd(this DateTime aDate, int aTime)
        {
            return Convert.ToDateTime(aDate.ToShortDateString() + " " + aDate.Date.AddMinutes(aTime).ToShortTimeString());
        }

        /// <summary>
        /// Builds "H:M" from a minute count and parses it onto today's date; 545 becomes "9:5",
        /// which is 09:05. Values of 1440 or more produce an hour of 24 or more.
        /// </summary>
        public static DateTime ToSaTime(int block)
        {
            return Convert.ToDateTime((block / 60) + ":" + (block % 60));
        }

        /// <summary>
        /// Keeps only hours and minutes from ToSaTime, so 545 gives 09:05:00; block has the same
        /// range as in ToSaTime.
        /// </summary>
        public static TimeSpan GetSaTimeSpan(this int block)
        {
            return new TimeSpan(ToSaTime(block).Hour, ToSaTime(block).Minute, 0);
        }

        /// <summary>
        /// Numbering runs from 1 for Sunday to 7 for Saturday, one above DayOfWeek's values. Any
        /// number not matched, including 0 or 8, falls through to Saturday.
        /// </summary>
        public static string DowName(int dow)
        {
            if (dow == 1)
                return "Sunday";
            else if (dow == 2)
                return "Monday";
            else if (dow == 3)
                return "Tuesday";
            else if (dow == 4)
                return "Wednesday";
            else if (dow == 5)
                return "Thursday";
            else if (dow == 6)
                return "Friday";
            else
                return "Saturday";
        } //DowName

        /// <summary>
        /// Hours are shown only when non-zero: 1 h 5 min 9 s gives "1:05:09" and 5 min 9 s gives
        /// "05:09". ts.Hours excludes whole days, so a span over 24 hours loses them.
        /// </summary>
        public static string GetTotalTime(TimeSpan ts)
        {
            return (ts.Hours > 0) ? String.Format("{0}:{1}:{2}", ts.Hours, ("00" + ts.Minutes).Right(2), ("00" + ts.Seconds).Right(2)) :
                String.Format("{0}:{1}", ("00" + ts.Minutes).Right(2), ("00" + ts.Seconds).Right(2));
        } //GetTotalTime

        /// <summary>
        /// Subtracts the birth year from the reference year, then takes one off when the birthday
        /// has not yet come in the reference year. Someone born in June is 29 in March of the year
        /// 30 years later. With no reference date, today is used.
        /// </summary>
        public static int GetAgeInYears(this DateTime aDate, DateTime? refDate = null)
        {
            if (!refDate.HasValue)
                refDate = DateTime.Today;

            int age = refDate.Value.Year - aDate.Year;
            if (aDate.Date > refDate.Value.AddYears(-age)) age--;
            return age;
        } //GetAgeInYears

        /// <summary>
        /// Months 1–3 give 1, 4–6 give 2 and 7–9 give 3; any other value, including 0 or 13, gives
        /// 4.
        /// </summary>
        public static int GetQuarter(int month)
        {
            if (month >= 1 && month <= 3)
                return 1;
            if (month >= 4 && month <= 6)
                return 2;
            if (month >= 7 && month <= 9)
                return 3;
            return 4;
        } //GetQuarter

        /// <summary>
        /// Same calculation as the overload above, fixed to today's date.
        /// </summary>
        public static int GetAgeInYears(this DateTime birthdate)
        {
            DateTime today = DateTime.Today;
            int age = today.Year - birthdate.Year;
            if (birthdate.Date > today.AddYears(-age)) age--;
            return age;
        } //GetAgeInYears

        /// <summary>
        /// Starts with an "&lt;ALL&gt;" entry of ID 0, then adds the first database seen for each
        /// distinct time zone in descending TimeZone order. A database whose TimeZone is 0 adds
        /// nothing, because ID 0 is already taken.
        /// </summary>
        public static List<IdAndDescription> GetTimeZoneNames(List<CydeVo.Model.Database> dbs)
        {
            var timeZoneNames = new List<IdAndDescription> { new IdAndDescription(0, "<ALL>") };

            foreach (var db in dbs.OrderByDescending(x => x.TimeZone))
            {
                if (!timeZoneNames.Where(x => x.ID == db.TimeZone).Any())
                    timeZoneNames.Add(new IdAndDescription(db.TimeZone, db.TimeZoneName));
            }

            return timeZoneNames;
        } //GetTimeZoneNames

        /// <summary>
        /// Says "today" when the appointment falls on the current date; otherwise it says "on"
        /// followed by the NiceDate text, and in both cases it ends with "at" and the NiceTime
        /// text.
        /// </summary>
        public static string GetApptLabel(string VisitCode, string Doctor, DateTime ApptTime)
        {
            return $"{VisitCode} appointment with {Doctor}{((ApptTime.Date == DateTime.Now.Date) ? " today" : " on " + ApptTime.NiceDate())} at {ApptTime.NiceTime()}";
        } //GetApptLabel

        /// <summary>
        /// ID 0 shows "Any Provider". Otherwise the doctor code is shown, followed by " - " and the
        /// trimmed name only when the name is not blank.
        /// </summary>
        public static string GetDoctorDisplay(int id)
        {
            return id == 0 ? "Any Provider" :
                string.Format("{0}{1}", MyLoc.GetDoctorCode(id), MyLoc.GetDoctorName(id).Trim().Length > 0 ? " - " + MyLoc.GetDoctorName(id).Trim() : "");
        } //GetDoctorDisplay

        /// <summary>
        /// Total is always set to the appointment's ChargeTotal. With neither flag set, the method
        /// returns true without looking at the counts. ServicesOnly wins when both flags are set
        /// and checks ServiceCount; ProductsOnly alone checks ProductCount.
        /// </summary>
        public static bool PatientHasCharges(this CydeVo.Model.Appt appt, ref decimal Total, bool ProductsOnly = false, bool ServicesOnly = false)
        {
            Total = appt.ChargeTotal;

            return (!ProductsOnly && !ServicesOnly) || (ServicesOnly ? (appt.ServiceCount > 0) : (appt.ProductCount > 0));
        } //PatientHasCharges

        /// <summary>
        /// Same test as above without reporting the total.
        /// </summary>
        public static bool PatientHasCharges(this CydeVo.Model.Appt appt, bool ProductsOnly = false, bool ServicesOnly = false)
        {
            return (!ProductsOnly && !ServicesOnly) || (ServicesOnly ? (appt.ServiceCount > 0) : (appt.ProductCount > 0));
        } //PatientHasCharges

        /// <summary>
        /// Same test for a WebAppointment, called as a plain static method rather than an
        /// extension.
        /// </summary>
        public static bool PatientHasCharges(CydeVo.Model.WebAppointment appt, bool ProductsOnly = false, bool ServicesOnly = false)
        {
            return (!ProductsOnly && !ServicesOnly) || (ServicesOnly ? (appt.ServiceCount > 0) : (appt.ProductCount > 0));
        } //PatientHasCharges

        /// <summary>
        /// Counts appointments for the visit code from the current moment on. Any exception is
        /// logged and 0 returned, so 0 can also mean the lookup failed.
        /// </summary>
        public static int GetFutureApptCountByVisitCode(int VisitCodeID)
        {
            try
            {
                using (var bp = new SchedSetupBp(TheUser.ConnectionString))
                {
                    return bp.GetFutureApptCount(VisitCodeID, DateTime.Now);

                }
            }
            catch (Exception ex)
            {
                LogError("GetFutureApptCountByVisitCode", ex);
                return 0;
            }
        } //GetFutureApptCountByVisitCode

        /// <summary>
        /// Only "portal", in any letter case, maps to Portal; every other value maps to Phone.
        /// input must not be null.
        /// </summary>
        public static MsgType GetMsgType(string input)
        {
            if (input.ToLower() == "portal")
                return MsgType.Portal;

            return MsgType.Phone;  //Most likely to be a phone call message
        } //GetMsgType

        /// <summary>
        /// Reads the facility setting on each access; nothing is cached.
        /// </summary>
        private static bool TwoWaySms { get { return MyLoc.CheckFacilitySetting(Properties.Resources.TwoWaySms); } }

        private static IPatientData GetPatientData(int id)
        {
            return MyLoc.GetMyPatient(id);
        } //GetPatientData

        /// <summary>
        /// Fills [FirstName] with the nickname when it is non-empty, else the first name,
        /// title-cased, and fills [OfficeName] from the statement setting "Company". [ReviewUrl] is
        /// replaced only when a url is given; otherwise the token stays in the text. Replace
        /// changes every occurrence of each token.
        /// </summary>
        private static string FormatRequestMessage(string input, IPatientData pat, string url = "")
        {
            string processed = input.Replace("[FirstName]", (pat.NickName.Length > 0 ? pat.NickName : pat.FirstName).TitleCase())
                .Replace("[OfficeName]", MyLoc.GetStatementSetting("Company", "").TitleCase());
            if (url.Length > 0)
                processed = processed.Replace("[ReviewUrl]", url);
            return processed;
        } //FormatRequestMessage

        /// <summary>
        /// Falls back to 3 when the facility setting is missing or not numeric.
        /// </summary>
        private static int GetReviewRequestLow()
        {
            string rrl = MyLoc.GetFacilitySetting("ReviewRequestLow");

            return rrl.IsNumeric() ? Convert.ToInt32(rrl) : 3;
        } //GetReviewRequestLow

        /// <summary>
        /// Same call as LoadPortalMessages except that the last argument is false.
        /// </summary>
        public static void LoadMessageCenter(int patientId)
        {
            TheUser.MainPresenter.LoadMessages(patientId, false, false);
        } //LoadMessageCenter

        public static void LoadPortalMessages(int patientId)
        {
            TheUser.MainPresenter.LoadMessages(patientId, false, true);
        } //LoadPortalMessages

        /// <summary>
        /// Forwards to the report's ApplyRptParam extension, so callers without the extension
        /// syntax can set a parameter.
        /// </summary>
        public static void ApplyRptParam(DevExpress.XtraReports.UI.XtraReport rpt, string ParamName, object Setting)
        {
            rpt.ApplyRptParam(ParamName, Setting);
        } //ApplyRptParam

        /// <summary>
        /// The office's name and address from the statement settings, for a report's heading.
        /// </summary>
        public static void SetRptAddressParams(this DevExpress.XtraReports.UI.XtraReport rpt)
        {
            rpt.ApplyRptParam("Company", MyLoc.Company());
            // Uses Address1 and falls back to the older "Address" setting as its default.
            rpt.ApplyRptParam("Address", MyLoc.GetStatementSetting("Address1", MyLoc.GetStatementSetting("Address")));
            rpt.ApplyRptParam("Address2", MyLoc.GetStatementSetting("Address2"));
            rpt.ApplyRptParam("Cityline", MyLoc.GetStatementSettingCityline());
            // The stored phone number is reformatted before display.
            rpt.ApplyRptParam("Phone", MyLoc.GetStatementSetting("Phone").FormatPhone(true));
        } //SetRptAddressParams

        /// <summary>
        /// Alias that applies the same address parameters as SetRptAddressParams.
        /// </summary>
        public static void ApplyRptCompanyParams(this DevExpress.XtraReports.UI.XtraReport rpt)
        {
            rpt.SetRptAddressParams();
        } //ApplyRptCompanyParams

        /// <summary>
        /// The heading of the rendering provider's entity, when the provider belongs to one.
        /// </summary>
        public static void ApplyRptHeader(DevExpress.XtraReports.UI.XtraReport rpt, int RendProvID)
        {
            // Company parameters are applied first so that the entity's company name can then
            // overwrite "Company". A provider ID of zero or below skips the doctor lookup, and a
            // doctor with no entity keeps the office name.
            rpt.ApplyRptCompanyParams();
            var doctor = RendProvID > 0 ? MyLoc.GetDoctor(RendProvID) : null;
            if (doctor != null && doctor.EntityID > 0) rpt.ApplyRptParam("Company", MyLoc.Company(doctor.EntityID));
        } //ApplyRptHeader
    }
}
