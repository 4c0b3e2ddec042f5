/*
 * Holds one named row of exam findings as seven string values. A row can be built empty, from any
 * object by name-matched reflection, or from an ordered list of seven strings. Compare checks the
 * seven values against another row, and Update copies them over and raises UpdateFlag.
 */
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace NorroTra.Model
{
    public class ExamSubluxViewModel
    {
        public ExamSubluxViewModel()
        {
            // Empty strings instead of null mean two freshly built rows compare equal under
            // Compare.
            Name = "";
            SfLeft = "";
            SfRight = "";
            PtLeft = "";
            PtSpin = "";
            PtRight = "";
            MsLeft = "";
            MsRight = "";
        }
        public ExamSubluxViewModel(object obj)
        {
            // Names match case-insensitively, so a source property sfleft fills SfLeft. The first
            // match wins, unmatched source properties are ignored, and a null obj throws.
            var props = obj.GetType().GetProperties();
            foreach (var p in props)
            {
                var pr = GetType().GetProperties().Where(a => a.Name.ToLower() == p.Name.ToLower());
                if (pr.Any())
                {
                    GetType().GetProperty(pr.First().Name).SetValue(this, p.GetValue(obj));
                }
            }
        }
        /// <summary>
        /// tests must hold at least seven entries in the order SfLeft, SfRight, PtLeft, PtSpin,
        /// PtRight, MsLeft, MsRight. Fewer entries throw ArgumentOutOfRangeException, and extra
        /// entries are ignored.
        /// </summary>
        public ExamSubluxViewModel(string name, List<string> tests)
        {
            Name = name;
            SfLeft = tests[0];
            SfRight = tests[1];
            PtLeft = tests[2];
            PtSpin = tests[3];
            PtRight = tests[4];
            MsLeft = tests[5];
            MsRight = tests[6];
        }

        public int VisitID { get; set; }
        public string Name { get; set; }
        public string SfLeft { get; set; }
        public string SfRight { get; set; }
        public string PtLeft { get; set; }
        public string PtSpin { get; set; }
        public string PtRight { get; set; }
        public string MsLeft { get; set; }
        public string MsRight { get; set; }
        public bool UpdateFlag { get; set; }
        /// <summary>
        /// Name, VisitID and UpdateFlag are not part of the comparison.
        /// </summary>
        public bool Compare(ExamSubluxViewModel exs)
        {
            return SfLeft == exs.SfLeft && SfRight == exs.SfRight &&
                PtLeft == exs.PtLeft && PtSpin == exs.PtSpin && PtRight == exs.PtRight &&
                MsLeft == exs.MsLeft && MsRight == exs.MsRight;
        }
        /// <summary>
        /// Name and VisitID are left as they are, and UpdateFlag is set even when the copied values
        /// equal the current ones.
        /// </summary>
        public void Update(ExamSubluxViewModel exs)
        {
            SfLeft = exs.SfLeft;
            SfRight = exs.SfRight;
            PtLeft = exs.PtLeft;
            PtSpin = exs.PtSpin;
            PtRight = exs.PtRight;
            MsLeft = exs.MsLeft;
            MsRight = exs.MsRight;
            UpdateFlag = true;
        }
    }
}
