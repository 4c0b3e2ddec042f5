/*
 * Event data with a Pcp ID and a LoadPcpTab flag, set together by the constructor.
 */
using System;

namespace NorroTra
{
    public class ShowPcpEventArgs : EventArgs
    {
        public ShowPcpEventArgs(int pcpID, bool loadPcpTab)
        {
            PcpID = pcpID;
            LoadPcpTab = loadPcpTab;
        }

        public int PcpID { get; set; }

        public bool LoadPcpTab { get; set; }
    }
}
