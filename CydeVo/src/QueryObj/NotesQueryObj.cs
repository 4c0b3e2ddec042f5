/*
 * Plain parameter objects for patient note work: reading and searching notes, inserting them,
 * changing their text, popup flags or type, switching them active or inactive, deleting them, and
 * a few lookups tied to note modules and micro notes. The classes hold data only and have no
 * methods beyond constructors. Three of them set defaults in a constructor; every other string and
 * list starts as null, every int as 0 and every bool as false.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetPatientNotesQueryObj
    {
        /// <summary>
        /// NoteType and SearchText start as empty strings, so a reader gets a non-null value even
        /// when the caller sets neither; EntryDate gets no such default and stays null unless
        /// assigned.
        /// </summary>
        public GetPatientNotesQueryObj()
        {
            NoteType = "";
            SearchText = "";
        }

        public int PatientID { get; set; }

        public string NoteType { get; set; }

        public bool Inactive { get; set; }

        public bool Internal { get; set; }

        public bool BillingPopup { get; set; }

        public bool SchedPopup { get; set; }

        public bool VisitSummary { get; set; }

        public bool TherapyLog { get; set; }

        public string EntryDate { get; set; }

        public string SearchText { get; set; }
    }

    public class SearchPatientNotesQueryObj
    {
        public int PatientID { get; set; }

        public string NoteType { get; set; }

        /// <summary>
        /// Active and the two popup fields are ints here, unlike the matching bool fields on
        /// GetPatientNotesQueryObj, so they can hold values other than 0 and 1.
        /// </summary>
        public int Active { get; set; }

        public int BillingPopup { get; set; }

        public int SchedPopup { get; set; }

        public string SearchText { get; set; }

        public string User { get; set; }

        public string EntryDate { get; set; }
    }

    public class GetStatementMessagesQueryObj
    {
        public List<int> PatientIDs { get; set; }
    }


    public class InsertPatientNoteQueryObj
    {
        public int ParentID { get; set; }

        public int PatientID { get; set; }

        public string User { get; set; }

        public int NoteTypeID { get; set; }

        public bool Internal { get; set; }

        public bool BillingPopup { get; set; }

        public bool SchedPopup { get; set; }

        public string Note { get; set; }
    }

    public class UpdatePatientNoteTextQueryObj
    {
        public int ID { get; set; }

        public string Note { get; set; }
    }

    public class UpdatePatientNotePopupQueryObj
    {
        public int ID { get; set; }

        public bool Internal { get; set; }

        public bool BillingPopup { get; set; }

        public bool SchedPopup { get; set; }
    }

    public class UpdatePatientNoteTypeQueryObj
    {
        public int ID { get; set; }

        public int NoteTypeID { get; set; }
    }

    public class DeletePatientNoteQueryObj
    {
        /// <summary>
        /// IDs is null until a caller assigns a list, and List&lt;int&gt; is a reference type, so
        /// this property holds the caller's own list rather than a copy of it.
        /// </summary>
        public List<int> IDs { get; set; }

        public string User { get; set; }
    }

    public class UpdatePatientNotesActiveQueryObj
    {
        public List<int> IDs { get; set; }

        public bool Active { get; set; }
    }

    public class GetChargeEntryNoteListQueryObj
    {
        public int PatientID { get; set; }

        public string Source { get; set; }
    }

    public class NoteModuleForVisitQueryObj
    {
        public int VisitCodeID { get; set; }

        public int DoctorID { get; set; }
    }

    public class UserMicroNoteQueryObj
    {
        /// <summary>
        /// Both members are initialised, so a new instance has an empty User and a non-null, empty
        /// MicroNoteIds list that callers can add to straight away.
        /// </summary>
        public UserMicroNoteQueryObj()
        {
            User = "";
            MicroNoteIds = new List<int>();
        }

        public string User { get; set; }

        public List<int> MicroNoteIds { get; set; }
    }

    public class ImportNoteModuleQueryObj
    {
        public ImportNoteModuleQueryObj()
        {
            Key = "";
        }

        public string Key { get; set; }
        public int NoteModuleRef { get; set; }
    }
}
