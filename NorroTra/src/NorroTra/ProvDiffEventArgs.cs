/*
 * Event data pairing a patient case ID with a list of ProvDiff items, both set by the single
 * constructor.
 */
using NorroTra.Model;
using System;
using System.Collections.Generic;

namespace NorroTra
{
    public class ProvDiffEventArgs : EventArgs
    {
        public ProvDiffEventArgs(int PatientCaseID, List<ProvDiff> List)
        {
            this.PatientCaseID = PatientCaseID;
            this.List = List;
        }

        public int PatientCaseID { get; set; }

        public List<ProvDiff> List { get; set; }
    }
}
