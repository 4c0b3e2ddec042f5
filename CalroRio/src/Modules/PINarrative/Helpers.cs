/*
 * Builds a narrative report as HTML from a stored narrative and its code/value pairs, wraps it in
 * the location's document layout and hands it to a viewer, then saves the viewer's HTML as a
 * document. DisplayNarrativeReport loads the narrative and its values and calls GetNarrativeHtml,
 * which reads each section through GetValue and assembles divs in a fixed order. SaveDocument
 * later updates the existing document or inserts a new one and links its ID back to the narrative.
 * GetInitialTp separately loads one treatment plan with all its details for a case.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ZendeTor;
using CydeVo.Model;
using CydeVo;
using NorroTra.Modules.Html;
using NorroTra;

namespace CalroRio.Modules.PINarrative
{
	public static class Helpers
	{
        /// <summary>
        /// Returns a ready viewer, or shows a message and returns null when the generated HTML is
        /// empty, so callers must handle null.
        /// </summary>
        public static VisitHtmlViewer DisplayNarrativeReport(IEhrDataAccess db, int id, int doctorId)
		{
			Narrative nar = db.GetNarrative(id); 
			List<CodeAndValue> values = db.GetNarrativeValueList(id);

			// A zero PatientID is resolved from the case so that GetPatient below receives a real
			// patient; the change is only made on the loaded object.
			if (nar.PatientID == 0)
			{
                nar.PatientID = db.GetPatientID(nar.PatientCaseID, 0);
            }

			//Build the HTML
			string html = GetNarrativeHtml(nar, values, db.GetDoctorName(doctorId));

            if (html.Length == 0)
			{
				Methods.DisplayMsg("No report text generated", "", false);
			}
			else
			{
				// The layout config is chosen by case and report date, and the same config
				// supplies the signature-date flag passed to Initialize.
				DocConfig docConfig = NorroTra.Constants.TheUser.Location.GetDocConfig(nar.PatientCaseID, nar.ReportDate);
                html = HtmlHelpers.FormatHtml(HtmlHelpers.GenerateReport(docConfig, db.GetPatient(nar.PatientID).Patient, "", DateTime.Now.Date, html, false, doctorId), true, false);
                VisitHtmlViewer htmlViewer = new VisitHtmlViewer();
                Signature signature = db.GetSignature(doctorId, nar.PatientCaseID, nar.ReportDate);
				htmlViewer.Initialize(html, nar.PatientCaseID, DateTime.Now.Date, signature.Value, true, true, false, true, false, docConfig.IncludeSignatureDate);
				// These IDs let SaveDocument decide between updating and inserting, and tell it
				// which narrative to link a new document to.
				htmlViewer.DocumentID = nar.DocumentID;
				htmlViewer.PatientCaseID = nar.PatientCaseID;
				htmlViewer.ID = nar.ID;
				return htmlViewer;
			}

			return null;
		}

		/// <summary>
		/// Sections are appended in a fixed order and each is skipped when its value is empty,
		/// which is what GetValue returns for a missing code. Plain-text values pass through RetBr
		/// so their line breaks become HTML breaks, while values whose codes end in Html are
		/// inserted unchanged. Date of Report and the closing block are added every time.
		/// </summary>
		public static string GetNarrativeHtml(Narrative nar, List<CodeAndValue> values, string doctorName)
		{
			string value;
			List<DivFormat> list = new List<DivFormat>();

			value = GetValue(values, "Recipient");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("text", HtmlHelpers.RetBr(value) + HtmlHelpers.GetBr(3)));
			}
			value = GetValue(values, "Re");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("text", "Re: " + value + HtmlHelpers.GetBr(2)));
			}
			value = GetValue(values, "DOB");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("text", "DOB: " + value + HtmlHelpers.GetBr(2)));
			}
			value = GetValue(values, "DateOfLoss");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("text", "DOL: " + value + HtmlHelpers.GetBr(2)));
			}
			value = GetValue(values, "Carrier");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("text", "Insurance Carrier: " + value + HtmlHelpers.GetBr(2)));
			}
			value = GetValue(values, "ClaimNo");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("text", "Claim Number: " + value + HtmlHelpers.GetBr(2)));
			}
			list.Add(new DivFormat("text", "Date of Report: " + nar.ReportDate.ToShortDateString() + HtmlHelpers.GetBr(2)));
			value = GetValue(values, "HeaderText");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("text", HtmlHelpers.RetBr(value) + HtmlHelpers.GetBr(2)));
			}
			value = GetValue(values, "AccidentText");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("header", "Crash History"));
				list.Add(new DivFormat("text", HtmlHelpers.RetBr(value) + HtmlHelpers.GetBr(2)));
			}
			value = GetValue(values, "SubjectiveHtml");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("header", "Subjective Complaints"));
				list.Add(new DivFormat("text", value));
			}
			// The flag is parsed with Convert.ToBoolean, so "True" or "true" includes the section,
			// "False" skips it, and any other non-empty text throws FormatException. The same
			// variable is then reused for the section HTML.
			value = GetValue(values, "IncludeRos");
			if (value.Length > 0 && Convert.ToBoolean(value))
			{
				value = GetValue(values, "RosHtml");
				if (value.Length > 0)
				{
					list.Add(new DivFormat("header", "Medical History and Review of Symptoms"));
					list.Add(new DivFormat("text", value));
				}
			}
			value = GetValue(values, "IncludeExam");
			if (value.Length > 0 && Convert.ToBoolean(value))
			{
				value = GetValue(values, "ExamHtml");
				if (value.Length > 0)
				{
					list.Add(new DivFormat("header", "Examination Findings"));
					list.Add(new DivFormat("text", value));
				}
			}
			// The header is written when either part is present; for example, findings alone give
			// the header plus one paragraph and no text paragraph.
			string xrayText = GetValue(values, "XrayText");
			string xrayFindingsHtml = GetValue(values, "XrayFindingsHtml");
			if (xrayText.Length > 0 || xrayFindingsHtml.Length > 0)
			{
				list.Add(new DivFormat("header", "Diagnostic Imaging"));
				if (xrayText.Length > 0)
				{
					list.Add(new DivFormat("text", HtmlHelpers.Para(HtmlHelpers.RetBr(xrayText))));
				}
				if (xrayFindingsHtml.Length > 0)
				{
					list.Add(new DivFormat("text", HtmlHelpers.Para(xrayFindingsHtml)));
				}
			}
			value = GetValue(values, "AssessmentText");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("header", "Assessment"));
				list.Add(new DivFormat("text", HtmlHelpers.RetBr(value) + HtmlHelpers.GetBr(2)));
			}
			value = GetValue(values, "DisabilityText");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("header", "Disability"));
				list.Add(new DivFormat("text", HtmlHelpers.RetBr(value) + HtmlHelpers.GetBr(2)));
			}
			value = GetValue(values, "PrognosisText");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("header", "Initial Prognosis"));
				list.Add(new DivFormat("text", HtmlHelpers.RetBr(value) + HtmlHelpers.GetBr(2)));
			}
			value = GetValue(values, "CausalText");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("header", "Causal Relationship"));
				list.Add(new DivFormat("text", HtmlHelpers.RetBr(value) + HtmlHelpers.GetBr(2)));
			}
			// The plan is added without a header of its own, unlike the neighbouring sections.
			value = GetValue(values, "PlanHtml");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("text", value + HtmlHelpers.GetBr(2)));
			}
			value = GetValue(values, "TreatmentHtml");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("header", "Treatment and Progress"));
				list.Add(new DivFormat("text", value + HtmlHelpers.GetBr(2)));
			}

            value = GetValue(values, "SummaryHtml");
            if (value.Length > 0)
            {
                list.Add(new DivFormat("header", "Summary"));
                list.Add(new DivFormat("text", value + HtmlHelpers.GetBr(2)));
            }
            value = GetValue(values, "FutureText");
			if (value.Length > 0)
			{
				list.Add(new DivFormat("header", "Expectations for Future Care"));
				list.Add(new DivFormat("text", HtmlHelpers.RetBr(value) + HtmlHelpers.GetBr(2)));
			}
			// A div with an empty class that only adds spacing before the sign-off.
			list.Add(new DivFormat("", HtmlHelpers.GetBr(2)));
			list.Add(new DivFormat("text", "Sincerely," + HtmlHelpers.Br + doctorName + HtmlHelpers.Br + HtmlHelpers.Br + HtmlHelpers.SigLine));
			return HtmlHelpers.ListToDivs(list);
		}

        /// <summary>
        /// A positive DocumentID means the report was already saved, so its HTML is overwritten and
        /// the same ID is returned. Otherwise a new document and its value are inserted, the
        /// narrative is pointed at the new ID, the parent form is closed, and the new ID is
        /// returned.
        /// </summary>
        public static int SaveDocument(IEhrDataAccess db, VisitHtmlViewer view)
		{

			if (view.DocumentID > 0)
			{
				// Update the existing Document;
				db.UpdateDocumentValue(view.DocumentID, view.DocumentHtml);
				return view.DocumentID;
			}
			else
			{
				// Create the document
				int docId = db.InsertDocument(view.PatientCaseID, 8, "html", view.ReportDate, "", false, "", 0);
				db.InsertDocumentValue(docId, view.DocumentHtml, 0);
                // Storing the new document ID on the narrative gives the viewer a DocumentID the
                // next time it is opened, so a later save updates this document instead of
                // inserting another.
                using (NarrativeBp _Db = new NarrativeBp(NorroTra.Constants.TheUser.ConnectionString))
                {
                    _Db.UpdateNarrativeDocumentID(view.ID, docId);
                }

                view.ParentForm.Close();
				return docId;

			}
		}

		/// <summary>
		/// The code match ignores case; when a code appears more than once, the first match wins,
		/// and when it is absent, "" is returned, which callers test through Length.
		/// </summary>
		public static string GetValue(List<CodeAndValue> list, string code)
		{
			IEnumerable<string> values = list.Where(o => o.Code.ToLower() == code.ToLower()).Select(o => o.Value);
			if (values != null && values.Count() > 0)
			{
				return values.First();
			}
			return "";
		}

		/// <summary>
		/// Returns the full details of the last plan in the list returned for the case, or null
		/// when the case has no plans.
		/// </summary>
		public static Tp GetInitialTp(IEhrDataAccess db, int PatientCaseID)
		{
			List<Tp> tpList = db.GetTpList(PatientCaseID);

			if (tpList.Count > 0)
			{
				return db.GetTpAll(tpList[tpList.Count - 1].ID);
			}

			return null;
		}
	}
}
