/*
 * Event data wrapping one CheckData object, set by the constructor and replaceable later.
 */
using System;
using CydeVo.Model;

namespace NorroTra
{
    public class CheckDataEventArgs : EventArgs
    {
        public CheckDataEventArgs(CheckData checkData)
        {
            CheckData = checkData;
        }

        public CheckData CheckData { get; set; }
    }
}
