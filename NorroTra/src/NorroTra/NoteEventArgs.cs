/*
 * Event data for a note: a type, a region, the note text, an ordinal and the owner's position,
 * given either as a Point or as an Infragistics UIElement. The four constructors cover each
 * combination of with or without a type and point or element. Only one owner property is set, so
 * OwnerElement stays null or OwnerLocation stays at Point.Empty (0,0).
 */
using Infragistics.Win;
using System;
using System.Drawing;

namespace NorroTra
{
    public class NoteEventArgs : EventArgs
    {
        public NoteEventArgs()
        {
        }

        /// <summary>
        /// The forms without a type argument set Type to empty, while the parameterless form leaves
        /// it null.
        /// </summary>
        public NoteEventArgs(string region, string note, Point owner_location)
        {
            Type = "";
            Region = region;
            Note = note;
            OwnerLocation = owner_location;
        }

        public NoteEventArgs(string region, string note, UIElement owner_element)
        {
            Type = "";
            Region = region;
            Note = note;
            OwnerElement = owner_element;
        }

        public NoteEventArgs(string type, string region, string note, Point owner_location)
        {
            Type = type;
            Region = region;
            Note = note;
            OwnerLocation = owner_location;
        }

        public NoteEventArgs(string type, string region, string note, UIElement owner_element)
        {
            Type = type;
            Region = region;
            Note = note;
            OwnerElement = owner_element;
        }

        public string Type { get; set; }

        public string Region { get; set; }

        public string Note { get; set; }
               
        /// <summary>
        /// No constructor sets Ordinal; it stays 0 unless it is assigned.
        /// </summary>
        public int Ordinal { get; set; }

        public Point OwnerLocation { get; set; }
        
        public UIElement OwnerElement { get; set; }
    }
}
