/*
 * Insert and update bags for Tp modality rows: the insert ties a ModalityID to a TpID, the full
 * update rewrites every editable field, and the narrow bags change one field each.
 * UpdateTpModalityFieldQueryObj instead names its field as a string and carries the value as
 * object, so neither the field name nor the value type is checked here.
 */
namespace CydeVo.QueryObj
{
    public class InsertTpModalityQueryObj
    {
        public int TpID { get; set; }
        public int ModalityID { get; set; }
        public int Units { get; set; }
        public string UnitType { get; set; }
        public string Value { get; set; }
        public string Locations { get; set; }
        public string CPTCode { get; set; }
        public string Goals { get; set; }
        public bool DoNotBill { get; set; }
    }

    public class UpdateTpModalityQueryObj
    {
        public int ID { get; set; }
        public int Units { get; set; }
        public string UnitType { get; set; }
        public string Value { get; set; }
        public string Locations { get; set; }
        public string CPTCode { get; set; }
        public string Goals { get; set; }
        public bool DoNotBill { get; set; }
    }

    public class UpdateTpModalityCptCodeQueryObj
    {
        public int ID { get; set; }
        public string CPTCode { get; set; }
    }

    public class UpdateTpModalityGoalsQueryObj
    {
        public int ID { get; set; }
        public string Goals { get; set; }
    }

    public class UpdateTpModalityDoNotBillQueryObj
    {
        public int ID { get; set; }
        public bool DoNotBill { get; set; }
    }

    public class UpdateTpModalityFieldQueryObj
    {
        public int ID { get; set; }
        public string Field { get; set; }
        /// <summary>
        /// Typed as object so any value can be assigned; an unset Value is null.
        /// </summary>
        public object Value { get; set; }
    }
}
