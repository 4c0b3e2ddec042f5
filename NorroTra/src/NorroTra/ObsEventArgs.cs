/*
 * Event data for an observation, given either as name, locations, value and notes strings plus the
 * clicked Symmetry, or as an ExamObsViewModel in Obs.
 */
using NorroTra.Model;
using System;

namespace NorroTra
{
    public class ObsEventArgs : EventArgs
    {
        public ObsEventArgs()
        {
            Name = "";
            Locations = "";
            Value = "";
            Notes = "";
        }

        public ObsEventArgs(string name, string locations, string value, string notes, Symmetry clicked) 
        {
            Name = name;
            Locations = locations;
            Value = value;
            Notes = notes;
            Clicked = clicked;
        }

        /// <summary>
        /// This sets only Obs; the string properties stay null, unlike the parameterless form,
        /// which makes them empty.
        /// </summary>
        public ObsEventArgs(ExamObsViewModel obs)
        {
            Obs = obs;
        }

        public string Name { get; set; }

        public string Locations { get; set; }

        public string Value { get; set; }

        public string Notes { get; set; }

        public Symmetry Clicked { get; set; }

        public ExamObsViewModel Obs { get; set; }
    }
}
