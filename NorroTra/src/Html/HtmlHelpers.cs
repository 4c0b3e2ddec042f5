/*
 * Builds and edits HTML strings for reports, receipt emails and clinical notes by filling
 * $NAME$-style placeholders in templates fetched from the database, and by finding and swapping
 * regions bounded by stamp markers. A report goes through GenerateReport, then GetHtmlTemplate,
 * then ReportHeader for the patient, title, date and clinic or provider block, then $BODY$
 * substitution, then FormatHtml for the logo and signature. ApplySignature and
 * AddAmendmentsToDocument later locate the Signature_Start/End and Amend_Start/End stamps written
 * by that path and replace what lies between them. Clinic, patient and setting data are read from
 * Constants.TheUser and its Location on every call, so a current user must be set. The remaining
 * helpers parse HTML with HtmlMonkey to inspect or rewrite links, rows, paragraphs and spans, or
 * build bullet lists and divs.
 */
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Document;
using SoftCircuits.HtmlMonkey;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel.Syndication;
using System.Web;
using System.Xml;

namespace NorroTra.Modules.Html
{
    /// <summary>
    /// Keeps no state of its own; everything that varies comes from Constants.TheUser and from the
    /// arguments.
    /// </summary>
    public static class HtmlHelpers
    {
        /// <summary>
        /// Class names handed to Formatting.Span, Formatting.Div and DivFormat as the class of the
        /// generated elements.
        /// </summary>
        public const string css_text = "text";
        public const string css_bold = "bold";
        public const string css_bolder = "bolder";
        public const string css_header = "header";

        #region Report Methods
        /// <summary>
        /// These properties read through Constants.TheUser on every access, so a change of user or
        /// location shows up on the next call.
        /// </summary>
        private static IUserInfo TheUser { get { return Constants.TheUser; } }
        private static ILocationData MyLoc { get { return TheUser.Location; } }
        /// <summary>
        /// Falls back to the word "Patient" when the location's own description is empty.
        /// </summary>
        private static string PatientDesc { get { return MyLoc.PatientDesc.Length > 0 ? MyLoc.PatientDesc : "Patient"; } }
        /// <summary>
        /// When the template already carries its own header (HasHeader), only $TITLE$ is filled and
        /// $PATIENTNAME$, $DATE$ and $COMPANY$ stay as they are. The body goes in after the header
        /// step, so header placeholders inside bodyHtml are not replaced, but FormatHtml runs last
        /// and still acts on $LOGOPATH$ and $SIGNATURE$ wherever they appear. A missing template
        /// yields "", and every Replace on "" also yields "".
        /// </summary>
        public static string GenerateReport(DocConfig docConfig, IPatientData pat, string title, DateTime reportDate, string bodyHtml)
        {
            string html = GetHtmlTemplate(docConfig.TemplateName);
            if(!docConfig.HasHeader)
                html = ReportHeader(html, title, pat, reportDate);
            else
                html = html.Replace("$TITLE$", Formatting.Span(title, "title"));
            html = html.Replace("$BODY$", bodyHtml);
            html = FormatHtml(html, docConfig.IncludeSignature, docConfig.IncludeSignatureDate);

            return html;
        }
        /// <summary>
        /// Always uses the template with code "Report v2", always fills the header, and leaves the
        /// signature date off because FormatHtml's third argument defaults to false.
        /// </summary>
        public static string GenerateReport(IPatientData pat, string title, DateTime reportDate, string bodyHtml, bool includeSignature)
        {
            string html = GetHtmlTemplate("Report v2");
            html = ReportHeader(html, title, pat, reportDate);
            html = html.Replace("$BODY$", bodyHtml);
            html = FormatHtml(html, includeSignature);

            return html;
        }
        /// <summary>
        /// Same flow as the first overload, except that doctorId lets the $COMPANY$ block show the
        /// provider instead of the clinic (see the public ReportHeader).
        /// </summary>
        public static string GenerateReport(DocConfig docConfig, CydeVo.Model.Patient pat, string title, DateTime report_date, string bodyHtml, int doctorId)
        {
            string html = GetHtmlTemplate(docConfig.TemplateName);
            if(!docConfig.HasHeader)
                html = ReportHeader(html, title, pat, report_date, doctorId);
            else
                html = html.Replace("$TITLE$", Formatting.Span(title, "title"));
            html = html.Replace("$BODY$", bodyHtml);
            html = FormatHtml(html, docConfig.IncludeSignature, docConfig.IncludeSignatureDate);

            return html;
        }
        /// <summary>
        /// The includeSignature argument overrides docConfig.IncludeSignature, and the signature
        /// date is never included here.
        /// </summary>
        public static string GenerateReport(DocConfig docConfig, CydeVo.Model.Patient pat, string title, DateTime report_date, string bodyHtml, bool includeSignature, int doctorId)
        {
            string html = GetHtmlTemplate(docConfig.TemplateName);
            if(!docConfig.HasHeader)
                html = ReportHeader(html, title, pat, report_date, doctorId);
            else
                html = html.Replace("$TITLE$", Formatting.Span(title, "title"));
            html = html.Replace("$BODY$", bodyHtml);
            html = FormatHtml(html, includeSignature);

            return html;
        }
        /// <summary>
        /// Picks the template by report code and always passes false to FormatHtml, so any
        /// $SIGNATURE$ placeholder is removed rather than filled.
        /// </summary>
        public static string GenerateReport(string reportCode, IPatientData pat, string title, DateTime reportDate, string bodyHtml, bool includePatientLabel = true)
        {
            string html = GetHtmlTemplate(reportCode);
            html = ReportHeader(html, title, pat, reportDate, includePatientLabel);
            html = html.Replace("$BODY$", bodyHtml);
            html = FormatHtml(html, false);

            return html;
        }

        /// <summary>
        /// Lookup order: local templates first, but only when the location's "UseLocalHtmlTemplate"
        /// parameter is set; then corporate templates through CommonBp; then local templates again.
        /// Without that parameter a corporate template wins over a local one with the same code.
        /// The first non-empty result is returned, and "" when no source has the code.
        /// </summary>
        public static string GetHtmlTemplate(string code)
        {
            string template = "";

            // Check local template
            if(Constants.TheUser.Location.CheckSysParm("UseLocalHtmlTemplate")) {
                // Each business object is opened with the user's connection string and disposed by
                // its using block before the next source is tried.
                using(DocumentBp bp = new DocumentBp(Constants.TheUser.ConnectionString)) {
                    template = bp.GetHtmlTemplate(code);
                    if(template.Length > 0)
                        return template;
                }
            }

            // Corporate templates
            using(CommonBp bp = new CommonBp(Constants.TheUser.ConnectionString)) {
                template = bp.GetHtmlTemplate(code);
                if(template.Length > 0)
                    return template;
            }

            // Local templates
            using(DocumentBp bp = new DocumentBp(Constants.TheUser.ConnectionString)) {
                template = bp.GetHtmlTemplate(code);
                if(template.Length > 0)
                    return template;
            }

            return "";
        }
        #endregion

        /// <summary>
        /// Every access calls GetClinicData(false), and ReportHeader reads this property several
        /// times while building one address block.
        /// </summary>
        private static CydeVo.Model.ClinicData ClinicData { get { return Constants.TheUser.Location.GetClinicData(false); } }

        /// <summary>
        /// With a DOB, the patient block is an optional bold label, a line break, then name,
        /// account number and DOB inside a css_text span. Without a DOB the label is always
        /// written, whatever includePatientLabel says. When includePatientLabel is false the block
        /// still starts with Br. A null patient clears $PATIENTNAME$.
        /// </summary>
        private static string ReportHeader(string html, string title, IPatientData pat, DateTime reportDate, bool includePatientLabel = true)
        {
            if(pat != null) {
                // The cast to DateTime below depends on this null check.
                if(pat.DOB != null)
                    html = html.Replace("$PATIENTNAME$",
                        (includePatientLabel ? Formatting.Span(PatientDesc, css_bold) : "") + Br +
                        Formatting.Span(pat.FirstName + " " + pat.LastName + Br +
                        $"Account #: {pat.AcctNo}" + Br +
                        "DOB: " + CydeVo.Extensions.NiceDate((DateTime)pat.DOB), css_text));
                else
                    html = html.Replace("$PATIENTNAME$",
                        Formatting.Span(PatientDesc, css_bold) + Br +
                        Formatting.Span(pat.FirstName + " " + pat.LastName + Br +
                        $"Account #: {pat.AcctNo}", css_text));
            } else
                html = html.Replace("$PATIENTNAME$", "");
            // Title and date are wrapped in spans here, unlike ReportHeaderNoFormat, which inserts
            // them as plain text.
            html = html.Replace("$TITLE$", Formatting.Span(title, "title"));
            html = html.Replace("$DATE$", Formatting.Span(reportDate.NiceDate(), css_text));
            // The company block is the bold clinic name followed by a css_text span holding the
            // address lines, each added only when its field is non-empty.
            string tag = Formatting.Span(ClinicData.Name, css_bold) + Br;
            string addr = "";
            if(ClinicData.Address.Length > 0)
                addr += ClinicData.Address + Br;
            if(ClinicData.Address2.Length > 0)
                addr += ClinicData.Address2 + Br;
            // The city line appears when any of City, State or Zip is non-empty, always in the
            // form "City, State  Zip". With only City "Springfield" set it reads "Springfield,   "
            // followed by Br. The phone comes last and has no trailing Br.
            if((ClinicData.City + ClinicData.State + ClinicData.Zip).Length > 0)
                addr += ClinicData.City + ", " + ClinicData.State + "  " + ClinicData.Zip + Br;
            if(ClinicData.Phone.Length > 0)
                addr += ClinicData.Phone;
            tag += Formatting.Span(addr, css_text);
            html = html.Replace("$COMPANY$", tag);
            return html;
        }

        /// <summary>
        /// Fills the same placeholders as the private ReportHeader but without css spans: labels
        /// and the clinic name use Formatting.Bold, and title, date and address go in as plain
        /// text. The same DOB and label rules apply.
        /// </summary>
        public static string ReportHeaderNoFormat(string html, string title, IPatientData pat, DateTime reportDate, bool includePatientLabel = true)
        {
            if(pat != null) {
                if(pat.DOB != null)
                    html = html.Replace("$PATIENTNAME$",
                        (includePatientLabel ? Formatting.Bold(PatientDesc, 0) : "") + Br +
                        pat.FirstName + " " + pat.LastName + Br +
                        $"Account #: {pat.AcctNo}" + Br +
                        "DOB: " + CydeVo.Extensions.NiceDate((DateTime)pat.DOB));
                else
                    html = html.Replace("$PATIENTNAME$",
                        Formatting.Bold(PatientDesc, 0) + Br +
                        pat.FirstName + " " + pat.LastName + Br +
                        $"Account #: {pat.AcctNo}");
            } else
                html = html.Replace("$PATIENTNAME$", "");
            html = html.Replace("$TITLE$", title);
            html = html.Replace("$DATE$", reportDate.NiceDate());
            string tag = Formatting.Bold(ClinicData.Name, 0) + Br;
            string addr = "";
            if(ClinicData.Address.Length > 0)
                addr += ClinicData.Address + Br;
            if(ClinicData.Address2.Length > 0)
                addr += ClinicData.Address2 + Br;
            if((ClinicData.City + ClinicData.State + ClinicData.Zip).Length > 0)
                addr += ClinicData.City + ", " + ClinicData.State + "  " + ClinicData.Zip + Br;
            if(ClinicData.Phone.Length > 0)
                addr += ClinicData.Phone;
            tag += addr;
            html = html.Replace("$COMPANY$", tag);
            return html;
        }

        /// <summary>
        /// Extension overload for the CydeVo patient model. Here the patient label is always
        /// included. The $COMPANY$ block is taken from the doctor or from the clinic, depending on
        /// the test below.
        /// </summary>
        public static string ReportHeader(this string html, string title, CydeVo.Model.Patient pat, DateTime reportDate, int doctorId)
        {
            if(pat != null) {
                if(pat.DOB != null)
                    html = html.Replace("$PATIENTNAME$",
                        Formatting.Span(PatientDesc, css_bold) + Br +
                        Formatting.Span(pat.FirstName + " " + pat.LastName + Br +
                        $"Account #: {pat.AcctNo}" + Br +
                        "DOB: " + CydeVo.Extensions.NiceDate((DateTime)pat.DOB), css_text));
                else
                    html = html.Replace("$PATIENTNAME$",
                        Formatting.Span(PatientDesc, css_bold) + Br +
                        Formatting.Span(pat.FirstName + " " + pat.LastName + Br +
                        $"Account #: {pat.AcctNo}", css_text));
            } else
                html = html.Replace("$PATIENTNAME$", "");
            html = html.Replace("$TITLE$", Formatting.Span(title, "title"));
            html = html.Replace("$DATE$", Formatting.Span(reportDate.NiceDate(), css_text));
            string name;
            string address = "";
            // Provider details are used only when the location's "UseProviderForDocumentation"
            // parameter is set and doctorId is positive. Otherwise, including doctorId 0, the
            // clinic block is used.
            if(MyLoc.CheckSysParm("UseProviderForDocumentation") && doctorId > 0) {
                var doctor = MyLoc.GetDoctor(doctorId);
                name = Formatting.Span(doctor.Name, css_bold) + Br;
                if(doctor.Address.Length > 0)
                    address += doctor.Address + Br;
                if(doctor.Address2.Length > 0)
                    address += doctor.Address2 + Br;
                if((doctor.City + doctor.State + doctor.Zip).Length > 0)
                    address += doctor.City + ", " + doctor.State + "  " + doctor.Zip + Br;
                // Only the doctor's phone goes through FormatPhone(true); the clinic phone in the
                // else branch is inserted as stored.
                if(doctor.Phone.Length > 0)
                    address += doctor.Phone.FormatPhone(true);
            } else {
                name = Formatting.Span(ClinicData.Name, css_bold) + Br;
                if(ClinicData.Address.Length > 0)
                    address += ClinicData.Address + Br;
                if(ClinicData.Address2.Length > 0)
                    address += ClinicData.Address2 + Br;
                if((ClinicData.City + ClinicData.State + ClinicData.Zip).Length > 0)
                    address += ClinicData.City + ", " + ClinicData.State + "  " + ClinicData.Zip + Br;
                if(ClinicData.Phone.Length > 0)
                    address += ClinicData.Phone;
            }
            name += Formatting.Span(address, css_text);
            html = html.Replace("$COMPANY$", name);
            return html;
        }

        /// <summary>
        /// GetLogoPath returns a pair: Item1 is the image path and Item2 the height. An empty
        /// height removes either height="$LOGOHEIGHT$" or the fixed 64px height on the img tag. A
        /// non-empty one is put in their place; for example, Item2 "80px" turns img height="64px"
        /// into img height="80px". The $LOGOHEIGHT$ form is checked before the 64px form, and only
        /// one of them is handled.
        /// </summary>
        public static string FormatHtml(this string html, bool includeSignature = true, bool includeSignatureDate = false)
        {
            var logo = Constants.TheUser.Location.GetLogoPath();
            html = html.Replace("$LOGOPATH$", logo.Item1);
            if(logo.Item2.Length == 0) {
                if(html.Contains("$LOGOHEIGHT$"))
                    html = html.Replace("height=\"$LOGOHEIGHT$\"", "");
                else if(html.Contains("img height=\"64px\""))
                    html = html.Replace("img height=\"64px\"", "img ");
            } else if(html.Contains("$LOGOHEIGHT$"))
                html = html.Replace("$LOGOHEIGHT$", logo.Item2);
            else if(html.Contains("img height=\"64px\""))
                html = html.Replace("img height=\"64px\"", "img height=\"" + logo.Item2 + "\"");

            // The filled signature is a blank underscore line wrapped in Signature_Start/End
            // stamps, which lets ApplySignature find and replace it later.
            if(includeSignature)
                html = html.Replace("$SIGNATURE$", FullSignatureLine(includeSignatureDate));
            else
                html = RemoveSignature(html);
            return html;
        }

        /// <summary>
        /// Every degree sign and every colon in the string becomes a numeric character entity,
        /// inside markup as well as text.
        /// </summary>
        public static string CleanHtml(string html)
        {
            return html.Replace('°'.ToString(), "&#176;").Replace(':'.ToString(), "&#58;");
        }

        #region Email
        /// <summary>
        /// The receipt script id comes from the facility setting "ReceiptScriptID". An empty or
        /// non-numeric value returns "" before Subject is touched. Otherwise Subject is set from
        /// the script and the bracketed tokens in the body are filled from the statement location
        /// info and the patient's first name.
        /// </summary>
        public static string GetReceiptEmailHtml(int PatientID, ref string Subject)
        {
            // Find actual template to use if any
            string ID = TheUser.Location.GetFacilitySetting("ReceiptScriptID");

            if(ID.Length == 0 || !ID.IsNumeric()) return "";

            using(CommonBp bp = new CommonBp(TheUser.ConnectionString)) {
                // get the template
                CydeVo.Model.EmailScript es = bp.GetEmailScript(Convert.ToInt32(ID), TheUser.Location.FacilityID);
                Subject = es.Subject;
                var loc = TheUser.Location.GetLocationInfoFromStatementSettings();
                // A non-empty wrapper template gets the script's HTML put in place of [Message];
                // with no wrapper, the script HTML is used directly.
                string html = es.Template.Length > 0 ? es.Template.Replace("[Message]", es.HTML) : es.HTML;

                // Company name and first address line are title-cased, while Address2 is appended
                // as stored, after ", ", and only when non-empty. City line and phone follow,
                // separated by commas.
                string footer = $"{(loc.CompanyName).TitleCase()}, {loc.Address.TitleCase() + (loc.Address2.Length > 0 ? ", " + loc.Address2 : "")}, {loc.Cityline}, {loc.Phone}";

                html = html.Replace("[OfficeName]", (loc.CompanyName).TitleCase());
                html = html.Replace("[FixedFooter]", footer);
                html = html.Replace("[Preheader]", "Your receipt is attached.");
                html = html.Replace("[FacilityAddress]", TextMethods.FormatAddressAsHtml(loc));
                html = html.Replace("[CallBackPhone]", loc.Phone);
                // Loads the patient by id only to take the first name, which is title-cased.
                html = html.Replace("[FirstName]", TheUser.Location.GetPatient(PatientID).FirstName.TitleCase());
                return html;
            }
        }
        #endregion

        /// <summary>
        /// Shows a modal signature dialog, pre-filled with the user's saved "Signature" setting or,
        /// when none is saved, the provider's name. The loop repeats until the user saves an entry
        /// of two or more characters or cancels. A cancel returns "". An exception is shown through
        /// DisplayEx, and "" is returned.
        /// </summary>
        public static string GetSignature(int doctorId)
        {
            try {
                bool canceled = false;
                var provider = Constants.TheUser.Location.GetDoctorName(doctorId);
                var sig = Constants.TheUser.GetUserSetting("Signature", "");
                string signature;
                if(sig.Length > 0)
                    signature = sig;
                else 
                    signature = provider;
                // Each pass builds a new form and view and disposes both before the result is
                // checked. A rejected entry becomes the pre-filled text of the next pass.
                do {
                    using(ControlForm cForm = new ControlForm()) {
                        using(SignatureView sView = new SignatureView()) {
                            Methods.InitializeForm(cForm, sView, "Electronic Signature");
                            sView.Initialize("Verify your name for electronic signature", signature);
                            cForm.ShowDialog();
                            if(sView.Saved)
                                signature = sView.Signature;
                            else
                                canceled = true;
                        }
                    }
                    // A saved entry of one character or less is not accepted, and the dialog opens
                    // again.
                    if(!canceled && !canceled && signature.Length > 1) {
                        // The offer to store the entry comes only when no signature is saved yet
                        // or the entry differs from the saved one. Declining still returns the
                        // entry.
                        if(sig.Length == 0 || (sig.Length > 0 && signature != sig))
                            if(Methods.GetYesNo($"Would you like to save \"{signature}\" as your signature?", "Save Signature", false))
                                Constants.TheUser.UpdateUserSetting("Signature", signature);
                        return signature;
                    } 
                } while(!canceled);
            } catch(Exception ex) {
                Methods.DisplayEx("GetSignature", ex.Message);
            }

            return "";
        }

        #region Text Methods
        /// <summary>
        /// Ids passed to Formatting.Stamp. The stamps they produce mark the start and end of the
        /// signature and amendment regions that ReplaceHtml later swaps.
        /// </summary>
        private static string Signature_Start { get { return "signatureStart"; } }
        private static string Signature_End { get { return "signatureEnd"; } }

        private static string Amend_Start { get { return "amendStart"; } }
        private static string Amend_End { get { return "amendEnd"; } }
        /// <summary>
        /// Exact table-cell markup that AddAmendmentsToDocument searches for as the place to insert
        /// an amendment row when neither $AMENDMENTS$ nor Amend_Start is present.
        /// </summary>
        private static string StartOfNote { get { return "<td colspan=\"2\" padding-top=\"20px\">&nbsp;</td>"; } }

        /// <summary>
        /// ApplySignature looks for exactly this run of 30 underscores to find an unsigned line;
        /// DateLine is 15 underscores.
        /// </summary>
        public static string SigLine { get { return new string('_', 30); } }
        public static string DateLine { get { return new string('_', 15); } }

        /// <summary>
        /// Unsigned version: the 30-underscore line in a "signature" span, optionally followed by
        /// three non-breaking spaces and a blank date, all between the signature stamps.
        /// </summary>
        private static string FullSignatureLine(bool includeDate)
        {
            return
                Formatting.Stamp(Signature_Start) +
                Formatting.Span("Notation electronically signed by:&nbsp;", css_text) +
                Formatting.Span(SigLine, "signature") +
                (includeDate ? Formatting.Nbsp(3) + Formatting.Span("Date: " + DateLine, css_text) : "") +
                Formatting.Stamp(Signature_End);
        }
        /// <summary>
        /// An empty signature falls back to the unsigned line. When includeDate is set, a null date
        /// shows the blank DateLine, and any other date is shown through NiceDate.
        /// </summary>
        public static string FullSignatureLine(string signature, bool includeDate, DateTime? date)
        {
            if(signature.Length == 0)
                return FullSignatureLine(includeDate);
            return
                Formatting.Stamp(Signature_Start) +
                Formatting.Span("Notation electronically signed by:&nbsp;", css_text) +
                Formatting.Span(signature, "signature") +
                (includeDate ? Formatting.Nbsp(3) + Formatting.Span("Date: " + (date != null ? ((DateTime)date).NiceDate() : DateLine), css_text) : "") +
                Formatting.Stamp(Signature_End);
        }
        /// <summary>
        /// Tries four targets in order: the $SIGNATURE$ placeholder; a stamped signature region,
        /// replaced whole through ReplaceHtml; a bare 30-underscore line, replaced with the plain
        /// signature text and no span or stamps; and otherwise a new table appended at the end. The
        /// appended form is skipped when the html already contains "&amp;nbsp;" directly followed
        /// by the signature text.
        /// </summary>
        public static string ApplySignature(this string html, string signature, bool includeDate = false, DateTime? date = null)
        {
            if(html.Contains("$SIGNATURE$")) {
                html = html.Replace("$SIGNATURE$", FullSignatureLine(signature, includeDate, date));

            } else {
                string sig = FullSignatureLine(signature, includeDate, date);
                if(html.IndexOf(Signature_Start) > -1 && html.IndexOf(Signature_End) > -1)
                    html = ReplaceHtml(html, sig, Signature_Start, Signature_End);
                else if(html.Contains(SigLine))
                    html = html.Replace(SigLine, signature);
                else if(!html.Contains("&nbsp;" + signature))
                    html += "<table><tr><td>" + Formatting.Stamp(Signature_Start) + sig + Formatting.Stamp(Signature_End) + "</td></tr></table>";
            }
            return html;
        }

        /// <summary>
        /// Loads the document's amendments, and a document with none comes back unchanged. Each
        /// amendment becomes a bullet such as "&lt;date&gt;: Reason", or "&lt;date&gt;, by
        /// &lt;By&gt;: Reason" when By is set. A heading div goes above the list. On an exception
        /// the error is shown and "" is returned, not the original document.
        /// </summary>
        public static string AddAmendmentsToDocument(CydeVo.Model.Document d)
        {
            try {
                List<CydeVo.Model.DocumentAmendment> amendments;
                using(DocumentBp bp = new DocumentBp(TheUser.ConnectionString)) {
                    amendments = bp.GetDocumentAdmendments(d.ID);
                }
                if(amendments.Count == 0)
                    return d.Value;

                List<string> auList = new List<string>();

                foreach(var amendment in amendments) {
                    auList.Add(amendment.RequestDate.NiceDate() + (amendment.By.Length == 0 ? "" : ", by " + amendment.By) + $": {amendment.Reason}");                    
                }


                // With one argument, overload resolution picks the extension
                // GetBulletList(List<string>) over the one with an optional noBullets parameter.
                // That overload skips empty entries.
                List<DivFormat> list = new List<DivFormat> {
                    new DivFormat("", Formatting.Span("Amendments to this Document", css_bold)),
                    new DivFormat(css_text, GetBulletList(auList))
                };

                string html = d.Value;

                // Insertion targets in order: the $AMENDMENTS$ placeholder, whose hidden amendRow
                // is also made visible; an existing stamped amendment region, replaced whole; or
                // the StartOfNote cell. If none of the three is found, the document text is
                // returned unchanged.
                if(html.Contains("$AMENDMENTS$")) {
                    html = html.Replace("$AMENDMENTS$", ListToDivs(list));
                    html = html.Replace("id=\"amendRow\" hidden=\"true\"", "id=\"amendRow\" hidden=\"false\"");
                } else if(html.Contains(Amend_Start)) {
                    html = ReplaceHtml(html, ListToDivs(list), Amend_Start, Amend_End);
                } else if(html.Contains(StartOfNote)) {
                    // The insert point is five characters past the end of StartOfNote, and the
                    // three-argument ReplaceHtml replaces the one character at that index with the
                    // new row.
                    int start = html.IndexOf(StartOfNote) + StartOfNote.Length + 5;
                    // The new row carries the amendment stamps and a $AMENDMENTS$ placeholder that
                    // is filled on the next line, so a later call takes the Amend_Start branch and
                    // replaces the region instead of adding another row.
                    var addenda = "<tr id=\"amendRow\" hidden=\"false\"><td colspan=\"2\">" + Formatting.Stamp(Amend_Start) + "$AMENDMENTS$" + Formatting.Stamp(Amend_End) + "</div></td></tr>";
                    html = ReplaceHtml(html, addenda, start);
                    html = html.Replace("$AMENDMENTS$", ListToDivs(list));
                }

                return html;
            } catch(Exception ex) {
                Methods.DisplayEx("AddAmendmentsToDocument", ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Removes only the placeholder; a signature already stamped into the document stays.
        /// </summary>
        public static string RemoveSignature(string html)
        {
            return html.Replace("$SIGNATURE$", "");
        }

        /// <summary>
        /// Finds the first start stamp and the index just past the first end stamp, and keeps
        /// everything outside them. Any stamps inside new_html are removed first, so exactly one
        /// start/end pair surrounds the new content. If either stamp is missing the html is
        /// returned unchanged. Exceptions are logged and the input returned.
        /// </summary>
        public static string ReplaceHtml(this string html, string new_html, string StartStamp, string EndStamp)
        {
            try {
                int start = FindStampStart(html, StartStamp);
                int end = FindStampEnd(html, EndStamp);
                if(start > -1 && end > -1) {
                    new_html = new_html.Replace(Formatting.Stamp(StartStamp), "");
                    new_html = new_html.Replace(Formatting.Stamp(EndStamp), "");
                    html = html.Substring(0, start) + Formatting.Stamp(StartStamp) + new_html + Formatting.Stamp(EndStamp) + html.Substring(end);
                }
            } catch(Exception ex) {
                Methods.WriteEx(ex, "ReplaceHtml");
            }

            return html;
        }

        /// <summary>
        /// Parses the html and compares each div's id attribute exactly, with case counted. Divs
        /// without an id are skipped.
        /// </summary>
        public static bool DivExists(string html, string id)
        {
            var doc = HtmlDocument.FromHtml(html);
            var divs = doc.Find("div");
            foreach(HtmlElementNode div in divs) {
                if(div.Attributes.Contains("id") && div.Attributes["id"].Value == id) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes only the first tr whose id matches, either from its parent's children or from
        /// the document's root nodes when it has no parent. The result is the parsed document
        /// serialised again with ToHtml.
        /// </summary>
        public static string RemoveRow(string html, string id)
        {
            var doc = HtmlDocument.FromHtml(html);
            var trs = doc.Find("tr");
            foreach(HtmlElementNode tr in trs) {
                if(tr.Attributes.Contains("id") && tr.Attributes["id"].Value == id) {
                    (tr.ParentNode?.Children ?? doc.RootNodes).Remove(tr);
                    break;
                }
            }
            return doc.ToHtml();
        }

        /// <summary>
        /// Checks top-level nodes only. The node replaced is the element that directly follows the
        /// element carrying the id, not the element with the id itself, and the previous node must
        /// be an element, so an intervening text node means no match. The swap is a string Replace
        /// of its OuterHtml, which changes every identical copy of that markup in the text. On an
        /// exception the input is returned.
        /// </summary>
        public static string ReplaceHtml(string html, string id, string new_html)
        {
            string result = html;
            try {
                var doc = HtmlDocument.FromHtml(html);
                foreach(var node in doc.RootNodes) {
                    if(node is HtmlElementNode element) {
                        if(element.PrevNode is HtmlElementNode prevNode && 
                            prevNode.Attributes.Contains("id") &&
                            prevNode.Attributes["id"].Value == id) {
                            result = result.Replace(node.OuterHtml, new_html);
                            break;
                        }
                    }
                }
            } catch(Exception ex) {
                Methods.WriteEx(ex, "ReplaceHtml");
                return html;
            }
            return result;
        }

        /// <summary>
        /// Replaces exactly one character at start with new_html. For "abcde" and start 2 the
        /// result is "ab" + new_html + "de". An index out of range is logged and the input
        /// returned.
        /// </summary>
        public static string ReplaceHtml(string html, string new_html, int start)
        {
            try {
                return html.Substring(0, start) + new_html + html.Substring(start + 1);
            } catch(Exception ex) {
                Methods.WriteEx(ex, "ReplaceHtml");
            }

            return html;
        }

        /// <summary>
        /// Returns the index where the stamp begins. If the exact stamp from Formatting.Stamp is
        /// absent, it retries with every ';' removed, so a stamp that lost its semicolons still
        /// matches. Returns -1 when neither form is found.
        /// </summary>
        public static int FindStampStart(string html, string id)
        {
            string stamp = Formatting.Stamp(id);
            int start = html.IndexOf(stamp);
            if(start == -1) {
                stamp = stamp.Replace(";", "");
                start = html.IndexOf(stamp);
            }
            return start;
        }
        /// <summary>
        /// Same two-form search as FindStampStart, but returns the index just after the stamp, so
        /// Substring(end) keeps the text that follows it. Returns -1 when neither form is found.
        /// </summary>
        private static int FindStampEnd(string html, string id)
        {
            string stamp = Formatting.Stamp(id);
            int start = html.IndexOf(stamp);
            if(start == -1) {
                stamp = stamp.Replace(";", "");
                start = html.IndexOf(stamp);
            }
            if(start > -1)
                return start + stamp.Length;
            return -1;
        }

        /// <summary>
        /// Wraps the css-styled inner HTML from AfontCss, plus an optional trailing link, in a div
        /// with a padding-bottom attribute.
        /// </summary>
        public static string GetDivFormat(string cssClass, string innerHtml, string link = "") =>
            $"<div padding-bottom=\"5\">{Formatting.AfontCss(innerHtml, cssClass)}{link}</div>";

        /// <summary>
        /// Lets a single DivFormat use the list version. A null input gives an empty list, so the
        /// result is "".
        /// </summary>
        public static string ListToDivs(this DivFormat input)
        {
            List<DivFormat> list = new List<DivFormat>();
            if(input != null)
                list.Add(input);
            return ListToDivs(list);
        }
        /// <summary>
        /// Items with an empty class are added as raw inner HTML plus Lf. Others become divs, with
        /// a leading Br when Formatting.AddLeadingBr says so for this class following the previous
        /// item's class, and a trailing Br when AddTrailingBr says so for this class. The previous
        /// class is updated after every item, including unstyled ones.
        /// </summary>
        public static string ListToDivs(this List<DivFormat> input)
        {
            string text = "";
            string prevClass = "";
            int pos = 0;
            foreach(DivFormat format in input) {
                if(format.CssClass.Length <= 0)
                    text += format.InnerHtml + Formatting.Lf;
                else {
                    if(Formatting.AddLeadingBr(format.CssClass, prevClass))
                        text += Br;
                    text += Formatting.Div(format.InnerHtml, format.CssClass, "");
                    if(Formatting.AddTrailingBr(format.CssClass))
                        text += Br;
                    text += Formatting.Lf;
                }
                prevClass = format.CssClass;
                pos++;
            }
            return text;
        }
        #endregion

        #region Query
        /// <summary>
        /// Builds the query string from the code system, which is not URL-encoded, and from the
        /// code and description, which are encoded and added only when non-empty. The resulting
        /// HTML is written to medLinePlus.html in the spool path, overwriting any earlier result,
        /// and opened in a web form. An empty result shows a message. Exceptions are logged, not
        /// shown.
        /// </summary>
        public static void MedlinePlusQuery(IEhrDataAccess db, string title, string CodeSystem, string Value, string Description = "")
        {
            string html;
            string URI = "https://apps.nlm.nih.gov/medlineplus/services/mpconnect_service.cfm";
            string myParameters = "mainSearchCriteria.v.cs=" + CodeSystem;

            if(Value.Length > 0)
                myParameters += "&mainSearchCriteria.v.c=" + HttpUtility.UrlEncode(Value);

            if(Description.Length > 0)
                myParameters += "&mainSearchCriteria.v.dn=" + System.Web.HttpUtility.UrlEncode(Description);

            try {
                html = GenerateHTML(URI + "?" + myParameters);


                if(html.Length > 0) {
                    string outPathname = System.IO.Path.Combine(db.SpoolPath, "medLinePlus.html");
                    using(System.IO.StreamWriter sw = new System.IO.StreamWriter(outPathname)) {
                        sw.Write(html);
                    }

                    TheUser.MainPresenter.LoadWebForm(title, outPathname);
                } else {
                    Methods.DisplayMsg("No information was found.");
                }
            } catch(Exception ex) {
                Methods.LogError("MedlinePlusQuery.Query", ex.Message);
            }
        }

        /// <summary>
        /// The security-protocol setting applies to the whole process, so it is set to TLS 1.2 only
        /// for this fetch and put back in finally, which also runs on the early return and on
        /// exceptions. The response is read as a syndication feed, and a feed with no items yields
        /// "". Each item becomes a title row, a row linking its first link, a summary row and a
        /// rule.
        /// </summary>
        private static string GenerateHTML(string URI)
        {
            SecurityProtocolType previousProtocol = ServicePointManager.SecurityProtocol;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            try {
                string text = "<html><head></head><body><font face=\"Arial\"><table border=\"0\">";
                using(XmlReader reader = XmlReader.Create(URI)) {
                    SyndicationFeed feed = SyndicationFeed.Load(reader);
                    if(!feed.Items.Any())
                        return "";

                    foreach(SyndicationItem item in feed.Items) {
                        text = text + "<tr><td><h2>" + item.Title.Text + "</h2></td></tr>";
                        text = text + "<tr><td><b><a href=\"" + item.Links[0].Uri.OriginalString + "\">" + item.Links[0].Uri.OriginalString + "</a></b></td></tr>";
                        text = text + "<tr><td><h3>Summary:</h3>" + item.Summary.Text + "</td></tr>";
                        text += "<tr><td><hr></td></tr>";
                    }
                }
                text += "</table></font></body></html>";
                return text;
            } finally {
                ServicePointManager.SecurityProtocol = previousProtocol;
            }
        }
        
        /// <summary>
        /// Unwraps every anchor to its inner HTML by string replacement in the original text.
        /// Identical anchors are all handled by the first Replace, and later iterations find
        /// nothing left to change.
        /// </summary>
        public static string RemoveLinkTags(string html)
        {
            var doc = HtmlDocument.FromHtml(html);
            var links = doc.Find("a");
            foreach(HtmlElementNode link in links) {
                html = html.Replace(link.OuterHtml, link.InnerHtml);
            }
            return html;
        }
        /// <summary>
        /// Removes anchors whose inner HTML is empty, together with their tags; anchors with
        /// content are left as they are.
        /// </summary>
        public static string RemoveEmptyLinks(string html)
        {
            var doc = HtmlDocument.FromHtml(html);
            var links = doc.Find("a");
            foreach(HtmlElementNode link in links) {
                if(link.InnerHtml.Length == 0)
                    html = html.Replace(link.OuterHtml, "");
            }
            return html;
        }
        /// <summary>
        /// Removes each list item whose inner HTML contains the run produced by Formatting.Nbsp(20)
        /// or by Formatting.Nbsp(19), matched as text.
        /// </summary>
        public static string RemoveBlanks(string html)
        {
            var doc = HtmlDocument.FromHtml(html);
            var items = doc.Find("li");
            foreach(HtmlElementNode item in items) {
                if(item.InnerHtml.Contains(Formatting.Nbsp(20)) || item.InnerHtml.Contains(Formatting.Nbsp(19)))
                    html = html.Replace(item.OuterHtml, "");
            }
            return html;
        }
        /// <summary>
        /// Acts only when the input has exactly one p element, which is unwrapped. The text is then
        /// parsed again, and if it has exactly one span whose style is exactly "text-decoration:
        /// none;", that span is unwrapped as well. Other style values, or two or more spans, leave
        /// the spans in place.
        /// </summary>
        public static string StripPara(string input)
        {
            // Unless there is exactly one paragraph, return input
            var doc = HtmlDocument.FromHtml(input);
            var paraCount = doc.Find("p");
            if(paraCount.Count() == 0 || paraCount.Count() > 1)
                return input;
            foreach(HtmlElementNode p in paraCount) {
                input = input.Replace(p.OuterHtml, p.InnerHtml);
            }
            // If it contains a single undecorated span, remove the span.
            paraCount = HtmlDocument.FromHtml(input).Find("span");
            if(paraCount.Count() == 1) {
                foreach(HtmlElementNode span in paraCount) {
                    if(span.Attributes.Contains("style") && span.Attributes["style"].Value == "text-decoration: none;")
                        input = input.Replace(span.OuterHtml, span.InnerHtml);
                }
            }
            return input;
        }
        /// <summary>
        /// Unwraps every p, then parses again and unwraps every span. It then turns the three br
        /// spellings into CRLF and &amp;nbsp; into a space. Other tags remain. For example,
        /// "&lt;p&gt;A&lt;br&gt;B&lt;/p&gt;" becomes "A\r\nB".
        /// </summary>
        public static string StripHtml(this string input)
        {
            var doc = HtmlDocument.FromHtml(input);
            var nodes = doc.Find("p");
            foreach(HtmlElementNode node in nodes) {
                input = input.Replace(node.OuterHtml, node.InnerHtml);
            }
            nodes = HtmlDocument.FromHtml(input).Find("span");
            foreach(HtmlElementNode node in nodes) {
                input = input.Replace(node.OuterHtml, node.InnerHtml);
            }


            input = input.Replace("<br>", "\r\n");
            input = input.Replace("<br/>", "\r\n");
            input = input.Replace("<br />", "\r\n");
            input = input.Replace("&nbsp;", " ");
            return input;
        }
        /// <summary>
        /// Takes the text from four characters after the first "id=" up to the next double quote.
        /// That text is returned when it is numeric, or numeric once every "m" is removed. For
        /// &lt;a id="m12"&gt;, the text "m12" is returned because "12" is numeric. A missing "id="
        /// or closing quote makes Substring throw, which is swallowed, and "" is returned.
        /// </summary>
        public static string GetIdFromLink(this string input)
        {
            try {
                int start = input.IndexOf("id=");
                int end = input.IndexOf('"', start + 4);
                if(CydeVo.Extensions.IsNumeric(input.Substring(start + 4, (end - (start + 4)))) || 
                    CydeVo.Extensions.IsNumeric(input.Substring(start + 4, (end - (start + 4))).Replace("m", "")))
                    return input.Substring(start + 4, (end - (start + 4)));
            } catch(Exception) {
            }
            return "";
        }
        /// <summary>
        /// Node version of the same test, using the id attribute directly. An absent or
        /// non-matching id gives "".
        /// </summary>
        public static string GetIdFromLink(this HtmlElementNode n)
        {
            if(!n.Attributes.Contains("id"))
                return "";
            string id = n.Attributes["id"].Value;
                if(id != null && (CydeVo.Extensions.IsNumeric(id) || CydeVo.Extensions.IsNumeric(id.Replace("m", ""))))
                    return id;
            return "";
        }
        /// <summary>
        /// Changes every anchor whose id equals currentValue, then serialises the parsed document
        /// again with ToHtml.
        /// </summary>
        public static string ReplaceLinkId(string html, string currentValue, string newValue)
        {
            var doc = HtmlDocument.FromHtml(html);
            var links = doc.Find("a");
            foreach(HtmlElementNode link in links) {
                if(link.Attributes.Contains("id") && link.Attributes["id"].Value == currentValue)
                    link.Attributes["id"].Value = newValue;
            }
            return doc.ToHtml();
        }

        /// <summary>
        /// True as soon as any anchor has an id that GetIdFromLink accepts, that is, a numeric or
        /// "m"-prefixed id.
        /// </summary>
        public static bool HasPlaceholders(string html)
        {
            var doc = HtmlDocument.FromHtml(html);
            var links = doc.Find("a");
            foreach(HtmlElementNode link in links) {
                if(GetIdFromLink(link).Length > 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks anchors with non-empty inner HTML only, and when start is positive only those for
        /// which CheckNodePosition accepts the position. A negative numeric id is read directly as
        /// a type: "-3" gives (PhType)3. A zero or positive numeric id is looked up as a
        /// note-module placeholder. An id starting with "m" is looked up as a micro-note
        /// placeholder, so "m12" looks up 12. A lookup whose MergeField has ID 0 counts as no
        /// prompt.
        /// </summary>
        public static bool HasPrompts(string html, int start)
        {
            var doc = HtmlDocument.FromHtml(html);
            var links = doc.Find("a");
            foreach(HtmlElementNode link in links) {
                if(link.InnerHtml.Length > 0 && (start <= 0 || Extensions.CheckNodePosition(html, start, link))) {
                    var id = HtmlHelpers.GetIdFromLink(link);
                    int nodeId = 0;
                    if(CydeVo.Extensions.IsNumeric(id))
                        nodeId = Convert.ToInt32(id);
                    if(nodeId < 0) {
                        if(((PhType)(-nodeId)).IsPrompt())
                            return true;
                    } else if(CydeVo.Extensions.IsNumeric(id)) {
                        CydeVo.Model.MergeField mergeField = new CydeVo.Model.MergeField(MyLoc.GetNoteModulePlaceholder(Convert.ToInt32(id)));
                        if(mergeField.ID != 0 && ((PhType)(mergeField.PlaceholderTypeID)).IsPrompt())
                            return true;
                    } else if(id.StartsWith("m")) {
                        CydeVo.Model.MergeField mergeField = new CydeVo.Model.MergeField(MyLoc.GetMicroNotePlaceholder(Convert.ToInt32(id.Replace("m", ""))));
                        if(mergeField.ID != 0 && ((PhType)(mergeField.PlaceholderTypeID)).IsPrompt())
                            return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region Method
        /// <summary>
        /// These members pass straight through to Formatting, so report code can use one class for
        /// both.
        /// </summary>
        public static string Br { get { return Formatting.Br; } }

        public static string Para(string input)
        {
            return Formatting.Para(input);
        }
        public static string GetBr(int count)
        {
            return Formatting.GetBr(count);
        }

        public static string RetBr(string input)
        {
            return Formatting.RetBr(input);
        }

        #region Bullets
        /// <summary>
        /// Appends an opening ul tag, with list-style none when noBullets is set; a null text
        /// starts as "". Callers close the list with EndUl.
        /// </summary>
        public static void Ul(ref string text, bool noBullets = false)
        {
            if(text == null)
                text = "";
            if(noBullets)
                text += "<ul style=\"list-style: none;\">";
            else
                text += "<ul>";
        }
        public static void EndUl(ref string text)
        {
            text += "</ul>";
        }

        /// <summary>
        /// The value goes in unencoded, so it may itself contain markup.
        /// </summary>
        public static void Li(ref string text, string value)
        {
            text += "<li>" + value + "</li>";
        }
        public static string GetLi(string value)
        {
            return "<li>" + value + "</li>";
        }
        /// <summary>
        /// Appends the list to existing text and skips empty entries. The ul tags are always
        /// written, so an empty values list adds "&lt;ul&gt;&lt;/ul&gt;".
        /// </summary>
        public static string GetBulletList(string text, List<string> values)
        {
            Ul(ref text);
            foreach(var entry in values) {
                if(entry.Length > 0)
                    Li(ref text, entry);
            }
            EndUl(ref text);
            return text;
        }

        /// <summary>
        /// Starts from empty text and skips empty entries. An empty list still gives
        /// "&lt;ul&gt;&lt;/ul&gt;".
        /// </summary>
        public static string GetBulletList(this List<string> values)
        {
            string text = "";
            Ul(ref text);
            foreach(var entry in values) {
                if(entry.Length > 0)
                    Li(ref text, entry);
            }
            EndUl(ref text);
            return text;
        }
        /// <summary>
        /// Wraps one value in a list and calls the two-argument List&lt;string&gt; overload, so an
        /// empty value still produces an empty li.
        /// </summary>
        public static string GetBulletList(string value, bool noBullets = false)
        {
            return GetBulletList(new List<string>() { value }, noBullets);
        }

        /// <summary>
        /// Writes no ul tags at all for an empty list, and unlike the overloads above it keeps
        /// empty entries as empty li elements.
        /// </summary>
        public static string GetBulletList(List<string> values, bool noBullets = false)
        {
            string text = "";
            if(values.Count > 0)
                Ul(ref text, noBullets);
            foreach(var entry in values) {
                Li(ref text, entry);
            }
            if(values.Count > 0)
                EndUl(ref text);
            return text;
        }

        /// <summary>
        /// Each entry with non-empty inner HTML becomes an li holding a div with the entry's class.
        /// The ul tags depend on the count, not on content, so a list of only empty entries gives
        /// "&lt;ul&gt;&lt;/ul&gt;".
        /// </summary>
        public static string GetBulletList(List<DivFormat> values, bool noBullets = false)
        {
            string text = "";
            if(values.Count > 0)
                Ul(ref text, noBullets);
            foreach(var entry in values) {
                if(entry.InnerHtml.Length > 0)
                    text += GetLi("<div class=\"" + entry.CssClass + "\">" + entry.InnerHtml + "</div>");
            }
            if(values.Count > 0)
                EndUl(ref text);
            return text;
        }

        /// <summary>
        /// Same as GetBulletList(string, List&lt;string&gt;), but the result is written back
        /// through ref instead of returned.
        /// </summary>
        public static void AddBulletList(ref string text, List<string> values)
        {
            Ul(ref text);
            foreach(var entry in values) {
                if(entry.Length > 0)
                    Li(ref text, entry);
            }
            EndUl(ref text);
        }
        #endregion

        #region reports

        /// <summary>
        /// AlertText("X", false) gives &lt;font color="red"&gt;X&lt;/font&gt;; with bold set, the
        /// same markup is wrapped in b tags.
        /// </summary>
        public static string AlertText(string input, bool bold = true)
        {
            return (bold ? "<b>" : "") + "<font color=\"red\">" + input + "</font>" + (bold ? "</b>" : "");
        }




        #endregion
        #endregion
    }
}
