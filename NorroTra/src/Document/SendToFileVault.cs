/*
 * Renders a configured list of documents to PDF, uploads them to the file vault and records each
 * vault file against its document and patient. It can also share each file with a user and email
 * that user the links. Run drives all of it. For each document it reloads the stored body and any
 * earlier file link, and reuses the stored file while that file still exists. Otherwise it builds
 * a PDF report and uploads it. It then moves the existing vault record or inserts a new one and
 * writes the new ID back to the document. Shares made along the way feed one notification email
 * after the loop, and any error is reported through the returned Success rather than thrown.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Threading.Tasks;

namespace NorroTra.Modules.Document
{
    using Document = CydeVo.Model.Document;

    public class SendToFileVault : IDisposable
    {
        /// <summary>
        /// Raised once per document before it is processed; ID is the 1-based position in the list,
        /// counting documents later skipped.
        /// </summary>
        public event EventHandler<TextEventArgs>? OnProgress;

        private bool disposedValue;

        /// <summary>
        /// Every property below reads through the shared current user or the config on each access;
        /// nothing is cached here.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;

        private NorroTra.Model.SendToFileVaultConfig Config { get; set; }
        private List<Document> Documents => Config.Documents;
        private int PatientID => Config.PatientID;

        public SendToFileVault(NorroTra.Model.SendToFileVaultConfig config)
        {
            Config = config;
        }
        /// <summary>
        /// On an upload failure it stops at once and returns with Reason set, leaving documents
        /// already handled linked. Value is set true only after the whole loop completes.
        /// </summary>
        public Success Run()
        {
            Success s = new Success();
            string fileName1, fileName2;
            string hdr = "";
            int servID = 0;
            string docValue;
            int newFileID, i;
            var newFileIds = new List<int>();
            long docSize = 0;
            string docShareID;
            const string separator = "-------------------------------------------------------------------";

            var shares = new List<CodeAndDescription>();

            try
            {
                var docNo = 0;
                foreach (Document doc in Documents)
                {
                    docNo++;
                    // fileName1 is the display name and fileName2 the stored PDF name. For a type
                    // "Lab" with no FileDate they are "Lab" and "Lab.pdf"; with a date, each
                    // appends a space and that date in its own format.
                    fileName1 = doc.DocumentType + (doc.FileDate.HasValue ? " " + doc.FileDate.Value.NiceDate() : "");
                    fileName2 = $"{doc.DocumentType}{(doc.FileDate.HasValue ? " " + doc.FileDate.Value.FileDate() : "")}.pdf";
                    hdr = "";

                    OnProgress?.Invoke(this, new TextEventArgs("Processing " + fileName1) { ID = docNo });

                    // get document, may contain FileID
                    using (var dBp = new DocumentBp(TheUser.ConnectionString))
                    {
                        // The reload supplies the current body and FileID; a missing record skips
                        // the document entirely, with no upload or link.
                        var docData = dBp.GetDocument(doc.ID, doc.DocumentValueID);
                        if (docData == null) continue;
                        doc.FileID = docData.FileID;
                        docValue = docData.Value;
                    }

                    // An earlier FileID is trusted only if the vault file still exists; otherwise
                    // it is cleared so a new record is inserted below.
                    if (doc.FileID > 0)
                    {
                        // document already in sendtofile so should be linked to a uploaded file
                        using (var fBp = new SfBp(TheUser.ConnectionString))
                        {
                            var existingFile = fBp.GetFile(doc.FileID);
                            if (existingFile == null)
                            {
                                // file was deleted, ignore previous fileid
                                doc.FileID = 0;
                            }
                            else
                            {
                                hdr = existingFile.StoredFileName;
                            }
                        }
                    }

                    // hdr doubles as the "already stored" flag: empty means the PDF must be
                    // generated and uploaded, and non-empty is the stored name reused for linking
                    // and sharing.
                    if (hdr.Length == 0)
                    {
                        // upload new...
                        var docConfig = MyLoc.GetDocConfig(doc.PatientCaseID, doc.FileDate);
                        Success upload;

                        // The two branches differ only in the report class and in the extra Header
                        // parameter.
                        if (docConfig.TemplateName == "Report NoHeader")
                        {
                            using var r = new ZalmeTec.HtmlReportWithHeader();
                            r.Parameters["Body"].Value = docValue;
                            r.Parameters["Date"].Value = doc.FileDate;
                            r.Parameters["Header"].Value = MyLoc.GetDocHeader(docConfig);
                            r.Parameters["FooterInfo"].Value = MyLoc.GetDocFooter(docConfig);
                            r.CreateDocument();
                            // The stored name comes from the category and patient; the same value
                            // is passed to the upload, the vault insert and the share.
                            hdr = Methods.GetStoredName(Config.CategoryID, PatientID, "pdf");
                            using (var stream = new MemoryStream())
                            {
                                r.ExportToPdf(stream);
                                // docSize is only set here, so the size passed to InsertFile is
                                // always that of the PDF just uploaded (InsertFile runs only when
                                // no usable FileID exists, which is exactly when hdr was empty).
                                docSize = stream.Length;
                                upload = TheUser.UploadFileVaultFile(stream, hdr, true);
                            }
                        }
                        else
                        {
                            using var r = new ZalmeTec.HtmlReport();
                            r.Parameters["Body"].Value = docValue;
                            r.Parameters["Date"].Value = doc.FileDate;
                            r.Parameters["FooterInfo"].Value = MyLoc.GetDocFooter(docConfig);
                            r.CreateDocument();
                            hdr = Methods.GetStoredName(Config.CategoryID, PatientID, "pdf");
                            using (var stream = new MemoryStream())
                            {
                                r.ExportToPdf(stream);
                                docSize = stream.Length;
                                upload = TheUser.UploadFileVaultFile(stream, hdr, true);
                            }
                        }

                        // Returning here skips the link step for this document and all later ones.
                        if (!upload.Value)
                        {
                            s.Reason = "There was an error attempting to upload the file:\r\n\r\n" +
                                (upload.Reason.Length > 0 ? upload.Reason : "No URL was returned.") + "\r\nOperation failed.";
                            return s;
                        };
                    }

                    // now link as a filevault file
                    using (var fBp = new SfBp(TheUser.ConnectionString))
                    {
                        // i ends up as the vault file ID: the reused one, or the one returned by
                        // InsertFile, where a value of zero or less means the insert gave no
                        // usable ID.
                        if (doc.FileID > 0)
                        {
                            // update to new location
                            i = doc.FileID;
                            fBp.MoveEntityFile(TheUser.UserLogin, i, Config.EntityTreeID, Config.DefaultEntityTreeID, Config.DocPath);
                        }
                        else
                        {
                            i = fBp.InsertFile(TheUser.UserLogin, servID == 0 ? Config.CategoryID : servID, PatientID, Config.DefaultEntityTreeID, Config.EntityTreeID, Config.TypeIds, TheUser.FileVaultServerID, hdr, fileName2, fileName1, (doc.FileDate.HasValue ? doc.FileDate.Value.ToShortDateString() : ""), docSize, DateTime.Now.TimeStampString(), Config.DocPath, "Upload", "");
                            // Writing the new file ID back lets a later run find the file and move
                            // it instead of uploading again.
                            if (i > 0)
                            {
                                using var dp = new DocumentBp(TheUser.ConnectionString);
                                dp.UpdateDocumentFileID(doc.ID, i);
                            }
                        }

                        if (i > 0)
                        {
                            newFileIds.Add(i);
                            // A share is recorded only when the share call returns a non-empty
                            // code; those codes become the links in the email.
                            if (Config.SharedToUserId > 0)
                            {
                                using var cb = new CommonBp(TheUser.ConnectionString);
                                docShareID = cb.InsertFileVaultShare(TheUser.LocationID, TheUser.DesktopUserID, Config.SharedToUserId, TheUser.FileVaultServerID, hdr, fileName2, fileName1, Config.ShareExp.Value, TheUser.Location.GetMyPatient(PatientID).Identifier());
                                if (docShareID.Length > 0)
                                {
                                    shares.Add(new CodeAndDescription(docShareID, fileName1));
                                }
                            }
                            // File share flags are updated for portal sharing, user sharing, or
                            // both.
                            if (Config.PortalShare || Config.SharedToUserId > 0)
                            {
                                fBp.UpdateFileShare(i, Config.PortalShare, Config.SharedToUserId > 0 ? 1 : 0);
                            }
                        }
                    }
                }

                // From here on Value stays true even if the notification step fails or throws;
                // only Reason reports that failure.
                s.Value = true;
                if (Config.SharedToUserId > 0)
                {
                    var shareUrl = TheUser.Location.GetFacilitySetting("FileVaultShareUrl");
                    var setting = TheUser.Location.GetFacilitySetting("FileVaultShareEmailScriptID");
                    var scriptId = 0;
                    // A missing or non-numeric script setting ends the run with a message but
                    // still reports success for the uploads.
                    if (setting.Length > 0 && setting.IsNumeric())
                    {
                        scriptId = Convert.ToInt32(setting);
                    }
                    else
                    {
                        s.Reason = "Could not send email to notify share recipient";
                        return s;
                    }
                    // A script ID of zero or less sends no email and leaves Reason as it was.
                    if (scriptId > 0)
                    {
                        using var cb = new CommonBp(TheUser.ConnectionString);
                        var script = cb.GetEmailScript(scriptId, TheUser.LocationID) ?? throw new Exception("Email script not found");
                        // The link block starts with the account line, and each share appends a
                        // break and a link. Because accountLink is never empty, every link gets a
                        // break, so two shares give: account line, break, break, link 1, break,
                        // link 2.
                        var accountLink = "Patient Account #: " + TheUser.Location.GetMyPatient(PatientID).AcctNo + Formatting.Br;
                        foreach (var f in shares)
                        {
                            accountLink = $"{accountLink}{(accountLink.Length > 0 ? Formatting.Br : "")}{Formatting.LinkText($"{shareUrl}/#/{f.Code}", f.Description)}";
                        }

                        // With more than one share, singular wording in the script is replaced by
                        // plural; this runs before the placeholders are filled, so replaced values
                        // are not affected.
                        if (shares.Count > 1)
                        {
                            script.HTML = script.HTML.Replace("a file", "multiple files");
                            script.HTML = script.HTML.Replace("this link", "these links");
                            script.HTML = script.HTML.Replace("the file", "the files");
                        }
                        script.HTML = script.HTML.Replace("[SharedTo]", Config.SharedTo);
                        script.HTML = script.HTML.Replace("[SharedBy]", Config.SharedBy);
                        script.HTML = script.HTML.Replace("[ShareLink]", accountLink);
                        script.HTML = script.HTML.Replace("[Username]", Config.SharedUsername);
                        script.HTML = script.HTML.Replace("[Email]", Config.SharedEmail);
                        script.HTML = script.HTML.Replace("[OfficeName]", TheUser.Location.Company());
                        script.HTML = script.HTML.Replace("[OfficePhone]", TheUser.Location.GetStatementSetting("Phone", ""));
                        // The send runs on the thread pool and .Result blocks until it finishes,
                        // so Run stays synchronous.
                        var sendReply = Task.Run(() => TheUser.SendEmail(new List<EmailTo>() { new EmailTo(Config.SharedEmail) }, script.Subject, new EmailBody(script.HTML, ""), null)).Result;
                        if (sendReply.Value)
                        {
                            s.Reason = "An email notification has been sent to " + Config.SharedEmail;
                        }
                        else
                        {
                            s.Reason = "Share notification email failed";
                            if (sendReply.Reason.Length > 0) s.Reason = s.Reason + Formatting.Lf + sendReply.Reason;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a missing email script, ends the run here with its
                // message as Reason.
                s.Reason = ex.Message;
            }
            return s;
        }
        /// <summary>
        /// No resources are held; disposal only records that it happened.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
