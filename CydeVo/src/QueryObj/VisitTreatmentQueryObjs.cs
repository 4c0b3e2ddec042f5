/*
 * Request shapes for the treatment parts of a visit: obvetro entries, modalities, Rx rows and a
 * conversion from WebEx lists. Most updates come in three forms: a full-row form keyed by ID,
 * single-field forms such as notes, goals or performed, and a generic Field/Value form whose Value
 * is typed object. The bulk forms key by VisitID instead of a row ID. The list forms hold model
 * objects, and those lists start null.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class InsertVisitObvetroQueryObj
    {
        public int VisitID { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        public string Locations { get; set; }

        public string CptCode { get; set; }

        public string Extremity { get; set; }

        public string Custom { get; set; }
    }

    public class UpdateVisitObveTroQueryObj
    {
        public int ID { get; set; }

        public string Value { get; set; }

        public string Locations { get; set; }

        /// <summary>
        /// The property is spelled CPTCode here but CptCode in InsertVisitObvetroQueryObj, so
        /// mapping by name must match each spelling.
        /// </summary>
        public string CPTCode { get; set; }

        public string Extremity { get; set; }

        public string Custom { get; set; }
    }

    public class UpdateVisitObveTroFieldQueryObj
    {
        public int ID { get; set; }

        public string Field { get; set; }

        public object Value { get; set; }
    }

    public class UpdateVisitObveTroCptCodeQueryObj
    {
        public int VisitID { get; set; }

        public string Name { get; set; }

        public string CptCode { get; set; }
    }

    public class GetVisitModalityHistoryQueryObj
    {
        public int PatientCaseID { get; set; }

        public string VisitDate { get; set; }
    }

    public class UpdateVisitModalityListQueryObj
    {
        public List<CydeVo.Model.VisitModality> List { get; set; }
    }

    public class SetVisitModalityQueryObj
    {
        public int VisitID { get; set; }

        public int ModalityID { get; set; }

        public int Units { get; set; }

        public string UnitType { get; set; }

        public string Value { get; set; }

        public string Locations { get; set; }

        public string CptCode { get; set; }

        public string Notes { get; set; }

        public string Goals { get; set; }

        public bool DoNotBill { get; set; }
    }

    public class UpdateVisitModalityQueryObj
    {
        public int ID { get; set; }

        public int Units { get; set; }

        public string Locations { get; set; }

        public string Value { get; set; }

        public string Goals { get; set; }

        public bool DoNotBill { get; set; }
    }

    /// <summary>
    /// Holds the same members as UpdateVisitModalityQueryObj, plus UnitType and Performed.
    /// </summary>
    public class UpdateVisitModalityWithPerformedQueryObj
    {
        public int ID { get; set; }

        public int Units { get; set; }

        public string UnitType { get; set; }

        public string Locations { get; set; }

        public string Value { get; set; }

        public string Goals { get; set; }

        public bool DoNotBill { get; set; }

        public bool Performed { get; set; }

    }

    /// <summary>
    /// Keys the row by VisitID and ModalityID together, rather than by the single ID that several
    /// other modality updates use.
    /// </summary>
    public class UpdateVisitModalityCptCodeQueryObj
    {
        public int VisitID { get; set; }

        public int ModalityID { get; set; }

        public string CptCode { get; set; }
    }

    public class UpdateVisitModalityGoalsQueryObj
    {
        public int ID { get; set; }

        public string Goals { get; set; }
    }

    public class UpdateVisitModalityPerformedWithNotesQueryObj
    {
        public int ID { get; set; }

        public int Units { get; set; }

        public bool Performed { get; set; }

        public string Notes { get; set; }
    }

    public class UpdateVisitModalityPerformedQueryObj
    {
        public int ID { get; set; }

        public bool Performed { get; set; }
    }

    public class UpdateVisitModalityPerformedAllQueryObj
    {
        public int VisitID { get; set; }

        public bool Performed { get; set; }
    }

    public class UpdateVisitModalityFieldQueryObj
    {
        public int ID { get; set; }

        public string Field { get; set; }

        public object Value { get; set; }
    }

    public class UpdateVisitModalityDoNotBillQueryObj
    {
        public int ID { get; set; }

        public bool DoNotBill { get; set; }
    }

    public class DeleteVisitModalityQueryObj
    {
        public int VisitID { get; set; }

        public int ModalityID { get; set; }

        /// <summary>
        /// UnperformedOnly is false when unset, so a caller must set it explicitly for it to take
        /// any effect.
        /// </summary>
        public bool UnperformedOnly { get; set; }
    }

    public class UpdateVisitModalityNotesQueryObj
    {
        public int ID { get; set; }

        public string Notes { get; set; }
    }

    public class InsertVisitRxQueryObj
    {
        public int VisitID { get; set; }

        /// <summary>
        /// Value holds a whole VisitRx model rather than a string, unlike the string Value of
        /// InsertVisitObvetroQueryObj.
        /// </summary>
        public CydeVo.Model.VisitRx Value { get; set; }
    }

    public class GetVisitRxHistoryQueryObj
    {
        public int PatientCaseID { get; set; }

        public string VisitDate { get; set; }
    }

    public class GetVisitRxQueryObj
    {
        public int VisitID { get; set; }

        public int RxProtocolID { get; set; }

        public string Description { get; set; }
    }

    public class UpdateVisitRxListQueryObj
    {
        public List<CydeVo.Model.VisitRx> List { get; set; }
    }

    public class UpdateVisitRxQueryObj
    {
        public int ID { get; set; }

        public int Ordinal { get; set; }

        public int RxProtocolID { get; set; }

        public int RxID { get; set; }

        public string Description { get; set; }

        public bool Performed { get; set; }

        /// <summary>
        /// Sets is an int, while Reps, Weight, Rest and Frequency are free strings, so none of
        /// those four is range-checked or parsed here.
        /// </summary>
        public int Sets { get; set; }

        public string Reps { get; set; }

        public string Weight { get; set; }

        public string Rest { get; set; }

        public string Frequency { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// TimeInSeconds is the only nullable member in these query classes, so an absent time can
        /// be told apart from an explicit 0.
        /// </summary>
        public int? TimeInSeconds { get; set; }
    }

    public class UpdateVisitRxNotesQueryObj
    {
        public int ID { get; set; }

        public string Notes { get; set; }
    }

    public class UpdateVisitRxFieldQueryObj
    {
        public int ID { get; set; }

        public string Field { get; set; }

        public object Value { get; set; }
    }

    public class UpdateVisitRxOrdinalsQueryObj
    {
        public List<IdAndInt> Values { get; set; }
    }

    public class DeleteVisitRxForVisitQueryObj
    {
        public int VisitID { get; set; }

        /// <summary>
        /// The underscore in NotPerformed_Only differs from UnperformedOnly in
        /// DeleteVisitModalityQueryObj, so name-based mapping must match this exact spelling.
        /// </summary>
        public bool NotPerformed_Only { get; set; }
    }

    public class UpdateVisitRxPerformedQueryObj
    {
        /// <summary>
        /// Keys the row by VisitRxID, while the other single-row Rx updates here use a member named
        /// ID.
        /// </summary>
        public int VisitRxID { get; set; }

        public bool Performed { get; set; }
    }

    public class UpdateVisitRxPerformedAllQueryObj
    {
        public int VisitID { get; set; }

        public bool Performed { get; set; }
    }

    public class ConvertWebExToVisitRxQueryObj
    {
        public int VisitID { get; set; }

        /// <summary>
        /// WebExList starts null and is tied to the visit only through VisitID.
        /// </summary>
        public List<CydeVo.Model.WebExEx> WebExList { get; set; }
    }
}
