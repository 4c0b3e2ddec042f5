using CydeVo;
using CydeVo.Model;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using SoftCircuits.HtmlMonkey;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Common
{
    /// <summary>
    /// Small text helpers shared by the screens: HTML fragments for notes and reports
    /// (spans, tables, links, stamps), the same as HtmlMonkey nodes, display formats, tooltips
    /// and anchors.
    /// </summary>
    public static class Formatting
    {
        #region Breaks and spaces
        public static string Lf { get { return "\r\n"; } }
        public static string Br { get { return "<br />"; } }

        public static string GetBr(int count) => Repeat(Br, count);
        /// <summary>Line break of the formatted text editors.</summary>
        public static string GetFtBr(int count) => Repeat("<br/>", count);
        public static string GetRet(int count) => Repeat(Lf, count);
        public static string Nbsp(int count = 1) => Repeat("&nbsp;", count);
        public static string Edsp(int count = 1) => Repeat("&ensp;", count);

        /// <summary>Line feeds become HTML breaks.</summary>
        public static string RetBr(string input) => (input ?? "").Replace("\r\n", Br).Replace("\n", Br);
        public static string ReplaceLineFeed(string input) => RetBr(input);

        private static string Repeat(string value, int count)
        {
            string text = "";
            for (int i = 0; i < count; i++)
                text += value;
            return text;
        }
        #endregion

        #region Inline HTML
        public static string Span(string text, string cssClass) => $"<span class=\"{cssClass}\">{text}</span>";
        public static string AfontCss(string text, string cssClass) => $"<font class=\"{cssClass}\">{text}</font>";
        public static string Div(string innerHtml, string cssClass, string id) =>
            $"<div{(id.Length > 0 ? $" id=\"{id}\"" : "")}{(cssClass.Length > 0 ? $" class=\"{cssClass}\"" : "")}>{innerHtml}</div>";
        public static string Para(string input) => $"<p>{input}</p>";

        /// <summary>Bold text, with spaces before and after it.</summary>
        public static string Bold(string text, int spacesBefore = 0, int spacesAfter = 0) =>
            Nbsp(spacesBefore) + $"<b>{text}</b>" + Nbsp(spacesAfter);
        public static string SoapBold(string text, bool italicize = false) =>
            italicize ? $"<b><i>{text}</i></b>" : $"<b>{text}</b>";
        public static string Italics(string text) => $"<i>{text}</i>";
        public static string Undl(string text) => $"<u>{text}</u>";
        public static string BoldUndl(string text) => Bold(Undl(text));

        public static string WrapUl(string items) => $"<ul>{items}</ul>";
        public static string WrapLi(string item) => $"<li>{item}</li>";

        /// <summary>A link whose reference is the text itself.</summary>
        public static string LinkText(string text) => LinkText(text, text);
        public static string LinkText(string linkRef, string text) => $"<a href=\"{linkRef}\">{text}</a>";
        public static string ImgLink(string linkRef, string imageName, string toolTip) =>
            $"<a href=\"{linkRef}\" title=\"{toolTip}\"><img src=\"{imageName}\" alt=\"{toolTip}\" /></a>";

        /// <summary>
        /// An empty, hidden marker that opens or closes a part of a document, so that the part
        /// can be found and replaced later (see HtmlHelpers.ReplaceHtml).
        /// </summary>
        public static string Stamp(string id) => $"<div id=\"{id}\" style=\"display:none;\"></div>";

        /// <summary>Bare ampersands are written as entities so that the text stays valid HTML.</summary>
        public static string NoAmp(string input) => (input ?? "").Replace("&amp;", "&").Replace("&", "&amp;");

        /// <summary>A header section gets a break before it when something came before it.</summary>
        public static bool AddLeadingBr(string cssClass, string prevClass) =>
            cssClass == "header" && prevClass.Length > 0;
        /// <summary>A "bolder" title gets a break after it.</summary>
        public static bool AddTrailingBr(string cssClass) => cssClass == "bolder";
        #endregion

        #region Tables as text
        public static string Table(string rows, string cssClass, int width, bool border, int cellPadding, int cellSpacing) =>
            "<table" + (cssClass.Length > 0 ? $" class=\"{cssClass}\"" : "") + (width > 0 ? $" width=\"{width}\"" : "") +
            $" border=\"{(border ? 1 : 0)}\" cellpadding=\"{cellPadding}\" cellspacing=\"{cellSpacing}\">{rows}</table>";
        public static string Tr(string cells) => $"<tr>{cells}</tr>";
        public static string Th(string text, int colSpan = 1, bool alignLeft = false) =>
            $"<th{(colSpan > 1 ? $" colspan=\"{colSpan}\"" : "")} align=\"{(alignLeft ? "left" : "center")}\">{text}</th>";
        /// <summary>A cell; text that may not wrap stays on one line.</summary>
        public static string Td(string text, string align = "left", bool wrap = true, string width = "") =>
            $"<td align=\"{align}\" valign=\"top\"{(width.Length > 0 ? $" width=\"{width}\"" : "")}{(wrap ? "" : " nowrap")}>{text}</td>";
        /// <summary>A cell that spans two columns.</summary>
        public static string Td2(string text, string align) => $"<td colspan=\"2\" align=\"{align}\" valign=\"top\">{text}</td>";
        #endregion

        #region Tables as nodes
        private static HtmlElementNode Node(string tag, string text = "")
        {
            var node = new HtmlElementNode(tag);
            if (!string.IsNullOrEmpty(text))
                node.Children.Add(new HtmlTextNode(text));
            return node;
        }

        /// <summary>A table; the width is in percent when widthInPercent, else in pixels (0: none).</summary>
        public static HtmlElementNode TableNode(int width, bool border, int cellPadding, int cellSpacing, bool widthInPercent)
        {
            var node = Node("table");
            if (width > 0)
                node.Attributes.Add("width", widthInPercent ? $"{width}%" : $"{width}");
            node.Attributes.Add("border", border ? "1" : "0");
            node.Attributes.Add("cellpadding", cellPadding.ToString());
            node.Attributes.Add("cellspacing", cellSpacing.ToString());
            return node;
        }
        public static HtmlElementNode CaptionNode(string text) => Node("caption", text);
        public static HtmlElementNode TrNode() => Node("tr");
        public static HtmlElementNode ThNode(string text, int colSpan, bool alignLeft, int paddingBottom, int paddingTop)
        {
            var node = Node("th", text);
            if (colSpan > 1)
                node.Attributes.Add("colspan", colSpan.ToString());
            node.Attributes.Add("align", alignLeft ? "left" : "center");
            node.Attributes.Add("style", $"padding-bottom: {paddingBottom}px; padding-top: {paddingTop}px;");
            return node;
        }
        /// <summary>A cell; text that may not wrap stays on one line, and a cell that holds a table sits at the top.</summary>
        public static HtmlElementNode TdNode(string text, string align, bool wrap, string width, int colSpan, int paddingRight, bool alignTop)
        {
            var node = Node("td", text);
            node.Attributes.Add("align", align);
            if (width.Length > 0)
                node.Attributes.Add("width", width);
            if (colSpan > 1)
                node.Attributes.Add("colspan", colSpan.ToString());
            if (alignTop)
                node.Attributes.Add("valign", "top");
            string style = (wrap ? "" : "white-space: nowrap; ") + (paddingRight > 0 ? $"padding-right: {paddingRight}px;" : "");
            if (style.Length > 0)
                node.Attributes.Add("style", style.Trim());
            return node;
        }
        public static HtmlElementNode DivNode(string id, string cssClass)
        {
            var node = Node("div");
            if (id.Length > 0)
                node.Attributes.Add("id", id);
            if (cssClass.Length > 0)
                node.Attributes.Add("class", cssClass);
            return node;
        }
        public static HtmlElementNode BrNode() => Node("br");
        #endregion

        #region Display formats
        public static TextInfo GetTextInfo() => CultureInfo.CurrentCulture.TextInfo;
        public static string TitleCase(string input) => TitleCase(GetTextInfo(), input);
        public static string TitleCase(TextInfo textInfo, string input) =>
            string.IsNullOrEmpty(input) ? "" : textInfo.ToTitleCase(input.ToLower());
        /// <summary>The first letter upper case, the rest as it is.</summary>
        public static string Uc(string input) =>
            string.IsNullOrEmpty(input) ? "" : input.Substring(0, 1).ToUpper() + input.Substring(1);

        public static string PatientName(string firstName, string lastName, string nickName) =>
            Methods.PatientName(firstName, lastName, nickName);
        /// <summary>"Smith, Robert (Bob)".</summary>
        public static string PatientNameLastFirst(string firstName, string lastName, string nickName) =>
            $"{TitleCase(lastName)}, {TitleCase(firstName)}{(nickName.Length > 0 ? " (" + TitleCase(nickName) + ")" : "")}";
        public static string NiceDate(DateTime date) => date.NiceDate();
        public static string DisplayPhone(string phone) => (phone ?? "").Length > 0 ? phone.FormatPhone(true) : "";
        public static string GetContactAddressString(Contact c)
        {
            var parts = new List<string> { c.Company.Length > 0 ? c.Company : c.ContactName, c.Address, c.Address2 };
            string cityLine = (c.City + (c.State.Length > 0 ? ", " + c.State : "") + " " + c.Zip).Trim();
            parts.Add(cityLine == "," ? "" : cityLine);
            return parts.Where(x => !string.IsNullOrEmpty(x) && x.Trim().Length > 0).ToList().AddCommas(true);
        }

        public static string DisplayHeight(int feet, int inches) => $"{feet}' {inches}\"";
        public static string DisplayWeight(decimal weight) => $"{weight:0.#} lbs";
        public static string DisplayBP(string bp) => $"{bp} mmHg";
        public static string DisplayPulse(int pulse) => $"{pulse} bpm";

        /// <summary>The modifiers that are filled in, joined by commas.</summary>
        public static string GetMods(string mod1, string mod2, string mod3, string mod4) =>
            new List<string> { mod1, mod2, mod3, mod4 }.AddCommas(true);

        /// <summary>Items joined by commas, blanks left out.</summary>
        public static string AddCommas(this IList list)
        {
            string text = "";
            foreach (var item in list) {
                string s = item?.ToString() ?? "";
                if (s.Trim().Length > 0)
                    text += (text.Length > 0 ? "," : "") + s;
            }
            return text;
        }
        /// <summary>A comma list split into its trimmed items (CydeVo's RemoveCommas).</summary>
        public static List<string> RemoveCommas(string input, bool unique = false, bool raw = false) =>
            (input ?? "").RemoveCommas(unique, raw);

        /// <summary>
        /// A field name for SQL, its column in brackets ("a.ApptDate" gives "a.[ApptDate]"), after
        /// the table alias when one is given.
        /// </summary>
        public static string Fsql(this string fieldName, string tableAlias = "")
        {
            int dot = fieldName.LastIndexOf('.');
            string column = fieldName.Substring(dot + 1);
            if (!column.StartsWith("["))
                column = "[" + column.Replace("]", "]]") + "]";
            string prefix = dot > -1 ? fieldName.Substring(0, dot + 1) : (tableAlias.Length > 0 ? tableAlias + "." : "");
            return prefix + column;
        }

        /// <summary>
        /// A modality's locations ("C5,T1|left side": a comma list, then free text after a pipe)
        /// as one line of text.
        /// </summary>
        public static string ModalityLoc(string value)
        {
            var pieces = (value ?? "").Split('|');
            var list = RemoveCommas(pieces[0]);
            if (pieces.Length > 1 && pieces[1].Trim().Length > 0)
                list.Add(pieces[1].Trim());
            return list.AddCommas(true);
        }

        public static string GetSpecialTractionText(string value)
        {
            string loc = "";
            return GetSpecialTractionText(value, false, ref loc);
        }
        /// <summary>
        /// Special traction settings (a JSON list of devices, each with its settings, or the old
        /// "name,title,code|..." text) as text: one device a line when formatted, else joined by
        /// commas. The free text after a pipe in the JSON form goes to loc.
        /// </summary>
        public static string GetSpecialTractionText(string value, bool formatted, ref string loc)
        {
            var lines = GetSpecialTractionList(value, ref loc);
            return formatted ? string.Join(GetFtBr(1), lines) : lines.AddCommas(true);
        }
        public static List<string> GetSpecialTractionList(string value, ref string loc)
        {
            value = value ?? "";
            List<NameAndSettings> devices;
            if (value.Contains("{")) {
                int end = value.LastIndexOf(']');
                if (end > -1 && end + 1 < value.Length && value.Substring(end + 1).StartsWith("|"))
                    loc = value.Substring(end + 2).Trim();
                devices = JsonHelpers.CreateFromJsonString<List<NameAndSettings>>(end > -1 ? value.Substring(0, end + 1) : value)
                    ?? new List<NameAndSettings>();
            } else {
                devices = new List<NameAndSettings>();
                foreach (var piece in value.Split('|')) {
                    var values = RemoveCommas(piece);
                    if (values.Count > 0)
                        devices.Add(new NameAndSettings(values[0], new List<CodeAndValue> {
                            new CodeAndValue(values.Count > 1 ? values[1] : "", values.Count > 2 ? values[2] : "") }));
                }
            }
            var lines = new List<string>();
            foreach (var d in devices) {
                var settings = (d.Settings ?? new List<CodeAndValue>())
                    .Where(s => (s.Code + s.Value).Trim().Length > 0)
                    .Select(s => s.Code.Length > 0 && s.Value.Length > 0 ? $"{s.Code}: {s.Value}" : s.Code + s.Value).ToList();
                lines.Add(d.Name + (settings.Count > 0 ? " (" + settings.AddCommas(true) + ")" : ""));
            }
            return lines;
        }
        #endregion

        #region Dates
        public static DateTime RoundTimeUp(DateTime date, TimeSpan interval) =>
            new DateTime((date.Ticks + interval.Ticks - 1) / interval.Ticks * interval.Ticks, date.Kind);

        /// <summary>
        /// False, after telling the user, when the range ends before it starts; a missing bound
        /// leaves that side open.
        /// </summary>
        public static bool ValidDateRange(DateTime? fromDate, DateTime? toDate)
        {
            if (fromDate == null || toDate == null || fromDate <= toDate)
                return true;
            MessageBox.Show("The start date must be on or before the end date.", "Date Range", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }
        #endregion

        #region Controls
        public static AnchorStyles AnchorStyleAll() => AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        public static AnchorStyles AnchorStyleLeftRightTop() => AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        public static AnchorStyles AnchorStyleTopBottomLeft() => AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;

        public static Color GetPinkColor() => Color.Pink;

        public static Infragistics.Win.FormattedLinkLabel.ContextMenuItems GetContextMenuItemsAll() => Infragistics.Win.FormattedLinkLabel.ContextMenuItems.All;

        /// <summary>Width in pixels of text in the control's font.</summary>
        public static int GetTextSize(Control control, string text) =>
            TextRenderer.MeasureText(text ?? "", control.Font).Width;

        /// <summary>Sets the control's tooltip; no text turns it off.</summary>
        public static void SetTooltip(UltraToolTipManager manager, Control control, string text = "", string title = "", bool formatted = false)
        {
            if (manager == null || control == null)
                return;
            if (formatted)
                manager.ToolTipTextStyle = ToolTipTextStyle.Formatted;
            manager.SetUltraToolTip(control, new UltraToolTipInfo(text ?? "", ToolTipImage.Default, title ?? "",
                string.IsNullOrEmpty(text) ? DefaultableBoolean.False : DefaultableBoolean.True));
        }
        public static void RemoveTooltip(Control control, ref UltraToolTipManager manager)
        {
            manager?.SetUltraToolTip(control, null);
        }
        #endregion
    }
}
