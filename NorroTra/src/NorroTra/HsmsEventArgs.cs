/*
 * Two event data types: one carries a list of ExamHsms, the other a test, an observation and notes
 * as strings.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace NorroTra
{
    public class HsmsEventArgs : EventArgs
    {
        public HsmsEventArgs(List<ExamHsms> values)
        {
            Values = values;
        }

        public List<ExamHsms> Values { get; set; }
    }

    public class HsmsNoteEventArgs : EventArgs
    {
        /// <summary>
        /// The parameterless form makes all three strings empty rather than null, so handlers can
        /// read them without null checks.
        /// </summary>
        public HsmsNoteEventArgs()
        {
            Test = "";
            Observation = "";
            Notes = "";
        }

        /// <summary>
        /// Arguments are stored as given, so a null passed here stays null, unlike in the
        /// parameterless form.
        /// </summary>
        public HsmsNoteEventArgs(string test, string observation, string notes)
        {
            Test = test;
            Observation = observation;
            Notes = notes;
        }

        public string Test { get; set; }

        public string Observation { get; set; }

        public string Notes { get; set; }
    }
}
