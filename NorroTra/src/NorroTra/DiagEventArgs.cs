/*
 * Event data carrying either one Diag or a list of them; each constructor sets only its own
 * property and leaves the other null.
 */
using CydeVo.Model;
using System;

namespace NorroTra
{
    public class DiagEventArgs : EventArgs
    {
        public DiagEventArgs(Diag diag)
        {
            Diag = diag;
        }

        public DiagEventArgs(System.Collections.Generic.List<Diag> list)
        {
            DiagList = list;
        }

        public Diag Diag { get; set; }

        public System.Collections.Generic.List<Diag> DiagList { get; set; }
    }
}
