/*
 * Event data with a name, left and right RenvatecState values, notes and the clicked Symmetry.
 */
using CydeVo;
using System;

namespace NorroTra
{
    public class PalpEventArgs : EventArgs
    {
        /// <summary>
        /// Both sides default to RenvatecState.NotPerformed and both strings to empty, while
        /// Clicked keeps the default value of Symmetry.
        /// </summary>
        public PalpEventArgs()
        {
            Name = "";
            Left = RenvatecState.NotPerformed;
            Right = RenvatecState.NotPerformed;
            Notes = "";
        }

        public PalpEventArgs(string name, RenvatecState left, RenvatecState right, string notes, Symmetry clicked)
        {
            Name = name;
            Left = left;
            Right = right;
            Notes = notes;
            Clicked = clicked;
        }

        public string Name { get; set; }

        public RenvatecState Left { get; set; }

        public RenvatecState Right { get; set; }

        public string Notes { get; set; }

        public Symmetry Clicked { get; set; }
    }
}
