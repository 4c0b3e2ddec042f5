using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// What a checklist item does, as the JSON held in its Data field. Read as this class, one
    /// shape serves all four kinds; exactly one of the Is flags says which. An item is written as
    /// one of the narrower classes below, which carry only their kind's fields and set their flag.
    /// </summary>
    public class CheckListItemData
    {
        public bool IsPortal { get; set; }
        public bool IsForm { get; set; }
        public bool IsTask { get; set; }
        public bool IsCustom { get; set; }

        /// <summary>Portal: the history type the link asks for, whether to ask for insurance, the forms sent.</summary>
        public string TaskType { get; set; } = "";
        public bool InsInfo { get; set; }
        public List<int> FacilityFormIDs { get; set; } = new List<int>();

        /// <summary>Form: the form to fill, the folder its file goes to, whether kiosk and portal offer it, the stored file.</summary>
        public int FacilityFormID { get; set; }
        public string Folder { get; set; } = "";
        public bool KioskPortal { get; set; }
        public int FileID { get; set; }

        /// <summary>Task: what is to be done, and the task made for it.</summary>
        public string TaskDescription { get; set; } = "";
        public int TmiTaskID { get; set; }
    }

    /// <summary>A checklist item that sends the patient a portal link.</summary>
    public class CheckListItemDataPortal
    {
        public bool IsPortal { get; set; } = true;
        public string TaskType { get; set; } = "";
        public bool InsInfo { get; set; }
        public List<int> FacilityFormIDs { get; set; } = new List<int>();
    }

    /// <summary>A checklist item that asks for a form to be filled.</summary>
    public class CheckListItemDataForm
    {
        public bool IsForm { get; set; } = true;
        public int FacilityFormID { get; set; }
        public string Folder { get; set; } = "";
        public bool KioskPortal { get; set; }
        public int FileID { get; set; }
    }

    /// <summary>A checklist item done by assigning a task.</summary>
    public class CheckListItemDataTask
    {
        public bool IsTask { get; set; } = true;
        public string TaskDescription { get; set; } = "";
        public int TmiTaskID { get; set; }
    }

    /// <summary>A checklist item staff tick off by hand.</summary>
    public class CheckListItemDataCustom
    {
        public bool IsCustom { get; set; } = true;
    }
}
