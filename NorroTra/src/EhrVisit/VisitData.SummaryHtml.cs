/*
 * Fills the placeholder links (anchor elements) of an HTML summary with patient and visit data
 * and, when prompts are enabled, with values the user enters in dialogs. FormatHtmlForSummary
 * parses the HTML, walks every link, and turns each link's identifier into a merge field and
 * placeholder type. The placeholder type decides whether a value is written in directly or the
 * user is asked for it. Most prompts that end without a value stop the walk with break. Directly
 * filled links are recorded as outer-HTML/text pairs and swapped back into the serialized HTML at
 * the end. Each prompt is wrapped in highlight and unhighlight events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Infragistics.Win;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZalmeTec;
using SoftCircuits.HtmlMonkey;
using NorroTra.Modules.DoctorHome;
using NorroTra.Modules.Html;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.EhrVisit
{
	public partial class VisitData : IDisposable, IVisitData
	{
		/// <summary>
		/// Returns a Saved whose Data is the rewritten HTML. When start is above zero, only links
		/// that pass Extensions.CheckNodePosition against that offset are handled. viewIdx is only
		/// passed through to OnHtmlUpdated.
		/// </summary>
		public Saved FormatHtmlForSummary(string input, bool showPrompts, int start = 0, int viewIdx = 0)
		{
			var ret = new Saved();

			// Value starts true when prompts are off or the input has no prompts from start.
			// Otherwise it becomes true only once some prompt yields a value.
			if (!showPrompts)
			{
				ret.Value = true;
			}
			else if (!Extensions.HasPrompts(input, start))
			{
				ret.Value = true;
			}

			var docx = HtmlDocument.FromHtml(input);
			// Shared across iterations: formatted-text links refill it and select links read it. A
			// select link with a negative id therefore sees the list left by an earlier link, or
			// null if there was none.
			List<CustomTextPlaceholderValue> treatments = null;

			// Find links
			var elements = docx.Find("a");

			PhType phType;
			var replacements = new List<CodeAndValue> { };

			foreach (HtmlElementNode element in elements)
			{
				// Ignore empty links - these are links in the middle of an edit process
				if (element.InnerHtml.Length == 0)
					continue;

				// Check the position of the element in case of duplicates
				if (start > 0 && !Extensions.CheckNodePosition(input, start, element))
					continue;

				// Get and check the identifier
				var identifier = HtmlHelpers.GetIdFromLink(element); 
				// A non-numeric identifier such as "m12" leaves id at 0, which sends it to the
				// formatted-text branch.
				var id = 0;

				if (identifier.IsNumeric())
				{
					id = Convert.ToInt32(identifier);
				}

				var mergeField = new MergeField();

				// For example, identifier "-5" gives placeholder type 5, with its description
				// taken from Constants.
				if (id < 0) // important text
				{
					phType = (PhType)(-1 * id);

					mergeField = new MergeField
					{
						PlaceholderTypeID = -1 * id,
						Description = Constants.GetPlaceholderType((int)phType)
					};
				}
				else // formatted text
				{
					if (identifier.IsNumeric())
					{
						id = Convert.ToInt32(identifier);

						// AKA "Patient Complaint"
						mergeField = new MergeField(MyLoc.GetNoteModulePlaceholder(id));
					}
					else if (identifier.StartsWith("m"))
					{
						// Every "m" is removed before conversion, so "m12" becomes 12.
						id = Convert.ToInt32(identifier.Replace("m", ""));

						// AKA "Chart Note"
						// You need this to get CustomTextPlaceholderValues
						mergeField = new MergeField(MyLoc.GetMicroNotePlaceholder(id));
					}
					else
					{
						continue;
					}

					// A merge field with ID 0 is skipped without changing the link.
					if (mergeField.ID == 0)
						continue;

					phType = (PhType)mergeField.PlaceholderTypeID;

					// The list is created once and then cleared for each later formatted-text
					// link.
					if (treatments == null)
					{
						treatments = new List<CustomTextPlaceholderValue>();
					}
					else
					{
						treatments.Clear();
					}

					if (mergeField.Values.Length > 0)
					{
						// The parsed JSON list replaces the cleared one. When Values is empty,
						// treatments stays empty.
						treatments = JsonHelpers.CreateFromJsonString<List<CustomTextPlaceholderValue>>(mergeField.Values);
					}
				}

				// The link starts a sentence when nothing precedes it, when the previous node is a
				// tab, or when the previous text ends with a period after trimming and removing
				// &nbsp;. For example, "in pain.&nbsp;" counts. This flag is used only to
				// capitalise he/she.
				var isFirstWord = false;

				if (element.PrevNode == null)
				{
					isFirstWord = true;
				}
				else if (element.PrevNode.InnerHtml == "\t")
				{
					isFirstWord = true;
				}
				else if (element.PrevNode.InnerHtml.Trim().Replace("&nbsp;", "").EndsWith("."))
				{
					isFirstWord = true;
				}

				// Standard field that don't require input
				if (phType == PhType.PatientName)
				{
					// The name is written only while the link still shows the field description,
					// so a name typed over it is kept.
					if (element.InnerHtml == mergeField.Description)
					{
						element.InnerHtml = GetPatient().NiceName;
						// The pair holds the link's outer HTML after the change and its new text.
						// The final pass replaces the whole link markup with that plain text.
						CydeVo.Extensions.AddValue(replacements, element.OuterHtml, element.InnerHtml);
					}
				}
				else if (phType == PhType.LastName)
				{
					element.InnerHtml = GetPatient().TitleLast;
					CydeVo.Extensions.AddValue(replacements, element.OuterHtml, element.InnerHtml);
				}
				else if (phType == PhType.HeShe)
				{
					if (isFirstWord)
					{
						element.InnerHtml = GetPatient().CapHeShe;
					}
					else
					{
						element.InnerHtml = GetPatient().heshe;
					}
					CydeVo.Extensions.AddValue(replacements, element.OuterHtml, element.InnerHtml);
				}
				else if (phType == PhType.HisHer)
				{
					element.InnerHtml = GetPatient().hisher;
					CydeVo.Extensions.AddValue(replacements, element.OuterHtml, element.InnerHtml);
				}
				else if (phType == PhType.Date)
				{
					element.InnerHtml = VisitDate.NiceDate();
					CydeVo.Extensions.AddValue(replacements, element.OuterHtml, element.InnerHtml);
				}
				else if (phType == PhType.PrimaryComplaintLocation)
				{
					if (PrimaryComplaint != null)
					{
						element.InnerHtml = PrimaryComplaint.Location;
						CydeVo.Extensions.AddValue(replacements, element.OuterHtml, element.InnerHtml);
					}
				}
				else if (phType == PhType.CurrentLevelOfDiscomfort)
				{
					if (PrimaryComplaint != null && PrimaryComplaint.CurrentSeverity > -1)
					{
						// A severity of 7 gives "7/10 (10/10 being the most severe)". Values below
						// 0 leave the link as it is.
						element.InnerHtml = $"{PrimaryComplaint.CurrentSeverity}/10 (10/10 being the most severe)";
						CydeVo.Extensions.AddValue(replacements, element.OuterHtml, element.InnerHtml);
					}
				}
				else if (phType == PhType.PrimaryComplaintFrequency)
				{
					if (PrimaryComplaint != null && PrimaryComplaint.Frequency.Length > 0)
					{
						element.InnerHtml = PrimaryComplaint.Frequency;
						CydeVo.Extensions.AddValue(replacements, element.OuterHtml, element.InnerHtml);
					}
				}
				else if (phType == PhType.PrimaryComplaintAggsAlivsDescription)
				{
					if (PrimaryComplaint != null && PrimaryComplaint.Aggs.Length > 0)
					{
						element.InnerHtml = PrimaryComplaint.Aggs;
						CydeVo.Extensions.AddValue(replacements, element.OuterHtml, element.InnerHtml);
					}
				}
				else if (phType == PhType.PrimaryComplaintPercentImprovedAsResultOfTreatment)
				{
					if (PrimaryComplaint != null && PrimaryComplaint.PercImproved > -1)
					{
						// A value of 50 gives "50%" followed by the description from Constants in
						// parentheses.
						element.InnerHtml = $"{PrimaryComplaint.PercImproved}% ({Constants.GetPercImprovedDesc(PrimaryComplaint.PercImproved)})";
						CydeVo.Extensions.AddValue(replacements, element.OuterHtml, element.InnerHtml);
					}
				}
				else if (phType == PhType.DiagnosisFromToday)
				{
					if (DiagList != null)
					{
						if (DiagList.Count > 0)
						{
							var descriptions = "";
							// Builds "(code) description" entries joined by ", ", for example
							// "(A1) First, (B2) Second".
							foreach (var d in DiagList) descriptions += (descriptions.Length > 0 ? ", " : "") + "(" + d.Code + ") " + d.Description;

							element.InnerHtml = descriptions;
							CydeVo.Extensions.AddValue(replacements, element.OuterHtml, element.InnerHtml);
						}
					}
				}
				else if (phType == PhType.GenericGetNumber)
				{
					// Prompt-driven types are passed over when prompts are off, which leaves their
					// link untouched.
					if (showPrompts == false) continue;

					OnHighlightElement?.Invoke(this, new TextEventArgs(identifier));

					var prompt = mergeField.Description;
					var substitution = mergeField.Prompt;
					Nullable<DateTime> startDate = null;

					// Asks for a date with no start date. An accepted date is written as NiceDate
					// text.
					var result = Methods.GetDate(prompt, substitution, startDate, null);
					if (result.Success)
					{
						if (result.Date != null)
						{
							element.InnerHtml = result.Date.Value.NiceDate();
							ret.Value = true;

							OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
							continue;
						}
					}

					OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
					// The break ends the whole walk, so later links stay unfilled. Replacements
					// collected so far are still applied.
					break;
				}
				else if (phType == PhType.GenericGetMinutes)
				{
					if (showPrompts == false)
						continue;

					OnHighlightElement?.Invoke(this, new TextEventArgs(identifier));

					var prompt = mergeField.Description;
					var substitution = mergeField.Prompt;
					var includeZero = false;
					var integerOnly = true;

					// Whole numbers only. The accepted value is cast to int and written with the
					// unit word through Pluralize.
					var result = Methods.GetNumeric(prompt, substitution, "", includeZero, integerOnly);
					if (result.Success)
					{
						var number = (int)result.Value;
						element.InnerHtml = number.Pluralize("minute");
						ret.Value = true;

						OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
						continue;
					}

					OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
					break;
				}
				else if (phType == PhType.GenericGetDays)
				{
					if (showPrompts == false)
						continue;

					OnHighlightElement?.Invoke(this, new TextEventArgs(identifier));

					var prompt = mergeField.Description;
					var substitution = mergeField.Prompt;
					var includeZero = false;
					var integerOnly = true;

					var result = Methods.GetNumeric(prompt, substitution, "", includeZero, integerOnly);
					if (result.Success)
					{
						var number = (int)result.Value;
						element.InnerHtml = number.Pluralize("day");
						ret.Value = true;

						OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
						continue;
					}

					OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
					break;
				}
				else if (phType == PhType.GenericSpinalSegments)
				{
					if (showPrompts == false)
						continue;

					OnHighlightElement?.Invoke(this, new TextEventArgs(identifier));

					// The form and the segment control are disposed when the dialog ends,
					// including when continue or break leaves the using blocks.
					using (var form = new ControlForm())
					{
						form.TopPanelVisible = false;

						using (var ucSegments = new SpinalSegments())
						{
							Methods.InitializeForm(form, ucSegments, mergeField.Description);
							ucSegments.LoadValues(mergeField.Prompt);
							form.ShowDialog();

							if (ucSegments.Saved == false)
							{
								OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
								break;
							}
							element.InnerHtml = ucSegments.Values;
							ret.Value = true;
							OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
							continue;
						}
					}
				}
				else if (phType == PhType.GenericBodyRegion)
				{
					if (showPrompts == false)
						continue;

					OnHighlightElement?.Invoke(this, new TextEventArgs(identifier));

					using (var form = new ControlForm())
					{
						form.TopPanelVisible = false;

						using (var ucSegments = new BodyRegionSelectView())
						{
							Methods.InitializeForm(form, ucSegments, mergeField.Description);
							// The selector is started from the link's current text and the visit's
							// Gender.
							ucSegments.Initialize("Modalities", Gender, element.InnerHtml);
							form.ShowDialog();

							if (ucSegments.Saved == false)
							{
								OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
								break;
							}
							element.InnerHtml = ucSegments.Value;
							ret.Value = true;
							OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
							continue;
						}
					}
				}
				else if (new List<PhType> { PhType.TextBox2048 }.Contains(phType))
				{
					if (showPrompts == false)
						continue;

					OnHighlightElement?.Invoke(this, new TextEventArgs(identifier));

					// The link's current plain text is passed in. Value true means a value was
					// accepted, and Data holds it.
					var result = VisitHelpers.GetPhValue(phType, mergeField, element.Text);
					if (result.Value)
					{
						element.InnerHtml = result.Data;
						ret.Value = true;
						OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
						// Sends the HTML of the document as it stands now, so a view can refresh
						// in the middle of the walk. Prompt-filled values are not added to
						// replacements, so they stay inside their links.
						OnHtmlUpdated?.Invoke(this, new TextEventArgs(docx.ToHtml(), viewIdx));
						continue;
					}

					OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
					break;
				}
				else if (phType.IsSelect())
				{
					if (showPrompts)
					{
						OnHighlightElement?.Invoke(this, new TextEventArgs(identifier));

						// The stored choices are shown sorted by Ordinal. When no formatted-text
						// link has set treatments yet, an empty list of choices is used.
						var select = Methods.ObjListToDt((treatments ?? new List<CustomTextPlaceholderValue>()).OrderBy(x => x.Ordinal).ToList(), "", true);
						var headers = new List<string> { };
						headers.Add("Ordinal");

						// Only FreeTextWithAutoComplete passes true for its flag, and only that
						// type reads SelectedRows. The other select types read SelectedRow.
						using (var s = new SearchPresenter(mergeField.Description, select, mergeField.Prompt, headers, null, false, false, false, phType == PhType.FreeTextWithAutoComplete, false, false, 0, element.InnerHtml, null, true, false, false, false, true, 400, 0, 0, false, true, 0, "", false, UIElementBorderStyle.Solid, "MainButton", ""))
						{
							s.Start();

							if (phType == PhType.FreeTextWithAutoComplete)
							{
								// A null result moves on to the next link instead of ending the
								// walk.
								if (s.SelectedRows == null)
									continue;

								var selectedValues = new List<string>();

								foreach (DataRow dr in s.SelectedRows.Rows)
								{
									selectedValues.Add(dr.RValue());
								}

								if (selectedValues.Count > 0)
								{
									// All selected values are joined into one phrase with commas
									// and "and".
									element.InnerHtml = selectedValues.AddCommasWithAnd();
									ret.Value = true;
									OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
									OnHtmlUpdated?.Invoke(this, new TextEventArgs(docx.ToHtml(), viewIdx));
									continue;
								}

								OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
								break;
							}

							if (s.SelectedRow == null)
							{
								OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
								break;
							}

							element.InnerHtml = s.SelectedRow.RValue();
							ret.Value = true;
							OnUnhighlightElement?.Invoke(this, new TextEventArgs(identifier));
							OnHtmlUpdated?.Invoke(this, new TextEventArgs(docx.ToHtml(), viewIdx));
							continue;
						}
					}
				}
			}

			// Pairs are applied in the order they were recorded. Each Replace changes every
			// occurrence of that outer HTML, so identical links filled once are all replaced.
			var final = docx.ToHtml();

			foreach (var r in replacements)
			{
				final = final.Replace(r.Code, r.Value);
			}

			ret.Data = final;

			return ret;
		}

		/// <summary>
		/// Only marks the instance as disposed, once. No resources are released here.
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
			// Tells the garbage collector not to run a finalizer for this instance, since disposal
			// has already happened.
			GC.SuppressFinalize(this);
		}
	}
}
