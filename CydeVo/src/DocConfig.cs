/*
 * Configures document output: a template name, optional header and footer sections, signature
 * options and a field dictionary. DocHeaderConfig holds left and right lists of TextConfig label
 * and field entries.
 */
using System.Collections.Generic;

namespace CydeVo
{
    public class DocConfig
    {
        public DocConfig()
        {
            // Defaults are template "Report v2", footer on, header off and signature included.
            // Header and Footer are created empty, so they are not null after construction.
            TemplateName = "Report v2";
            HasHeader = false;
            HasFooter = true;
            Header = new();
            Footer = new();
            IncludeSignature = true;
        }

        public string TemplateName { get; set; }
        public bool HasHeader { get; set; }
        public bool HasFooter { get; set; }
        public DocHeaderConfig Header { get; set; }
        public DocFooterConfig Footer { get; set; }
        public bool IncludeSignature { get; set; }
        public bool IncludeSignatureDate { get; set; }
        /// <summary>
        /// The constructor does not set Fields, so it stays null until assigned.
        /// </summary>
        public Dictionary<string, string> Fields { get; set; }
    }

    public class TextConfig
    {
        public TextConfig()
        {
            Label = "";
            Field = "";
        }

        public TextConfig(string label, string field, bool merge)
        {
            Label = label;
            Field = field;
            Merge = merge;
        }

        public string Label { get; set; }
        public string Field { get; set; }
        public bool Merge { get; set; }
    }

    public class DocHeaderConfig
    {
        /// <summary>
        /// Both lists start empty rather than null.
        /// </summary>
        public DocHeaderConfig()
        {
            HeaderLeft = new();
            HeaderRight = new();
        }

        public List<TextConfig> HeaderLeft { get; set; }
        public List<TextConfig> HeaderRight { get; set; }
    }
}
