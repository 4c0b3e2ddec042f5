/*
 * Models reusable note snippets and the placeholders inside them. MicroNoteAll bundles one
 * MicroNote with its MicroNotePlaceholder list, and UserMicroNote pairs a snippet ID with a note
 * module ID. Placeholder defines a prompt and its values, while CustomTextPlaceholderValue holds
 * an ordinal/value pair. The parameterless constructors of MicroNote, Placeholder,
 * MicroNotePlaceholder and CustomTextPlaceholderValue set their strings to empty.
 */
namespace CydeVo.Model
{
    using System.Collections.Generic;

    public class MicroNoteAll
    {

        public MicroNote MicroNote { get; set; }

        /// <summary>
        /// No initializer, so this list is null until assigned.
        /// </summary>
        public List<MicroNotePlaceholder> Placeholders { get; set; }
    }

    public class MicroNote
    {
        public MicroNote()
        {
            Type = "";
            Region = "";
            User = "";
            Description = "";
            Value = "";
        }

        public int ID { get; set; }

        public int NoteModuleID { get; set; }

        public string Type { get; set; }

        public string Region { get; set; }

        public string User { get; set; }

        public int Ordinal { get; set; }

        public string Description { get; set; }

        public bool IsHtml { get; set; }

        public string Value { get; set; }
    }

    public class UserMicroNote
    {
        public int MicroNoteID { get; set; }

        public int NoteModuleID { get; set; }
    }

    public class Placeholder
    {
        public Placeholder()
        {
            Description = "";
            Prompt = "";
            Values = "";
        }

        public Placeholder(int id, int placeHolderTypeId, string description, string prompt, string values)
        {
            ID = id;
            PlaceholderTypeID = placeHolderTypeId;
            Description = description;
            Prompt = prompt;
            Values = values;
        }

        /// <summary>
        /// Same as the full form but without an ID, so ID keeps its default 0 until assigned.
        /// </summary>
        public Placeholder(int placeHolderTypeId, string description, string prompt, string values)
        {
            PlaceholderTypeID = placeHolderTypeId;
            Description = description;
            Prompt = prompt;
            Values = values;
        }

        public int ID { get; set; }

        public int PlaceholderTypeID { get; set; }

        public string Description { get; set; }

        public string Prompt { get; set; }

        public string Values { get; set; }
    }

    /// <summary>
    /// Carries its own description, prompt and values alongside the MicroNoteID and PlaceholderID
    /// it links.
    /// </summary>
    public class MicroNotePlaceholder
    {
        public MicroNotePlaceholder()
        {
            Description = "";
            Prompt = "";
            Values = "";
        }

        public int ID { get; set; }

        public int MicroNoteID { get; set; }

        public int PlaceholderID { get; set; }

        public int PlaceholderTypeID { get; set; }

        public string Description { get; set; }

        public string Prompt { get; set; }

        public string Values { get; set; }
    }

    public class CustomTextPlaceholderValue
    {

        public CustomTextPlaceholderValue()
        {
            Value = "";
        }

        /// <summary>
        /// Sets both members; the parameterless form leaves Ordinal 0 and Value empty.
        /// </summary>
        public CustomTextPlaceholderValue(int ordinal, string value)
        {
            Ordinal = ordinal;
            Value = value;
        }

        public int Ordinal { get; set; }

        public string Value { get; set; }
    }
}
