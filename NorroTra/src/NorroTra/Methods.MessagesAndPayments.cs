/*
 * Patient messaging and payment helpers: feedback requests, replies, single and bulk text or
 * portal messages, default insurance payment and adjustment methods, check detail records, and
 * editing, unapplying and transferring payments with ledger refresh. Every text sent from these
 * methods goes through the private SendSmsMessage overload, which passes facility, patient, parent
 * message, user login, phone and text to MessageBp; the public overload first checks the cell
 * phone and the two-way opt-in. Dialog helpers wrap a view in a ControlForm, attach static
 * handlers from this class and show it modally, and those handlers close the view's ParentForm
 * themselves. Each database step opens its own business object with TheUser.ConnectionString, and
 * shared context comes from TheUser and MyLoc.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using OopFactory.X12.Hipaa;
using CydeVo;
using CydeVo.QueryObj;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Messages;
using NorroTra.Modules.Notes;
using NorroTra.Modules.Payments;
using NorroTra.Modules.Pos;
using ZalmeTec;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;

namespace NorroTra
{
    public static partial class Methods
    {
        /// <summary>
        /// Asks the user to confirm, then records and delivers a feedback request text to an
        /// opted-in patient. With the ReviewRequestRating facility setting on, the request is
        /// stored with its rating-reply messages and queued through TheUser.QueueReviewRequest.
        /// With it off, the plain message carrying the review URL is sent at once through
        /// SendSmsMessage, and the outcome is written back with UpdateReviewRequestSent. Exceptions
        /// are shown through DisplayEx rather than thrown.
        /// </summary>
        public static void SendReviewRequest(int patientId)
        {
            try
            {
                var myPatient = GetPatientData(patientId);
                // Checked against the loaded patient data before any lookup. An opted-out patient
                // gets a message, and nothing is recorded or sent.
                if (!myPatient.TwoWaySms)
                {
                    DisplayMsg("The patient is not opted in for two way text messaging.", "Request Feedback");
                    return;
                }
                List<ReviewRequestSent> requests;
                using (var oSet = new CommonBp(TheUser.ConnectionString))
                {
                    // Earlier requests for this patient at the user's location feed the history
                    // block of the confirmation prompt. An empty list skips that block.
                    requests = oSet.GetReviewRequestsSent(TheUser.LocationID, patientId);
                }
                var useFeedback = MyLoc.CheckFacilitySetting("ReviewRequestRating");
                var url = MyLoc.GetFacilitySetting("ReviewRequestUrl");
                // The [TrackID] placeholder is filled with a new six-character key. This url goes
                // only into the preview message built below, before confirmation.
                url = url.Replace("[TrackID]", KeyGenerator.GetUniqueKey(6));
                string from;
                string msg;
                // With ratings on, the text comes from the number in the ReviewRequestPhone
                // setting. Otherwise it comes from the facility's own phone number, looked up by
                // MyLoc.ID.
                if (useFeedback)
                {
                    from = MyLoc.GetFacilitySetting("ReviewRequestPhone");
                    msg = FormatRequestMessage(MyLoc.GetFacilitySetting("ReviewRequestMessage"), myPatient);
                }
                else
                {
                    using (var oSet = new CommonBp(TheUser.ConnectionString))
                    {
                        from = oSet.GetFacilityPhoneNumber(MyLoc.ID);
                    }

                    // Only the no-rating message gets the url. The rating message is built from
                    // the patient data alone.
                    msg = FormatRequestMessage(MyLoc.GetFacilitySetting("ReviewRequestNoRatingMessage"), myPatient, url);
                }

                string prompt;
                if (requests.Count > 0)
                {
                    var date = "";
                    var reply = "";
                    var sent = 0;
                    var reps = 0;
                    // Walks the requests newest first. Only the first one fills date and reply,
                    // while every request adds to sent and every non-empty reply adds to reps. For
                    // example, three requests where the newest was answered "4" and one older one
                    // was also answered show a reply of "4/5", 3 sent and 2 replies.
                    foreach (var r in requests.OrderByDescending(x => x.EntryDate))
                    {
                        if (date.Length == 0)
                        {
                            date = r.EntryDate.NiceDate();
                            if (r.EntryDate.Date == DateTime.Now.Date)
                            {
                                date += " (Today)";
                            }
                            else if (r.EntryDate.Date == DateTime.Now.Date.AddDays(-1))
                            {
                                date += " (Yesterday)";
                            }
                            else
                            {
                                // The difference of two midnight dates has whole TotalDays, so a
                                // request from five days back shows "(5 days ago)".
                                date += $" ({DateTime.Now.Date.Subtract(r.EntryDate.Date).TotalDays} days ago)";
                            }

                            // A blank Reply means nothing came back. Any other reply is shown with
                            // "/5" appended.
                            if (r.Reply.Length == 0)
                                reply = "No reply";
                            else
                                reply = r.Reply + "/5";
                        }

                        sent++;
                        if (r.Reply.Length > 0)
                            reps++;
                    }

                    // The prompt is HTML. Formatting.Edsp output sits between each label and its
                    // value, and the message preview is passed through Formatting.NoAmp and then
                    // italicized.
                    prompt = "<b>Last Feedback Request</b><br />";
                    prompt += "<b>Date:" + Formatting.Edsp(4) + "</b>" + date + "<br />";
                    prompt += "<b>Reply:" + Formatting.Edsp(2) + "</b>" + reply + "<br /><br />";
                    prompt += string.Format("<b>Total Requests Sent:{0}</b>{1}<br />", Formatting.Edsp(6), sent);
                    prompt += string.Format("<b>Total Replies Recieved:{0}</b>{1}<br /><br />",
                        Formatting.Edsp(2), reps);
                    prompt += "You are sending a text message to the patient requesting feedback about their visit.  The message will come from " +
                              from.FormatPhone(true) + ".  Would you like to continue?<br /><br />" +
                              Formatting.Italics(Formatting.NoAmp(msg));
                }
                else
                {
                    prompt = "You are sending a text message to the patient requesting feedback about their visit.  The message will come from " +
                             from.FormatPhone(true) + ".<br /><br />Would you like to continue?<br /><br />" +
                             Formatting.Italics(Formatting.NoAmp(msg));
                }

                // Any return other than 1 ends here, before a request is written.
                if (GetYesNo(prompt, "Request Feedback", "Yes", "No", false, false, true) != 1)
                    return;
                url = MyLoc.GetFacilitySetting("ReviewRequestUrl");
                // Only the no-rating message embeds the URL, so it alone is rebuilt here. The
                // rating path puts the URL into HighMessage instead.
                if (!useFeedback)
                {
                    msg = FormatRequestMessage(MyLoc.GetFacilitySetting("ReviewRequestNoRatingMessage"), myPatient, url);
                }

                // The rating fields are filled only when ratings are on. Low comes from
                // GetReviewRequestLow, and HighMessage has [ReviewUrl] replaced with the url. The
                // no-rating path leaves Low at 0 and the messages empty.
                var reviewRequest = new InsertReviewRequestQueryObj
                {
                    FacilityID = MyLoc.FacilityID,
                    PatientID = myPatient.PatientID,
                    From = from,
                    To = myPatient.CellPhone,
                    RequestMessage = msg,
                    Low = useFeedback ? GetReviewRequestLow() : 0,
                    UnknownMessage = useFeedback
                        ? MyLoc.GetFacilitySetting("ReviewRequestUnknownMessage")
                        : "",
                    LowMessage = useFeedback ? MyLoc.GetFacilitySetting("ReviewRequestLowMessage") : "",
                    HighMessage = useFeedback
                        ? MyLoc.GetFacilitySetting("ReviewRequestHighMessage").Replace("[ReviewUrl]", url)
                        : "",
                    FeedbackReplyMessage = useFeedback
                        ? MyLoc.GetFacilitySetting("ReviewRequestFeedbackReplyMessage")
                        : ""
                };
                using (var oSet = new CommonBp(TheUser.ConnectionString))
                {
                    // A zero ID means no row was inserted. The method then stops without a message
                    // and without sending.
                    var requestId = oSet.InsertReviewRequest(reviewRequest);
                    if (requestId == 0)
                        return;
                    if (useFeedback)
                    {
                        // The request is marked with UpdateReviewRequestQueued only after the
                        // queue call succeeds. A failure with an empty Reason returns without
                        // telling the user.
                        var succ = TheUser.QueueReviewRequest(requestId);
                        if (!succ.Value)
                        {
                            if (succ.Reason.Length > 0)
                                DisplayMsg("There was a problem submitting the feedback request:\r\n" + succ.Reason,
                                    "Request Feedback Failed");
                            return;
                        }

                        oSet.UpdateReviewRequestQueued(requestId);
                    }
                    else
                    {
                        // Sends the message as stored on the saved request row, not the local msg.
                        var savedRequest = oSet.GetReviewRequest(requestId);
                        // The public SendSmsMessage repeats the cell phone and opt-in checks
                        // against the comms record and can show its own message when they fail.
                        var succ = SendSmsMessage(patientId, 0, savedRequest.RequestMessage, false);
                        if (!succ.Value)
                        {
                            // The failure and its reason are written to the request row before the
                            // user is told.
                            oSet.UpdateReviewRequestSent(requestId, false, succ.Reason);
                            if (succ.Reason.Length > 0)
                                DisplayMsg("There was a problem sending the text message:\r\n" + succ.Reason,
                                    "Request Feedback Failed");
                            return;
                        }

                        oSet.UpdateReviewRequestSent(requestId, true);
                    }
                }

                DisplayMsg("The patient should receive the request shortly.", "Request Feedback");
            }
            catch (Exception ex)
            {
                DisplayEx(ex, "SendReviewRequest");
            }
        }

        /// <summary>
        /// Shows a modal notes editor titled for a text or portal reply, with its save button
        /// relabelled Send, and returns the editor's Value after the dialog closes. The caption
        /// quotes the original message, or falls back to the title when message is empty. SMS
        /// replies pass 162 as the last LoadData argument and portal replies pass 0.
        /// </summary>
        private static string GetReply(MsgType msgType, string message)
        {
            using (var f = new ControlForm())
            {
                using (var n = new NorroTra.Modules.Notes.NotesView())
                {
                    InitializeForm(f, n, string.Format("Reply to {0} Message", msgType == MsgType.Sms ? "Text" : "Portal"));
                    n.ConfigureSave("Send", GetAppImage("send"));
                    using (var p = new NorroTra.Modules.Notes.NotesPresenter(n, new NorroTra.Model.MicroNotesParm(msgType == MsgType.Sms ? "SMS" : "Portal", "Reply", "")))
                    {
                        p.LoadData(message.Length == 0 ? string.Format("Reply to {0} Message", msgType == MsgType.Sms ? "Text" : "Portal") : string.Format("Reply to '{0}'", message), "", false, msgType == MsgType.Sms ? 162 : 0);
                        f.ShowDialog();
                        // Value is read after ShowDialog returns and before the view and presenter
                        // are disposed.
                        return n.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Collects reply text through GetReply and routes it by message type, with parentId
        /// linking the reply to the original message. An empty reply, or a type other than Sms or
        /// Portal, returns a newly constructed Success without sending anything.
        /// </summary>
        public static Success SendReply(int patientId, int parentId, MsgType msgType, string message)
        {
            Success succ = new Success();
            string msg = GetReply(msgType, message);
            if (msg.Length == 0)
            {
                return succ;
            }
            switch (msgType)
            {
                case MsgType.Sms:
                    return Methods.SendSmsMessage(patientId, parentId, msg, false);
                case MsgType.Portal:
                    // Portal replies go out with an empty subject.
                    return Methods.SendPortalMessage(patientId, parentId, "", msg);
                default:
                    break;
            }
            return succ;
        }

        /// <summary>
        /// Sends a text to the patient's cell phone through the private overload, after checking
        /// that a cell phone is on file and that the communications record has TwoWaySms equal to
        /// 1. Each failed check shows a message and returns a new Success. Exceptions are rethrown
        /// to the caller.
        /// </summary>
        public static Success SendSmsMessage(int patientId, int parentId, string message, bool markAllAsRead)
        {
            try
            {
                var myPatient = GetPatientData(patientId);
                // Checked on the patient data before the comms record is opened. A blank number
                // stops here with a message.
                if (myPatient.CellPhone.Length == 0)
                {
                    DisplayMsg("The patient's mobile phone number is not entered.", "Send Text Message");
                    return new Success();
                }

                using (var oSet = new PatientBp(TheUser.ConnectionString))
                {
                    // The opt-in comes from the comms record here, not from the TwoWaySms flag on
                    // the patient data that SendReviewRequest checks.
                    var auth = oSet.GetCommsAuth(patientId);
                    if (null == auth)
                    {
                        DisplayMsg("The patient's communication record could not be found.", "Send Text Message");
                        return new Success();
                    }

                    if (auth.TwoWaySms != 1)
                    {
                        DisplayMsg("The patient is not opted in for two way text messaging.", "Send Text Message");
                        return new Success();
                    }
                }

                return SendSmsMessage(patientId, parentId, myPatient.CellPhone, message, markAllAsRead);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends one text through MessageBp for the current facility and user login. The phone is
        /// passed in, so MsgView_OnSend can send to the comms record's mobile number without the
        /// checks of the public overload. markAllAsRead is passed straight through.
        /// </summary>
        private static Success SendSmsMessage(int patientId, int parentId, string phone, string message, bool markAllAsRead)
        {
            try
            {
                using (var oSet = new MessageBp(TheUser.ConnectionString))
                {
                    return oSet.SendSmsMessage(MyLoc.FacilityID, patientId, parentId, TheUser.UserLogin, phone, message,
                        markAllAsRead);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stores a portal message and a MSG task, then notifies the patient by text or email that
        /// the message is waiting. The returned Success carries the new message ID in ID. When no
        /// notice can be sent, Reason explains why and the stored message stays in place.
        /// </summary>
        public static Success SendPortalMessage(int patientId, int parentId, string subject, string message)
        {
            Success succ = new Success();
            string msg = "";
            var directToText = false;
            try
            {
                using (var oSet = new MessageBp(TheUser.ConnectionString))
                {
                    // The message is inserted first, so it exists even when the notice below
                    // fails.
                    succ.ID = oSet.InsertMessage(MyLoc.FacilityID, patientId, TheUser.UserLogin, parentId, subject,
                        message);
                }

                var myPatient = GetPatientData(patientId);
                var url = MyLoc.GetFacilitySetting("PatientPortalUrl");
                // The task points at the thread: a reply uses parentId, and a new message uses the
                // ID just inserted. For example, a reply under parent 57 files the task for 57,
                // while a new message given ID 812 files it for 812.
                TheUser.InsertTask(patientId, "MSG", (parentId > 0 ? parentId : succ.ID).ToString(), false);
                // A text notice needs both the TwoWaySms flag read here and the patient's own
                // opt-in. A patient with neither an email nor a cell phone stops with a Reason.
                if (TwoWaySms && myPatient.TwoWaySms)
                {
                    if (myPatient.Email.Length == 0 && myPatient.CellPhone.Length == 0)
                    {
                        succ.Reason =
                            "The patient's mobile phone number is not entered.  They could not be notified regarding the new message.";
                        return succ;
                    }

                    if (myPatient.CellPhone.Length > 0)
                    {
                        directToText = true;
                        msg = string.Format(
                            "You have received a secure message from {0}. Proceed to the Patient Portal to view your message: {1}",
                            MyLoc.Company(), url);
                    }
                }

                // Email is the fallback when no text notice was built, either because texting is
                // off or because the cell phone is blank. Its message is HTML with a link to the
                // portal URL.
                if (msg.Length == 0 && myPatient.Email.Length > 0)
                {
                    msg = string.Format(
                        "You have received a secure message from {0}.<br><br>Please click <a href=\"{1}\">here</a> to log into the Patient Portal and view your message.",
                        MyLoc.Company(), url);
                }

                if (msg.Length == 0)
                {
                    succ.Reason = "The patient could not be electronically notified regarding the message.";
                    return succ;
                }

                // Text notices go out with parentId 0 through the public SendSmsMessage, which
                // checks the comms record again.
                if (directToText)
                {
                    return SendSmsMessage(patientId, 0, msg, false);
                }

                // Email notices use a fixed subject, and the notice is passed as the fourth
                // argument. MsgView_OnSend passes its body as the fifth.
                return TheUser.SendEmailToPatient(patientId, myPatient.Email, "New Secure Message", msg, "", "", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens the bulk message dialog for the given patients. Sending and cancelling are handled
        /// by MsgView_OnSend and MsgView_OnCancel, which close the form themselves. The handlers
        /// are attached to each newly created view, which is disposed together with the form when
        /// ShowDialog returns.
        /// </summary>
        public static void SendMsg(List<int> patientIds)
        {
            using (var f = new ControlForm())
            {
                using (var v = new NorroTra.Modules.Messages.MsgView())
                {
                    InitializeForm(f, v, "Send Message");
                    v.Initialize(patientIds);
                    v.OnSend += MsgView_OnSend;
                    v.OnCancel += MsgView_OnCancel;
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Closes the form hosting the view, which ends ShowDialog in SendMsg.
        /// </summary>
        private static void MsgView_OnCancel(object sender, EventArgs e)
        {
            ((MsgView)sender).ParentForm.Close();
        }

        /// <summary>
        /// Sends the view's message to each selected patient, trying a text first and falling back
        /// to email. It then saves the message fields as the user's last message and reports
        /// counts. Patients without a comms record are skipped and not counted.
        /// </summary>
        private static void MsgView_OnSend(object sender, EventArgs e)
        {
            MsgView view = (MsgView)sender;
            var textCount = new List<int>();
            var emailCount = new List<int>();
            using (var oSet = new PatientBp(TheUser.ConnectionString))
            {
                foreach (var id in view.PatientIds)
                {
                    PatientCommsAuth auth = oSet.GetCommsAuth(id);
                    if (auth == null)
                        continue;
                    // A text needs a mobile number and either appointment text reminders or a
                    // two-way opt-in. A successful text skips email for that patient, and a failed
                    // one falls through to the email check. For example, a patient with a mobile
                    // number, ApptRemSMS on and an email address still gets the email if the text
                    // fails.
                    if (auth.MobilePhone.Length > 0 && (auth.ApptRemSMS || auth.TwoWaySms == 1))
                    {
                        var succ = SendSmsMessage(id, 0, auth.MobilePhone, view.SmsMsg, false);
                        if (succ.Value)
                        {
                            textCount.Add(id);
                            continue;
                        }
                    }

                    // An email needs an address and either appointment email reminders or
                    // OtherEmail equal to 1. The body has its line feeds replaced through
                    // Formatting.ReplaceLineFeed.
                    if (auth.Email.Length > 0 && (auth.ApptRemEmail || auth.OtherEmail == 1))
                    {
                        var succ = TheUser.SendEmailToPatient(id, auth.Email, view.Subject, "", Formatting.ReplaceLineFeed(view.Body), "",
                            "");
                        if (succ.Value)
                            emailCount.Add(id);
                    }
                }
            }
            // The last text, subject and body are saved even when nothing was sent.
            TheUser.UpdateUniversalUserSetting("LastMsgSms", view.SmsMsg);
            TheUser.UpdateUniversalUserSetting("LastMsgSubject", view.Subject);
            TheUser.UpdateUniversalUserSetting("LastMsgBody", view.Body);
            view.ParentForm.Close();
            // Counts patients reached, not attempts. For example, one patient texted and three
            // emailed reads "1 text message" and "3 emails".
            DisplayMsg($"The message has been sent:\r\n{textCount.Count} text message{(textCount.Count == 1 ? "" : "s")}\r\n{emailCount.Count} email{(emailCount.Count == 1 ? "" : "s")}", "Message Sent");
        }

        /// <summary>
        /// After logging, returns null when the lookup throws, so callers must check for null.
        /// </summary>
        public static List<CaseTypeFinCat> GetCaseTypeFinCatList(DateTime DateFrom, DateTime DateTo)
        {
            try
            {
                using (var oSet = new SettingsBp(TheUser.ConnectionString))
                {
                    return oSet.GetCaseTypeFinCatList(DateFrom, DateTo);
                }
            }
            catch (Exception ex)
            {
                LogError(nameof(GetCaseTypeFinCatList), ex);
            }

            return null;
        }

        /// <summary>
        /// Adds a stored payment method for the patient through the merchant chosen by
        /// PosHelpers.EvaluateMerch and returns the new profile ID. It returns 0 when the capture
        /// fails, when an exception is shown, or when the merchant matches neither branch.
        /// </summary>
        public static int AddPaymentMethod(int PatientID)
        {
            Merch merch = PosHelpers.EvaluateMerch();
            if (merch == Merch.Fortis)
            {
                // This merchant hands the whole flow to its own helper form and returns that
                // result directly.
                return FortisHelpers.LoadFortisAccountForm(PatientID);
            }

            if (merch == Merch.OpenEdge)
            {
                try
                {
                    // The transaction form is disposed on every return from this block, including
                    // the early ones.
                    using (var f = new ProcessTransaction(PatientID, 0))
                    {
                        var succ = f.Initialize();
                        if (!succ.Value)
                        {
                            DisplayMsg(succ.Reason);
                            return 0;
                        }

                        // Runs a capture. A failed capture shows the processor's
                        // ResponseDescription and returns 0.
                        f.Processor = Merch.OpenEdge;
                        f.Start(TranType.Capture);
                        if (!f.Success)
                        {
                            DisplayMsg(f.ResponseDescription, "CC Capture Failed");
                            return 0;
                        }

                        var id = 0;
                        using (var oSet = new PosBp(Constants.TheUser.ConnectionString))
                        using (var prSet = new PaymentProfileBp(Constants.TheUser.ConnectionString))
                        {
                            // A profile is saved only when the patient is loaded in MyLoc and the
                            // capture produced a POS transaction ID. Otherwise 0 is returned even
                            // after a successful capture. The profile is built from the POS
                            // transaction read back by that ID.
                            if (MyLoc.CheckPatient(PatientID) && f.PosID > 0)
                            {
                                id = MyLoc.GetMyPatient(PatientID).InsertPaymentProfile(oSet.GetPosTransaction(f.PosID));
                            }
                        }

                        return id;
                    }
                }
                catch (Exception ex)
                {
                    DisplayEx(ex, nameof(AddPaymentMethod));
                }
            }

            return 0;
        }

        /// <summary>
        /// Selects a default insurance payment method in the combo for the bill-to level. It makes
        /// three passes over the rows in order: first the exact code (PRI or SEC), then any code
        /// with that prefix, then any payment row for that source. Each pass takes the first match
        /// in row order. A combo without a DataSource, no matching row, or a bill-to other than
        /// Primary or Secondary leaves the value unchanged.
        /// </summary>
        public static void SetDefaultInsPmtMethod(UltraCombo cbo, BillTo billTo)
        {
            if (cbo == null)
                return;
            if (cbo.DataSource == null)
                return;
            switch (billTo)
            {
                case BillTo.Primary:
                    {
                        foreach (UltraGridRow ugr in cbo.Rows)
                        {
                            // Every pass requires the source and type to match. Only the code test
                            // changes between passes.
                            if (ugr.GSourceID() != (int)PmtSource.Primary)
                                continue;
                            if (ugr.GTypeID() != (int)PmtType.Payment)
                                continue;
                            if (ugr.GCode() != "PRI")
                                continue;
                            cbo.Value = ugr.GId();
                            return;
                        }

                        // Reached only when no row has the exact code. A code such as PRICHK
                        // matches here, and an exact PRI row wins over it even if listed later.
                        foreach (UltraGridRow ugr in cbo.Rows)
                        {
                            if (ugr.GSourceID() != (int)PmtSource.Primary)
                                continue;
                            if (ugr.GTypeID() != (int)PmtType.Payment)
                                continue;
                            if (!ugr.GCode().StartsWith("PRI"))
                                continue;
                            cbo.Value = ugr.GId();
                            return;
                        }

                        // Last resort: the first primary payment row in list order, whatever its
                        // code.
                        foreach (UltraGridRow ugr in cbo.Rows)
                        {
                            if (ugr.GSourceID() != (int)PmtSource.Primary)
                                continue;
                            if (ugr.GTypeID() != (int)PmtType.Payment)
                                continue;
                            cbo.Value = ugr.GId();
                            return;
                        }

                        break;
                    }

                // The same three passes for secondary insurance, keyed on SEC.
                case BillTo.Secondary:
                    {
                        foreach (UltraGridRow ugr in cbo.Rows)
                        {
                            if (ugr.GSourceID() != (int)PmtSource.Secondary)
                                continue;
                            if (ugr.GTypeID() != (int)PmtType.Payment)
                                continue;
                            if (ugr.GCode() != "SEC")
                                continue;
                            cbo.Value = ugr.GId();
                            return;
                        }

                        foreach (UltraGridRow ugr in cbo.Rows)
                        {
                            if (ugr.GSourceID() != (int)PmtSource.Secondary)
                                continue;
                            if (ugr.GTypeID() != (int)PmtType.Payment)
                                continue;
                            if (!ugr.GCode().StartsWith("SEC"))
                                continue;
                            cbo.Value = ugr.GId();
                            return;
                        }

                        foreach (UltraGridRow ugr in cbo.Rows)
                        {
                            if (ugr.GSourceID() != (int)PmtSource.Secondary)
                                continue;
                            if (ugr.GTypeID() != (int)PmtType.Payment)
                                continue;
                            cbo.Value = ugr.GId();
                            return;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Uses the same three-pass search as SetDefaultInsPmtMethod, but over adjustment rows,
        /// with exact codes PRIADJ and SECADJ. The prefix passes still test only PRI or SEC.
        /// </summary>
        public static void SetDefaultInsAdjMethod(UltraCombo cbo, BillTo billTo)
        {
            if (cbo == null)
                return;
            if (cbo.DataSource == null)
                return;
            switch (billTo)
            {
                case BillTo.Primary:
                    {
                        foreach (UltraGridRow ugr in cbo.Rows)
                        {
                            if (ugr.GSourceID() != (int)PmtSource.Primary)
                                continue;
                            if (ugr.GTypeID() != (int)PmtType.Adjustment)
                                continue;
                            if (ugr.GCode() != "PRIADJ")
                                continue;
                            cbo.Value = ugr.GId();
                            return;
                        }

                        foreach (UltraGridRow ugr in cbo.Rows)
                        {
                            if (ugr.GSourceID() != (int)PmtSource.Primary)
                                continue;
                            if (ugr.GTypeID() != (int)PmtType.Adjustment)
                                continue;
                            // The prefix is PRI, not PRIADJ. A primary adjustment coded PRIWO is
                            // skipped by the exact pass and chosen here.
                            if (!ugr.GCode().StartsWith("PRI"))
                                continue;
                            cbo.Value = ugr.GId();
                            return;
                        }

                        foreach (UltraGridRow ugr in cbo.Rows)
                        {
                            if (ugr.GSourceID() != (int)PmtSource.Primary)
                                continue;
                            if (ugr.GTypeID() != (int)PmtType.Adjustment)
                                continue;
                            cbo.Value = ugr.GId();
                            return;
                        }

                        break;
                    }

                case BillTo.Secondary:
                    {
                        foreach (UltraGridRow ugr in cbo.Rows)
                        {
                            if (ugr.GSourceID() != (int)PmtSource.Secondary)
                                continue;
                            if (ugr.GTypeID() != (int)PmtType.Adjustment)
                                continue;
                            if (ugr.GCode() != "SECADJ")
                                continue;
                            cbo.Value = ugr.GId();
                            return;
                        }

                        foreach (UltraGridRow ugr in cbo.Rows)
                        {
                            if (ugr.GSourceID() != (int)PmtSource.Secondary)
                                continue;
                            if (ugr.GTypeID() != (int)PmtType.Adjustment)
                                continue;
                            // As with primary, any secondary adjustment code starting with SEC
                            // qualifies once no SECADJ row exists.
                            if (!ugr.GCode().StartsWith("SEC"))
                                continue;
                            cbo.Value = ugr.GId();
                            return;
                        }

                        foreach (UltraGridRow ugr in cbo.Rows)
                        {
                            if (ugr.GSourceID() != (int)PmtSource.Secondary)
                                continue;
                            if (ugr.GTypeID() != (int)PmtType.Adjustment)
                                continue;
                            cbo.Value = ugr.GId();
                            return;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Loads the payment by ID through PaymentBp. After logging an exception, returns null.
        /// </summary>
        public static CydeVo.Model.PmtLess GetPayment(int id)
        {
            try
            {
                using (var oSet = new PaymentBp(TheUser.ConnectionString))
                {
                    return oSet.GetPmtLess(id);
                }
            }
            catch (Exception ex)
            {
                LogError(nameof(GetPayment), ex);
            }

            return null;
        }

        /// <summary>
        /// Builds a check detail line for one charge, stamped with the current user's login.
        /// Arguments map one to one onto properties, except Notes, which goes to PmtNotes, and Adj,
        /// which goes to Adjust.
        /// </summary>
        public static CydeVo.Model.CheckDetail GetCheckDetail(int GroupCheckID, int CheckID, int ChargeID, int CarrierID, decimal Amount, decimal Allowed,
            decimal Deductible, string Notes, decimal Adj, string AdjNotes, int AdjReasonID, decimal WriteOff, string WONotes, int WOReasonID, decimal PatResp, int NewBillToID,
            bool NewHold, int NewStatusID, int PmtMethodID, int AdjMethodID, int WOMethodID, int Rank, bool Distrib, decimal Interest, int NewBillTypeID, bool Forwarded, string Memo)
        {
            return new CydeVo.Model.CheckDetail
            {
                User = TheUser.UserLogin,
                GroupCheckID = GroupCheckID,
                CheckID = CheckID,
                ChargeID = ChargeID,
                CarrierID = CarrierID,
                Amount = Amount,
                Allowed = Allowed,
                Deductible = Deductible,
                PmtNotes = Notes,
                Adjust = Adj,
                AdjNotes = AdjNotes,
                AdjReasonID = AdjReasonID,
                WriteOff = WriteOff,
                WONotes = WONotes,
                WOReasonID = WOReasonID,
                PatResp = PatResp,
                NewBillToID = NewBillToID,
                NewHold = NewHold,
                NewStatusID = NewStatusID,
                PmtMethodID = PmtMethodID,
                AdjMethodID = AdjMethodID,
                WOMethodID = WOMethodID,
                Rank = Rank,
                Distrib = Distrib,
                Interest = Interest,
                NewBillTypeID = NewBillTypeID,
                Forwarded = Forwarded,
                Memo = Memo
            };
        }

        /// <summary>
        /// Overload for a check line with no group check or carrier. Both are passed as 0.
        /// </summary>
        public static CydeVo.Model.CheckDetail GetCheckDetail(int CheckID, int ChargeID, decimal Amount, decimal Allowed,
            decimal Deductible, string Notes, decimal Adj, string AdjNotes, int AdjReasonID, decimal WriteOff, string WONotes, int WOReasonID, decimal PatResp, int NewBillToID,
            bool NewHold, int NewStatusID, int PmtMethodID, int AdjMethodID, int WOMethodID, int Rank, bool Distrib, decimal Interest, int NewBillTypeID, bool Forwarded, string Memo)
        {
            return GetCheckDetail(0, CheckID, ChargeID, 0, Amount, Allowed,
            Deductible, Notes, Adj, AdjNotes, AdjReasonID, WriteOff, WONotes, WOReasonID, PatResp, NewBillToID,
            NewHold, NewStatusID, PmtMethodID, AdjMethodID, WOMethodID, Rank, Distrib, Interest, NewBillTypeID, Forwarded, Memo);
        }

        /// <summary>
        /// Shows the payment editor modally and returns true only when the view reports Saved.
        /// Closing without saving returns false. An exception is shown through DisplayEx and also
        /// returns false.
        /// </summary>
        public static bool EditPayment(CydeVo.Model.Payment pmt)
        {
            try
            {
                using (var f = new ControlForm())
                {
                    using (var v = new NorroTra.Modules.Payments.PmtView())
                    {
                        // The form title is left empty here.
                        InitializeForm(f, v, "");
                        v.Initialize(pmt, TheUser.SysUser);
                        f.ShowDialog();
                        if (v.Saved)
                            return true;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayEx(nameof(EditPayment), ex.Message, false);
            }

            return false;
        }

        /// <summary>
        /// Unapplies payments through PaymentBp with the given IDs, the user's login and the
        /// reason, and returns true when the call completes without throwing. Every argument
        /// defaults to 0 or empty and is passed on as given.
        /// </summary>
        public static bool UnapplyPayment(int PmtID = 0, int ChargeID = 0, int SourceID = 0, int TypeID = 0,
            string Reason = "")
        {
            try
            {
                using (var oSet = new PaymentBp(TheUser.ConnectionString))
                {
                    oSet.UnapplyPmt(PmtID, ChargeID, SourceID, TypeID, TheUser.UserLogin, Reason);
                }

                return true;
            }
            catch (Exception ex)
            {
                DisplayEx(nameof(UnapplyPayment), ex.Message, false);
            }

            return false;
        }

        /// <summary>
        /// Moves an amount from a payment on one patient to another, then refreshes the stats of
        /// either patient who is open. ErrMsg reports failure in two ways. When the call throws, it
        /// holds the exception message and null is returned. When Status is non-zero, it holds
        /// ErrDesc, and the result is still returned and the stats still refreshed.
        /// </summary>
        private static CydeVo.Model.TransferPaymentResult TransferPmt(int FromPaymentID, int FromPatientID,
            decimal Amount, int ToPatientID, int FromChgID, string Reason, ref string ErrMsg)
        {
            CydeVo.Model.TransferPaymentResult result = null;
            try
            {
                using (var oSet = new PaymentBp(TheUser.ConnectionString))
                {
                    // The argument order differs from this method's own: FromChgID goes second,
                    // ahead of FromPatientID.
                    result = oSet.TransferPayment(FromPaymentID, FromChgID, FromPatientID, Amount, ToPatientID,
                        TheUser.UserLogin, Reason);
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return null;
            }

            if (result.Status != 0)
            {
                ErrMsg = result.ErrDesc;
            }

            // Stats are reloaded only for patients the main presenter has open.
            if (TheUser.MainPresenter.CheckPatient(FromPatientID) == true)
            {
                MyLoc.GetMyPatient(FromPatientID).LoadPatientStats(true);
            }

            if (TheUser.MainPresenter.CheckPatient(ToPatientID) == true)
            {
                MyLoc.GetMyPatient(ToPatientID).LoadPatientStats(true);
            }

            return result;
        }

        /// <summary>
        /// Shows the transfer dialog only when the view initializes for the given payment, charge
        /// and credit; otherwise nothing is shown. Completing the transfer runs
        /// PmtXferForm_Finished, and cancelling closes the form.
        /// </summary>
        public static void ShowPmtXfer(int patientId, int pmtId, int chargeId, decimal credit)
        {
            using (var f = new ControlForm())
            {
                using (var v = new NorroTra.Modules.Payments.TransferPmtView())
                {
                    InitializeForm(f, v, "Transfer Payment");
                    if (v.Initialize(patientId, pmtId, chargeId, credit))
                    {
                        v.OnCancelled += PmtXferForm_Cancelled;
                        v.OnFinished += PmtXferForm_Finished;
                        f.ShowDialog();
                    }
                }
            }
        }

        private static void PmtXferForm_Cancelled(object sender, EventArgs e)
        {
            ((TransferPmtView)sender).ParentForm.Close();
        }

        /// <summary>
        /// Performs the transfer, refreshes both patients' ledgers, and opens the receiving
        /// patient's ledger at the new payment. Any ErrMsg, including one from a non-zero Status,
        /// is shown and the dialog stays open.
        /// </summary>
        private static void PmtXferForm_Finished(object sender, TransferPaymentEventArgs e)
        {
            var ErrMsg = "";
            var res = TransferPmt(e.PaymentID, e.FromPatientID, e.Amount, e.ToPatientID, e.FromChgID, e.Reason,
                ref ErrMsg);
            if (ErrMsg.Length > 0)
            {
                DisplayEx("LedgerControl." + nameof(TransferPmt), ErrMsg, false);
                return;
            }

            CheckLedgerAffected(null, 0, e.FromPatientID);
            CheckLedgerAffected(null, 0, e.ToPatientID);
            // Positions the ledger using the result's payment date and ToPmtID. This runs only
            // when ErrMsg stayed empty.
            TheUser.MainPresenter.PfLedger(e.ToPatientID, null, 0, res.PaymentDate.Value.Date, res.ToPmtID, null, 0, 0, false);
            ((TransferPmtView)sender).ParentForm.Close();
        }

        /// <summary>
        /// Returns the balance left on a charge row: the total minus payments, adjustments and
        /// write-offs, or 0 for a null row. For example, a 150.00 charge with 90.00 paid, 20.00
        /// adjusted and 10.00 written off leaves 30.00. Overpayment gives a negative result.
        /// </summary>
        public static decimal ChgRowCurrentBal(UltraGridRow chg)
        {
            if (chg == null)
                return 0;
            var total = chg.GTotal();
            var paid = chg.GPaid();
            var adj = chg.GAdj();
            var wo = chg.GWriteOff();
            return total - (paid + adj + wo);
        }

        /// <summary>
        /// Refreshes the ledger of each affected patient, then of each affected carrier, once per
        /// distinct ID in first-seen order. Null lists are skipped, but res itself must not be
        /// null. For example, patients [4, 9, 4] refresh 4 and then 9.
        /// </summary>
        public static void CheckLedgerAffected(LedgerAffectedResult res)
        {
            List<int> patList = new List<int>();
            if (res.PatientList != null)
            {
                foreach (var id in res.PatientList)
                {
                    // Duplicates are dropped so that each ledger is refreshed once.
                    if (patList.Contains(id) == false)
                    {
                        patList.Add(id);
                    }
                }
            }

            foreach (int id in patList)
            {
                RefreshPatientLedger(id);
            }

            List<int> carrList = new List<int>();
            if (res.CarrierList != null)
            {
                foreach (var id in res.CarrierList)
                {
                    if (carrList.Contains(id) == false)
                    {
                        carrList.Add(id);
                    }
                }
            }

            // Carrier ledgers are checked only after every patient ledger has been refreshed.
            foreach (int id in carrList)
            {
                CheckCarrLedgerAffected(id);
            }
        }
    }
}
