/*
 * Builds the HTML blocks of an X-ray report from the series, views and findings stored for one
 * X-ray. XrayReportViews reads each series through IEhrDataAccess. For each series it emits
 * DivFormat blocks in a fixed order: heading, views, medical necessity, findings, impressions and
 * recommendations. Along the way it collects view images into the caller's list. The findings
 * block comes from GetAlignment, GetVisible, GetJoint and GetSoftTissue, which look up findings by
 * category and code through GetFinding and turn them into sentences, using a stock normal phrase
 * when the value is WNL or None. The heading and views blocks are always written, while the other
 * blocks are dropped when they come out empty.
 */
using System;
using CydeVo;
using NorroTra.Modules.Html;
using ZendeTor;
using CydeVo.Model;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using System.Linq;
using Infragistics.Win.UltraWinSchedule;

namespace NorroTra.Modules.EhrXray
{

    /// <summary>
    /// Static helpers with no shared state: every method works only on its arguments and locals, so
    /// nothing needs to be set up or called in any order beforehand.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// Category and code names that must equal the Category and Code strings stored on findings
        /// exactly, because GetFinding compares them with ==; the category names also become the
        /// visible section titles.
        /// </summary>
        const string Alignment = "Alignment";
        const string VisibleOsseous = "Visible Osseous Deformity / Pathology";
        const string JointDisc = "Joint / Disc Spaces";
        const string SoftTissue = "Soft Tissue";
        const string LordosisKyphosis = "Lordosis/Kyphosis";
        const string WeightBearingShift = "Weight Bearing Shift";
        const string Scoliosis = "Scoliosis";
        const string Fracture = "Recent Fracture of Visualized Structures";
        const string Hypertrophic = "Hypertrophic / Osteoarthritic Changes";
        const string Uncovertebral = "Uncovertebral Degeneration";
        const string Neuroforamina = "Encroachment of the Neuroforamina";
        const string Facets = "Articular Facets";
        const string Spondylolysis = "Spondylolysis";
        const string Spondylolisthesis = "Spondylolisthesis";
        const string BoneDensity = "Bone Density";
        const string DiscSpace = "Disc Space Narrowing";
        const string JointSpace = "Joint Space Narrowing";

        /// <summary>
        /// CSS class names handed to AfontCss and DivFormat for the series heading, the bold block
        /// labels and body text.
        /// </summary>
        static string css_bold { get { return "bold"; } }
        static string css_bolder { get { return "bolder"; } }
        static string css_text { get { return "text"; } }


        /// <summary>
        /// Thin wrappers forwarding to HtmlHelpers and Formatting; noBullets passes straight
        /// through, and the single-string overload always asks for bullets.
        /// </summary>
        static string GetBulletList(List<string> values, bool noBullets = false)
        {
            return HtmlHelpers.GetBulletList(values, noBullets);
        }
        static string GetBulletList(string value)
        {
            return HtmlHelpers.GetBulletList(value, false);
        }

        static string AfontCss(string value, string cssclass)
        {
            return Formatting.AfontCss(value, cssclass);
        }

        /// <summary>
        /// Returns the rendered blocks for every series of the X-ray, in the order the data access
        /// returns the series. images is replaced with a new list rather than appended to, so
        /// whatever the caller passed in is discarded; it then receives a CodeAndDesc for every
        /// taken view that has an image URL.
        /// </summary>
        public static List<DivFormat> XrayReportViews(IEhrDataAccess db, int xrayId, ref List<CodeAndDesc> images)
        {
            List<DivFormat> output = new List<DivFormat>();

            images = new List<CodeAndDesc>();

            List<XraySeries> xseries;
            List<XraySeriesView> xviews;
            List<XraySeriesFinding> xfindings;
            string line;
            List<string> lines;
            List<string> necessity;
            List<string> findings = new List<string>() { };
            // cnt is the 1-based number of the current series, used only in the heading text.
            int cnt = 0;
            string seritxt;

            xseries = db.GetXraySeriesList(xrayId);
            foreach (XraySeries serie in xseries)
            {
                cnt += 1;

                // VIEWS
                xviews = db.GetXraySeriesViewList(serie.ID);
                // findings is one list reused for every series, so it must be cleared here or the
                // views of earlier series would repeat under later headings.
                findings.Clear();
                foreach (XraySeriesView sview in xviews)
                {
                    // Only taken views count; a taken view with an empty description still adds
                    // its image, just with an empty description.
                    if (sview.Taken)
                    {
                        if (sview.Description.Length > 0) { findings.Add(sview.Description); }
                        if (sview.ImageUrl.Length > 0) { images.Add(new CodeAndDesc(sview.Description, sview.ImageUrl)); }
                    }
                }

                // Numbering appears only with more than one series, e.g. the second of three
                // prints "Series 2: " plus its description, while a lone series prints only its
                // description.
                if (xseries.Count > 1) { seritxt = string.Format("Series {0}: {1}", cnt, serie.Description); }
                else { seritxt = serie.Description; }
                output.Add(new DivFormat(css_text, AfontCss(seritxt, css_bolder)));
                output.Add(new DivFormat("", Formatting.Br));
                //-------------------------------------------------------------------------------------
                output.Add(new DivFormat(css_text, AfontCss("Views:", css_bold) + GetBulletList(findings)));


                // MEDICAL NECESSITY
                necessity = new List<string>() { };
                // MedicalNecessity holds a JSON array of strings; an empty string skips parsing,
                // and an array with no items writes no block.
                if (serie.MedicalNecessity.Length > 0)
                {
                    necessity = JsonHelpers.CreateFromJsonString<List<string>>(serie.MedicalNecessity);
                    if (necessity.Count > 0)
                    {
                        output.Add(new DivFormat(css_text, AfontCss("Medical Necessity:", css_bold) + GetBulletList(necessity)));
                    }
                }


                lines = new List<string>() { };
                // Findings are fetched once per series and shared by all the section builders
                // below, which only filter this list in memory.
                xfindings = db.GetXraySeriesFindingList(serie.ID);


                // FINDINGS
                line = GetAlignment(xfindings);
                if (line.Length > 0) { lines.Add(line); }

                line = GetVisible(xfindings);
                if (line.Length > 0) { lines.Add(line); }

                line = GetJoint(xfindings);
                if (line.Length > 0) { lines.Add(line); }

                line = GetSoftTissue(xfindings);
                if (line.Length > 0) { lines.Add(line); }


                if (lines.Count > 0)
                {
                    output.Add(new DivFormat(css_text, AfontCss("Findings:", css_bold) + GetBulletList(lines)));
                }


                // IMPRESSIONS
                line = GetImpressions(xfindings);
                if (line.Length > 0)
                { output.Add(new DivFormat(css_text, AfontCss("Impressions:", css_bold) + line)); }


                // RECOMMENDATIONS
                line = GetRecommendations(xfindings);
                if (line.Length > 0)
                { output.Add(new DivFormat(css_text, AfontCss("Recommendations:", css_bold) + line)); }

            }

            return output;
        }

        /// <summary>
        /// Builds the Alignment subsection, one sentence per alignment code that has a value or
        /// notes. For most codes, a WNL/None value gives a normal sentence and anything else gives
        /// "Label: value" with the value run through RemoveCommas and AddSpaces. Notes, when
        /// present, are nested as their own bullet list.
        /// </summary>
        static string GetAlignment(List<XraySeriesFinding> flist)
        {
            string output = "";
            List<string> values = new List<string>();
            XraySeriesFinding item;

            item = GetFinding(flist, Alignment, LordosisKyphosis);
            if (item != null)
            {
                if (WnlNone(item.Value))
                    values.Add("Sagittal spinal curves are relatively normal" + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                else
                    values.Add("Lordosis/Kyphosis: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
            }

            item = GetFinding(flist, Alignment, "Subluxations");
            if (item != null)
            {
                // Subluxations is rendered from its notes alone; its value is not shown.
                values.Add("Subluxations: " + item.Notes);
            }

            item = GetFinding(flist, Alignment, "Dislocations");
            if (item != null)
            {
                if (WnlNone(item.Value))
                    values.Add("No dislocations are noted" + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                else
                    values.Add("Dislocations: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
            }

            item = GetFinding(flist, Alignment, WeightBearingShift);
            if (item != null)
            {
                if (WnlNone(item.Value))
                    values.Add("Weight bearing appears normal" + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                else
                    values.Add("Weight Bearing Shift: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
            }

            item = GetFinding(flist, Alignment, Scoliosis);
            if (item != null)
            {
                // The scoliosis value is parsed as a list of key=value parts. When it contains
                // "renvatec=None" the normal sentence is printed and any degrees or apex entries in the
                // same value are skipped.
                if (item.Value.RemoveCommas().Contains("renvatec=None"))
                    values.Add("No lateral curvature / scoliosis is noted" + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                else
                {
                    // Each part becomes one display piece. A degrees part with numeric data value
                    // 20 becomes "20&#176;" (an HTML degree sign), while 0 is dropped. Apex parts
                    // become "Apex = " plus the data value, and any other part contributes its
                    // data value alone.
                    List<string> s = new List<string>() { };
                    foreach (var v in item.Value.RemoveCommas())
                    {
                        if (v.StartsWith("degrees"))
                        {
                            if (v.GetDataValue().IsNumeric()) { if (Convert.ToInt32(v.GetDataValue()) != 0) { s.Add(v.GetDataValue() + "&#176;"); } }
                        }
                        else if (v.StartsWith("apex")) {
                            s.Add("Apex = " + v.GetDataValue());
                        }
                        else
                        {
                            s.Add(v.GetDataValue());
                        }
                    }
                    // If every part was dropped and there are no notes, the scoliosis line is
                    // omitted entirely.
                    if (s.Count > 0 || item.Notes.Length > 0)
                    {
                        values.Add("Scoliosis: " + s.AddCommas() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                    }
                }
            }

            item = GetFinding(flist, Alignment, "ADI");
            if (item != null)
            {
                // The ADI value is printed as stored, without the RemoveCommas/AddSpaces step used
                // for the other codes.
                values.Add("ADI: " + item.Value +(item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
            }

            item = GetFinding(flist, Alignment, "Other");
            // Other contributes its notes as a bare bullet with no label.
            if (item != null)
                values.Add(item.Notes);

            // The title is written only when at least one entry exists, so a series with no
            // alignment data returns an empty string.
            if (values.Count > 0)
                output = Alignment + GetBulletList(values);

            return output;
        }

        /// <summary>
        /// Builds the osseous subsection the same way as GetAlignment: one entry per code in a
        /// fixed order, each with its own normal sentence for WNL/None. Other is added last through
        /// AddFindingNotes as "Other: notes".
        /// </summary>
        static string GetVisible(List<XraySeriesFinding> flist)
        {
            string output = "";
            List<string> values = new List<string>();
            XraySeriesFinding item;

            item = GetFinding(flist, VisibleOsseous, "Recent Fracture of Visualized Structures");
            if (item != null)
            {
                if (WnlNone(item.Value))
                {
                    values.Add("No obvious fractures are visualized" + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
                else
                {
                    values.Add("Recent Fracture of Visualized Structures: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
            }

            item = GetFinding(flist, VisibleOsseous, "Hypertrophic / Osteoarthritic Changes");
            if (item != null)
            {
                if (WnlNone(item.Value))
                {
                    values.Add("No hypertrophic / osteoarthritic changes are seen" + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
                else
                {
                    values.Add("Hypertrophic / Osteoarthritic Changes: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
            }

            item = GetFinding(flist, VisibleOsseous, Uncovertebral);
            if (item != null)
            {
                if (WnlNone(item.Value))
                {
                    values.Add(string.Format("{0} are unremarkable", "Uncovertebral joints".UncamelCase()) + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
                else
                {
                    values.Add("Uncovertebral joints: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
            }

            item = GetFinding(flist, VisibleOsseous, "Encroachment of the Neuroforamina");
            if (item != null)
            {
                if (WnlNone(item.Value))
                {
                    values.Add("The neuroforamina that are visible all show no signs of encroachment" + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
                else
                {
                    values.Add("Encroachment of the Neuroforamina: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
            }

            item = GetFinding(flist, VisibleOsseous, "Articular Facets");
            if (item != null)
            {
                if (WnlNone(item.Value))
                {
                    values.Add(string.Format("{0} are unremarkable", "Articular Facets".UncamelCase()) + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
                else
                {
                    values.Add("Articular Facets: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
            }

            item = GetFinding(flist, VisibleOsseous, "Spondylolysis");
            if (item != null)
            {
                if (WnlNone(item.Value))
                {
                    values.Add(string.Format("Negative for {0}", "Spondylolysis".ToLower()) + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
                else
                {
                    values.Add("Spondylolysis: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
            }

            item = GetFinding(flist, VisibleOsseous, "Spondylolisthesis");
            if (item != null)
            {
                if (WnlNone(item.Value))
                {
                    values.Add(string.Format("No {0} visualized", "Spondylolisthesis".ToLower()) + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
                else
                {
                    values.Add("Spondylolisthesis: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
            }

            item = GetFinding(flist, VisibleOsseous, "Bone Density");
            if (item != null)
            {
                if (WnlNone(item.Value))
                {
                    values.Add("Bone density appears within normal limits throughout the visualized structures with no visible osseous pathology" + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
                else
                {
                    values.Add("Bone Density: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                }
            }

            AddFindingNotes(values, flist, VisibleOsseous, "Other");
            if (values.Count > 0)
                output = VisibleOsseous + GetBulletList(values);

            return output;
        }

        /// <summary>
        /// Joint and disc subsection; unlike the other builders, it renders its list with noBullets
        /// set to true.
        /// </summary>
        static string GetJoint(List<XraySeriesFinding> flist)
        {
            string output = "";
            List<string> values = new List<string>();
            XraySeriesFinding item;

            item = GetFinding(flist, JointDisc, "Disc Space Narrowing");
            if (item != null)
            {
                if (WnlNone(item.Value))
                    values.Add("Disc heights are well maintained throughout the visible portions of the spine" + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                else
                    values.Add("Disc Space Narrowing: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
            }

            item = GetFinding(flist, JointDisc, "Joint Space Narrowing");
            if (item != null)
            {
                if (WnlNone(item.Value))
                    values.Add("No joint space narrowing is noticeable" + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
                else
                    values.Add("Joint Space Narrowing: " + item.Value.RemoveCommas().AddSpaces() + (item.Notes.Length > 0 ? GetBulletList(item.Notes) : ""));
            }

            AddFindingNotes(values, flist, JointDisc, "Other");
            if (values.Count > 0)
                output = JointDisc + GetBulletList(values, true);

            return output;
        }

        /// <summary>
        /// Soft tissue has no graded codes. A WNL finding whose Value is exactly "True"
        /// (case-sensitive) gives the normal sentence with any Other notes nested beneath it.
        /// Otherwise, Other notes alone produce a titled list, and with neither the result is
        /// empty.
        /// </summary>
        static string GetSoftTissue(List<XraySeriesFinding> flist)
        {
            string output = "";
            List<string> values = new List<string>();

            AddFindingNotes(values, flist, SoftTissue, "Other");
            XraySeriesFinding item = GetFinding(flist, SoftTissue, "WNL");
            if (item != null && item.Value == "True")
                output = "Soft tissue appears unremarkable and within normal limits" + (values.Count > 0 ? GetBulletList(values) : "");
            else if (values.Count > 0)
                output = SoftTissue + GetBulletList(values);
            return output;
        }

        static string GetImpressions(List<XraySeriesFinding> flist)
        {
            List<XraySeriesFinding> items = GetFindings(flist, "Impressions");
            if (items.Count > 0)
                return GetBulletList(items[0].Notes.RemoveLineFeed());
            return "";
        }

        static string GetRecommendations(List<XraySeriesFinding> flist)
        {
            List<XraySeriesFinding> items = GetFindings(flist, "Recommendations");
            if (items.Count > 0)
                return GetBulletList(items[0].Notes.RemoveLineFeed());
            return "";
        }

        /// <summary>
        /// Returns every finding in the category, in list order and regardless of code; the list is
        /// empty when nothing matches.
        /// </summary>
        static List<XraySeriesFinding> GetFindings(List<XraySeriesFinding> flist, string category)
        {
            return flist.Where(x => x.Category == category).ToList();
        }

        /// <summary>
        /// Case-insensitive test for the two values meaning a normal result, e.g. "WNL", "wnl" and
        /// "None" all return true; any other text, including an empty string, returns false.
        /// </summary>
        static bool WnlNone(string input)
        {
            return input.ToLower() == "wnl" || input.ToLower() == "none";
        }

        /// <summary>
        /// Looks up a finding by category and code and returns the first match only if it has notes
        /// or a value. Later duplicates are never examined, so if the first match is blank the
        /// result is null even when a later one has content. Callers treat null as not recorded and
        /// skip the entry.
        /// </summary>
        static XraySeriesFinding GetFinding(List<XraySeriesFinding> flist, string category, string code)
        {
            IEnumerable<XraySeriesFinding> item = flist.Where(x => x.Category == category && x.Code == code);
            if (item.Any())
            {
                if (item.First().Notes.Length > 0 || item.First().Value.Length > 0)
                    return item.First();
            }
            return null;
        }

        /// <summary>
        /// Appends "code: notes" to value_list, e.g. code Other with notes "mild" adds "Other:
        /// mild". Nothing is added when the finding is absent or has a value but no notes.
        /// </summary>
        static void AddFindingNotes(List<string> value_list, List<XraySeriesFinding> flist, string category, string code)
        {
            XraySeriesFinding item = GetFinding(flist, category, code);
            if (item != null && item.Notes.Length > 0)
                value_list.Add(string.Format("{0}: {1}", code, item.Notes));
        }


    }
}
