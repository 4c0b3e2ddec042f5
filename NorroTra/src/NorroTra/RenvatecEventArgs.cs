/*
 * Event data with a RenvatecState value and optional test and code strings.
 */
using CydeVo;
using System;

namespace NorroTra
{
    public class RenvatecEventArgs : EventArgs
    {
        /// <summary>
        /// This defaults to NotPerformed; Test and Code stay null in this form and in the
        /// one-argument form.
        /// </summary>
        public RenvatecEventArgs()
        {
            Value = RenvatecState.NotPerformed;
        }

        public RenvatecEventArgs(RenvatecState value)
        {
            Value = value;
        }

        public RenvatecEventArgs(RenvatecState value, string test, string code)
        {
            Value = value;
            Test = test;
            Code = code;
        }

        public RenvatecState Value { get; set; }

        public string Test { get; set; }

        public string Code { get; set; }
    }
}
