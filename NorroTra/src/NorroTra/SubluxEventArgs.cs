/*
 * Event data with a name, a list of RenvatecState values and the clicked item as a string, or an
 * ExamSubluxViewModel in Sublux.
 */
using CydeVo;
using NorroTra.Model;
using System;
using System.Collections.Generic;

namespace NorroTra
{
    public class SubluxEventArgs : EventArgs
    {
        public SubluxEventArgs()
        {
            Name = "";
            States = new List<RenvatecState>();
            // As i runs from 1 to 7, this adds seven NotPerformed entries, so States[0] through
            // States[6] exist.
            for (int i = 1; i <= 7; i++)
                States.Add(RenvatecState.NotPerformed);
            Clicked = "";
        }

        public SubluxEventArgs(string name, List<RenvatecState> states, string clicked)
        {
            Name = name;
            // The given list is stored as is, with no check that it has seven entries.
            States = states;
            Clicked = clicked;
        }

        public SubluxEventArgs(ExamSubluxViewModel sublux)
        {
            // Only Sublux is set here; Name, States and Clicked stay null.
            Sublux = sublux;
        }

        public string Name { get; set; }
        
        public List<RenvatecState> States { get; set; }

        public string Clicked { get; set; }

        public ExamSubluxViewModel Sublux { get; set; }
    }
}
