/*
 * Fills merge placeholders in visit note text with patient and visit data, and keeps
 * treatment-plan entries in step with their database rows. The HTML overload finds each anchor
 * link in a note, reads a placeholder id from it, and swaps the link's outer HTML for a value.
 * That value comes from the patient, the primary complaint, the diagnosis list or a modal prompt.
 * The MergeField overload resolves one placeholder at a time and routes data-backed types through
 * CheckValue, so text that is already filled in is offered for editing rather than silently
 * overwritten. The ThoracicRom flags and the listing helpers work on pipe- and space-separated
 * visit values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Ionic.Zip;
using Newtonsoft.Json;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.DoctorHome;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Html;
using NorroTra.Modules.Reports;
using NorroTra.Modules.Search;
using ZalmeTec;
using SoftCircuits.HtmlMonkey;
using HtmlDocument = SoftCircuits.HtmlMonkey.HtmlDocument;

namespace NorroTra.Modules.EhrVisit {
    public partial class VisitData : IDisposable, IVisitData {
        /// <summary>
        /// Merges a location list into the treatment-plan entry whose name matches ignoring case,
        /// and writes each changed part to the database. With no match it inserts a new row
        /// instead. For example, an entry holding "C5, C6" given "C6, T1" ends with C5, C6 and T1,
        /// each kept once.
        /// </summary>
        private void UpdateTpObvetro(string Name, string Locations, string Extremity, string Custom) {
            // When TpID is zero the plan is created through NewTp(0) first, before the list is
            // read or a row is inserted under TpID.
            if (TpID == 0) {
                NewTp(0);
            }
            foreach (VisitObvetro vc in TpRec.ObvetroList) {
                if (vc.Name.ToLower() == Name.ToLower()) {
                    List<string> newlocs = Locations.RemoveCommas(false);
                    List<string> prevlocs = vc.Locations.RemoveCommas(false);
                    foreach (string nl in newlocs) {
                        // Contains is case-sensitive, so "c5" and "C5" would both be kept; new
                        // locations go after the old ones in their given order.
                        if (!prevlocs.Contains(nl)) {
                            prevlocs.Add(nl);
                        }
                    }

                    // The merged list can only be empty when both lists were empty. The entry is
                    // deleted only if Extremity and Custom are blank too; otherwise the stored
                    // locations are left as they were.
                    if (prevlocs.Count == 0) {
                        if (Extremity.Length == 0 && Custom.Length == 0) {
                            DeleteObvetro(Name);
                        }
                    } else {
                        vc.Locations = prevlocs.AddCommas(true, 0);
                        // The in-memory item and the database row get the same joined string, so a
                        // later call merges against the full list.
                        Db.UpdateTpObveTroLocations(vc.ID, prevlocs.AddCommas(true, 0));
                    }

                    // Extremity and Custom go to the database only when they differ from the
                    // in-memory values.
                    if (vc.Extremity != Extremity) {
                        Db.UpdateTpObveTroExtremity(vc.ID, Extremity);
                    }
                    if (vc.Custom != Custom) {
                        Db.UpdateTpObveTroCustom(vc.ID, Custom);
                    }

                    // Returning at once means the loop never goes on after DeleteObvetro may
                    // have changed the list.
                    return;
                }
            }

            // No entry had this name, so a new row is inserted; the ID returned by InsertTpObvetro
            // identifies the item for later location, extremity and custom updates.
            VisitObvetro chi = new VisitObvetro {
                Name = Name,
                Locations = Locations,
                Extremity = Extremity,
                Custom = Custom,
                ID = Db.InsertTpObvetro(TpID, Name, "", Locations, "", "", "")
            };
            TpRec.ObvetroList.Add(chi);
        }

        /// <summary>
        /// Reads the first pipe-separated part of the ThoracicRom value as a boolean; an empty or
        /// missing part gives false. Convert.ToBoolean accepts only "True" or "False" in any case,
        /// so other text throws FormatException. Example: "True|False" gives true here.
        /// </summary>
        private bool ThoracicRomUpper {
            get {
                List<string> vals = GetVisitValue("ThoracicRom").RemovePipes();
                return (vals.Count > 0 && vals[0].Length > 0 && Convert.ToBoolean(vals[0]));
            }
        }

        /// <summary>
        /// Same as ThoracicRomUpper but for the second part: "True|False" gives false, and "|True"
        /// gives true because an empty first part does not matter here.
        /// </summary>
        private bool ThoracicRomLower {
            get {
                List<string> vals = GetVisitValue("ThoracicRom").RemovePipes();
                return (vals.Count > 1 && vals[1].Length > 0 && Convert.ToBoolean(vals[1]));
            }
        }

        /// <summary>
        /// Two listings match when both are empty, or when their first space-separated words are
        /// equal ignoring case; exactly one empty never matches. Example: "L5 right" and "l5 left"
        /// compare equal.
        /// </summary>
        private bool CompareListing(string v1, string v2) {
            if (v1.Length == 0 && v2.Length == 0) {
                return true;
            }

            if ((v1.Length > 0 && v2.Length == 0) || (v1.Length == 0 && v2.Length > 0)) {
                return false;
            }

            return (v1.RemoveSpaces()[0].ToLower() == v2.RemoveSpaces()[0].ToLower());
        }

        /// <summary>
        /// Sorts listings by their first word and drops exact duplicate strings. It clears and
        /// refills the caller's list, so the returned list is the same instance. OrderBy is stable,
        /// so "C2 b" and "C2 a" keep their original order, and ["T4 x", "C2 y", "T4 x"] becomes
        /// ["C2 y", "T4 x"].
        /// </summary>
        private List<string> OrderListings(List<string> listings) {
            List<CodeAndValue> temp = new List<CodeAndValue>();
            foreach (string s in listings) {
                temp.Add(new CodeAndValue(s.RemoveSpaces()[0], s));
            }

            listings.Clear();
            foreach (CodeAndValue v in temp.OrderBy(o => o.Code)) {
                bool found = listings.Where(x => x == v.Value).Any();
                if (!found) {
                    listings.Add(v.Value);
                }
            }

            return listings;
        }

        public string FormatText(string input) {
            return GetPatient().FormatText(input);
        }

        /// <summary>
        /// Wraps a bare type and description in a MergeField, leaving Prompt and Values at whatever
        /// MergeField gives them, then uses the MergeField overload.
        /// </summary>
        public string FormatHtml(PhType phType, string description, string currentValue) {
            MergeField m = new MergeField {
                PlaceholderTypeID = (int)phType,
                Description = description
            };

            return FormatHtml(m, currentValue);
        }

        /// <summary>
        /// Decides what a data-backed placeholder becomes. Text still equal to the description is
        /// unfilled and gets the new value. Text equal to the new value was already filled, so the
        /// user gets an edit box limited to maxLength. The saved text goes through CheckBlank(20),
        /// and cancelling keeps the text. Any other text is replaced by the new value. Example:
        /// with description "First Name" and patient "Ann", text "First Name" returns "Ann", while
        /// text "Ann" opens the editor.
        /// </summary>
        private string CheckValue(MergeField m, string currentValue, string value, int maxLength) {
            if (currentValue == m.Description) {
                return value;
            }

            if (value == currentValue) {
                Saved saved = Methods.GetValueSaved("Edit Merge Text", "", currentValue, maxLength, true, false, UIElementBorderStyle.Solid, false);
                if (saved.Value) {
                    return saved.Data.CheckBlank(20);
                }

                return currentValue;
            }

            return value;
        }

        public string FormatHtml(MergeField m, string currentValue) {
            // Whitespace-only input becomes "" so date parsing and prompts start empty. Non-blank
            // input keeps its surrounding spaces, which matters because CheckValue compares it
            // exactly.
            if (currentValue.Trim().Length == 0) {
                currentValue = currentValue.Trim();
            }

            PhType phType = (PhType)m.PlaceholderTypeID;
            if (phType == PhType.FirstName) {
                return CheckValue(m, currentValue, GetPatient().NiceName, 100);
            }

            if (phType == PhType.LastName) {
                return CheckValue(m, currentValue, GetPatient().TitleLast, 100);
            }

            if (phType == PhType.HeShe) {
                return CheckValue(m, currentValue, GetPatient().heshe, 100);
            }

            if (phType == PhType.HisHer) {
                return CheckValue(m, currentValue, GetPatient().hisher, 100);
            }

            if (phType == PhType.VisitDate) {
                return CheckValue(m, currentValue, VisitDate.NiceDate(), 100);
            }

            // Complaint-based types return "" when there is no primary complaint. Severity and
            // improvement treat -1 or less as unset; a severity of 7 gives "7/10 (10/10 being the
            // most severe)".
            if (phType == PhType.CC1) {
                if (PrimaryComplaint != null) {
                    return CheckValue(m, currentValue, PrimaryComplaint.Location, 100);
                }

                return "";
            }

            if (phType == PhType.CC1Severity) {
                if (PrimaryComplaint != null && PrimaryComplaint.CurrentSeverity > -1) {
                    return CheckValue(m, currentValue, string.Format("{0}/10 (10/10 being the most severe)", PrimaryComplaint.CurrentSeverity), 200);
                }

                return "";
            }

            if (phType == PhType.CC1Freq) {
                if (PrimaryComplaint != null && PrimaryComplaint.Frequency.Length > 0) {
                    return CheckValue(m, currentValue, PrimaryComplaint.Frequency, 100);
                }

                return "";
            }

            if (phType == PhType.CC1Aggs) {
                if (PrimaryComplaint != null) {
                    if (PrimaryComplaint.Aggs.Length > 0) {
                        return CheckValue(m, currentValue, PrimaryComplaint.Aggs, 100);
                    }

                    // A complaint with empty Aggs returns "none" directly, without passing through
                    // CheckValue.
                    return "none";
                }

                return "";
            }

            if (phType == PhType.CC1Improve) {
                if (PrimaryComplaint != null && PrimaryComplaint.PercImproved > -1) {
                    return CheckValue(m, currentValue, string.Format("{0}% ({1})", PrimaryComplaint.PercImproved, Constants.GetPercImprovedDesc(PrimaryComplaint.PercImproved)), 100);
                }

                return "";
            }

            if (phType == PhType.CC1DxCodesAndDesc) {
                // Diagnoses are joined as "(code) description" pairs separated by commas, such as
                // "(X) first, (Y) second". The limit is 1000 because the text grows with each
                // diagnosis.
                if (DiagList != null && DiagList.Count > 0) {
                    string s = "";
                    foreach (VisitDiag vd in DiagList) {
                        s += (s.Length > 0 ? ", " : "") + "(" + vd.Code + ") " + vd.Description;
                    }

                    return CheckValue(m, currentValue, s, 1000);
                }

                return "";
            }

            if (phType == PhType.VisitControlDate) {
                DateTime? afterDate = null;

                // A date already in the text is handed to GetDate as its third argument; text that
                // is not a date passes null.
                if (currentValue.IsDate()) {
                    afterDate = Convert.ToDateTime(currentValue);
                }

                DateResult dr = Methods.GetDate(m.Description, m.Prompt, afterDate);
                if (dr.Success && dr.Date != null) {
                    return dr.Date.Value.NiceDate();
                }

                return "";
            }

            // Returns the current clock time with no prompt and no CheckValue step, so an existing
            // value is replaced each time.
            if (phType == PhType.VisitTime) {
                return DateTime.Now.NiceTime();
            }

            // The dialog opens prefilled with the current text. The result is cast to int before
            // Pluralize, and cancelling gives "".
            if (phType == PhType.AmountOfMinutes) {
                NumericResult nr = Methods.GetNumeric(m.Description, m.Prompt, currentValue, false);
                if (nr.Success) {
                    return ((int)nr.Value).Pluralize("minute");
                }

                return "";
            }

            if (phType == PhType.SeverityDays) {
                NumericResult nr = Methods.GetNumeric(m.Description, m.Prompt, currentValue, false);
                if (nr.Success) {
                    return ((int)nr.Value).Pluralize("day");
                }

                return "";
            }

            // A modal picker: the using blocks dispose the control and the form on every path, and
            // only a saved dialog yields text.
            if (phType == PhType.SpinalSegmentView) {
                using (ControlForm form = new ControlForm()) {
                    form.TopPanelVisible = false;
                    using (SpinalSegments seg = new SpinalSegments()) {
                        Methods.InitializeForm(form, seg, m.Description);
                        seg.LoadValues(m.Prompt, currentValue);

                        form.ShowDialog();

                        if (seg.Saved) {
                            return seg.Values;
                        }
                    }
                }

                return "";
            }

            if (phType == PhType.BodyRegionSelectView) {
                using (ControlForm form = new ControlForm()) {
                    using (BodyRegionSelectView regions = new BodyRegionSelectView()) {
                        Methods.InitializeForm(form, regions, m.Description);
                        regions.Initialize("Modalities", Gender, currentValue);

                        form.ShowDialog();
                        if (regions.Saved) {
                            return regions.Value;
                        }
                    }
                }

                return "";
            }

            // Flag placeholders are resolved by VisitHelpers.GetPhValue; VisitControlFlag1 is the
            // only type listed.
            List<PhType> flagTypes = new List<PhType> { PhType.VisitControlFlag1 };

            if (flagTypes.Contains(phType)) {
                Saved saved = VisitHelpers.GetPhValue(phType, m, currentValue);
                if (saved.Value) {
                    return saved.Data;
                }

                return "";
            }

            // Select placeholders carry their choices as a JSON list in m.Values; an empty Values
            // string returns "" without opening a search.
            if (phType.IsSelect()) {
                if (m.Values.Length == 0) {
                    return "";
                }

                List<CustomTextPlaceholderValue> customValueList = m.Values.CreateFromJsonString<List<CustomTextPlaceholderValue>>();
                // The choices become a DataTable for the search dialog, with "Ordinal" in the list
                // argument. Multi-select is on only for SelectMulti.
                using (SearchPresenter search = new SearchPresenter(m.Description, customValueList.ObjListToDt(), m.Prompt, new List<string> { "Ordinal" }, null, multiSelect: phType == PhType.SelectMulti)) {
                    search.Start();
                    if (phType == PhType.SelectMulti) {
                        if (search.SelectedRows == null) {
                            return "";
                        }

                        // Each selected row contributes its RValue, and the values are joined by
                        // AddCommasWithAnd. A non-null but empty selection falls through to the
                        // final "".
                        List<string> li = new List<string>();
                        foreach (DataRow dr in search.SelectedRows.Rows) {
                            li.Add(dr.RValue());
                        }

                        if (li.Count > 0) {
                            return li.AddCommasWithAnd();
                        }
                    } else {
                        if (search.SelectedRow == null) {
                            return "";
                        }

                        return search.SelectedRow.RValue();
                    }
                }
            }

            // Types not matched above give "".
            return "";
        }

        /// <summary>
        /// Replaces every placeholder link in a note. With returnHtml false, paragraph tags and
        /// non-breaking spaces are stripped first, and a value that cannot be found becomes
        /// "UNKNOWN"; with returnHtml true, such links stay in the HTML. With showPrompts false,
        /// the prompt-driven types keep their links untouched.
        /// </summary>
        public string FormatHtml(string input, bool returnHtml, bool showPrompts = true) {
            if (!returnHtml) {
                input = input.Replace("<p>", "").Replace("</p>", "");
                input = input.Replace("&nbsp;", " ");
            }

            // All links are collected first, each with a sentence-start flag. Replacement then
            // happens on the raw input string, not in the parsed tree.
            List<StringAndBool> tagsAndSameLine = new List<StringAndBool>();

            HtmlDocument doc = HtmlDocument.FromHtml(input);
            List<HtmlElementNode> mytags = doc.Find("a");
            foreach (HtmlElementNode node in mytags) {
                // The flag is set when the link has no previous node, follows a node that is
                // exactly a tab, or follows content ending in a period. HeShe uses it to pick the
                // capitalized form; "Pain started. " before a link sets it.
                bool same_line = false;
                if (node.PrevNode == null) {
                    same_line = true;
                } else if (node.PrevNode.InnerHtml == "\t") {
                    same_line = true;
                } else if (node.PrevNode.InnerHtml.Trim().EndsWith(".")) {
                    same_line = true;
                }

                tagsAndSameLine.Add(new StringAndBool(node.OuterHtml, same_line));
            }

            // string.Replace changes every occurrence of the link's outer HTML at once. Identical
            // links therefore all get the first result, and later copies find nothing left to
            // replace.
            foreach (StringAndBool sb in tagsAndSameLine) {
                string tClean = sb.Text.GetIdFromLink();
                int mFId = 0;
                if (tClean.IsNumeric()) {
                    mFId = Convert.ToInt32(tClean);
                }

                PhType phType;
                MergeField m;

                // Negative ids name a built-in type directly: "-3" gives type 3, with its
                // description from Constants. Zero or positive ids load a note module placeholder.
                // Ids starting with "m" load a micro note placeholder, after every "m" is removed.
                // Other ids, and loaded placeholders whose ID is 0, are skipped.
                if (mFId < 0) {
                    phType = (PhType)(-mFId);
                    m = new MergeField {
                        PlaceholderTypeID = -mFId,
                        Description = Constants.GetPlaceholderType(-mFId)
                    };
                } else {
                    if (tClean.IsNumeric()) {
                        mFId = Convert.ToInt32(tClean);
                        m = new MergeField(MyLoc.GetNoteModulePlaceholder(mFId));
                    } else if (tClean.StartsWith("m")) {
                        mFId = Convert.ToInt32(tClean.Replace("m", ""));
                        m = new MergeField(MyLoc.GetMicroNotePlaceholder(mFId));
                    } else {
                        continue;
                    }

                    if (m.ID == 0) {
                        continue;
                    }

                    phType = (PhType)m.PlaceholderTypeID;
                }

                // Patient name, pronoun and visit-date fields are always replaced, whatever
                // returnHtml is.
                if (phType == PhType.FirstName) {
                    input = input.Replace(sb.Text, GetPatient().NiceName);

                } else if (phType == PhType.LastName) {
                    input = input.Replace(sb.Text, GetPatient().TitleLast);

                } else if (phType == PhType.HeShe) {
                    if (sb.Value) {
                        input = input.Replace(sb.Text, GetPatient().CapHeShe);
                    } else {
                        input = input.Replace(sb.Text, GetPatient().heshe);
                    }

                } else if (phType == PhType.HisHer) {
                    input = input.Replace(sb.Text, GetPatient().hisher);

                } else if (phType == PhType.VisitDate) {
                    input = input.Replace(sb.Text, VisitDate.NiceDate());

                } else if (phType == PhType.CC1) {
                    // Complaint values follow the MergeField overload's rules, except that an
                    // empty Aggs gives "UNKNOWN" or keeps the link rather than "none".
                    if (PrimaryComplaint != null) {
                        input = input.Replace(sb.Text, PrimaryComplaint.Location);
                    } else if (!returnHtml) {
                        input = input.Replace(sb.Text, "UNKNOWN");
                    }

                } else if (phType == PhType.CC1Severity) {
                    if (PrimaryComplaint != null && PrimaryComplaint.CurrentSeverity > -1) {
                        input = input.Replace(sb.Text, string.Format("{0}/10 (10/10 being the most severe)", PrimaryComplaint.CurrentSeverity));
                    } else if (!returnHtml) {
                        input = input.Replace(sb.Text, "UNKNOWN");
                    }

                } else if (phType == PhType.CC1Freq) {
                    if (PrimaryComplaint != null && PrimaryComplaint.Frequency.Length > 0) {
                        input = input.Replace(sb.Text, PrimaryComplaint.Frequency);
                    } else if (!returnHtml) {
                        input = input.Replace(sb.Text, "UNKNOWN");
                    }

                } else if (phType == PhType.CC1Aggs) {
                    if (PrimaryComplaint != null && PrimaryComplaint.Aggs.Length > 0) {
                        input = input.Replace(sb.Text, PrimaryComplaint.Aggs);
                    } else if (!returnHtml) {
                        input = input.Replace(sb.Text, "UNKNOWN");
                    }

                } else if (phType == PhType.CC1Improve) {
                    if (PrimaryComplaint != null && PrimaryComplaint.PercImproved > -1) {
                        input = input.Replace(sb.Text, string.Format("{0}% ({1})", PrimaryComplaint.PercImproved, Constants.GetPercImprovedDesc(PrimaryComplaint.PercImproved)));
                    } else if (!returnHtml) {
                        input = input.Replace(sb.Text, "UNKNOWN");
                    }

                } else if (phType == PhType.CC1DxCodesAndDesc) {
                    if (DiagList != null && DiagList.Count > 0) {
                        string s = "";
                        foreach (VisitDiag vd in DiagList) {
                            s += (s.Length > 0 ? ", " : "") + "(" + vd.Code + ") " + vd.Description;
                        }

                        input = input.Replace(sb.Text, s);
                    } else if (!returnHtml) {
                        input = input.Replace(sb.Text, "UNKNOWN");
                    }

                } else if (phType == PhType.VisitControlDate) {
                    // Here the date prompt gets no earlier date and the numeric prompts start
                    // empty, since there is no current text to pass.
                    if (showPrompts) {
                        DateResult dr = Methods.GetDate(m.Description, m.Prompt);
                        if (dr.Success && dr.Date != null) {
                            input = input.Replace(sb.Text, dr.Date.Value.NiceDate());
                        } else if (!returnHtml) {
                            input = input.Replace(sb.Text, "UNKNOWN");
                        }
                    }

                } else if (phType == PhType.AmountOfMinutes) {
                    if (showPrompts) {
                        NumericResult nr = Methods.GetNumeric(m.Description, m.Prompt, "", false);
                        if (nr.Success) {
                            int i = (int)nr.Value;
                            input = input.Replace(sb.Text, i.Pluralize("minute"));
                        } else if (!returnHtml) {
                            input = input.Replace(sb.Text, "UNKNOWN");
                        }
                    }

                } else if (phType == PhType.SeverityDays) {
                    if (showPrompts) {
                        NumericResult nr = Methods.GetNumeric(m.Description, m.Prompt, "", false);
                        if (nr.Success) {
                            int i = (int)nr.Value;
                            input = input.Replace(sb.Text, i.Pluralize("day"));
                        } else if (!returnHtml) {
                            input = input.Replace(sb.Text, "UNKNOWN");
                        }
                    }

                } else if (phType == PhType.SpinalSegmentView) {
                    if (showPrompts) {
                        using (ControlForm form = new ControlForm()) {
                            using (SpinalSegments seg = new SpinalSegments()) {
                                Methods.InitializeForm(form, seg, m.Description);
                                seg.LoadValues(m.Prompt, "");

                                form.ShowDialog();

                                if (seg.Saved) {
                                    input = input.Replace(sb.Text, seg.Values);
                                    // continue skips the "UNKNOWN" fallback below once the saved
                                    // value is in; leaving the using blocks still disposes the
                                    // control and the form.
                                    continue;
                                }
                            }
                        }

                        if (!returnHtml) {
                            input = input.Replace(sb.Text, "UNKNOWN");
                        }
                    }

                } else if (phType == PhType.BodyRegionSelectView) {
                    if (showPrompts) {
                        using (ControlForm form = new ControlForm()) {
                            using (BodyRegionSelectView regions = new BodyRegionSelectView()) {
                                Methods.InitializeForm(form, regions, m.Description);
                                regions.Initialize("Modalities", Gender, "");

                                form.ShowDialog();
                                if (regions.Saved) {
                                    input = input.Replace(sb.Text, regions.Value);
                                    continue;
                                }
                            }
                        }

                        if (!returnHtml) {
                            input = input.Replace(sb.Text, "UNKNOWN");
                        }
                    }
                }
            }

            // VisitTime, flag and select placeholders match no branch in this chain, so their
            // links come back unchanged.
            return input;
        }
    }
}
