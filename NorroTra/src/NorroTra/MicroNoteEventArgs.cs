/*
 * Event data around a MicroNote held in Value. ID, Description, IsHtml and Note read and write
 * straight through to it, so a change made through them shows up on Value.
 */
using System;
using CydeVo.Model;

namespace NorroTra
{
    public class MicroNoteEventArgs : EventArgs
    {
        /// <summary>
        /// This creates an empty MicroNote so the pass-through properties work without a null
        /// check.
        /// </summary>
        public MicroNoteEventArgs()
        {
            Value = new MicroNote();
        }

        public MicroNoteEventArgs(MicroNote value)
        {
            Value = value;
        }

        public MicroNoteEventArgs(int id, string description, bool isHtml, string value)
        {
            Value = new MicroNote
            {
                ID = id,
                Description = description,
                IsHtml = isHtml,
                Value = value
            };
        }

        public MicroNote Value { get; set; }

        public int ID
        {
            get { return Value.ID; }
            set { Value.ID = value; }
        }

        public string Description
        {
            get { return Value.Description; }
            set { Value.Description = value; }
        }

        public bool IsHtml
        {
            get { return Value.IsHtml; }
            set { Value.IsHtml = value; }
        }

        /// <summary>
        /// Note maps to MicroNote.Value, not to this class's own Value property.
        /// </summary>
        public string Note
        {
            get { return Value.Value; }
            set { Value.Value = value; }
        }
    }
}
