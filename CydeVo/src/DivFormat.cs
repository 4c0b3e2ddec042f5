/*
 * Describes a div by CSS class and inner HTML, with an optional Link.
 */
namespace CydeVo
{
    public class DivFormat
    {
        /// <summary>
        /// Link defaults to empty when the two-argument form is used.
        /// </summary>
        public DivFormat(string cssClass, string innerHtml)
        {
            CssClass = cssClass;
            InnerHtml = innerHtml;
            Link = "";
        }

        public DivFormat(string cssClass, string innerHtml, string link)
        {
            CssClass = cssClass;
            InnerHtml = innerHtml;
            Link = link;
        }

        public string InnerHtml { get; set; }
        public string CssClass { get; set; }
        public string Link { get; set; }
    }
}
