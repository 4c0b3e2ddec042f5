/*
 * Declares a modality editor. Initialize takes data access, gender and button options, and
 * LoadData takes a VisitModality plus a listings string. The get-only Units, Locations, Value,
 * Goals and DoNotBill, with the settable ID, match the parameters of IVisitData.UpdateModality.
 */
using System;
using CydeVo.Model;

namespace ZendeTor
{
    public interface IVisitModalityEditorView
    {
        bool DoNotBill { get; }
        string Goals { get; }
        int ID { get; set; }
        bool Loading { get; set; }
        string Locations { get; }
        int PatientCaseID { get; set; }
        int TherapyLogID { get; set; }
        int Units { get; }
        string Value { get; }

        event EventHandler OnComplete;
        event EventHandler<IdEventArgs> OnDelete;
        event EventHandler<BoolEventArgs> OnDoNotBill;
        event EventHandler<TextEventArgs> OnListingsChanged;
        event EventHandler<BoolEventArgs> OnPerformed;
        event EventHandler OnValueChanged;

        VisitModality GetVisitModality();

        /// <summary>
        /// ReturnTo defaults to "", ShowClose to false and ShowDelete to true.
        /// </summary>
        void Initialize(IEhrDataAccess db, string gender, string ReturnTo = "", bool ShowClose = false,
            bool ShowDelete = true);

        void LoadData(VisitModality vm, string listings, bool ShowPerformed, string PatientIdentifier = "");
    }
}
