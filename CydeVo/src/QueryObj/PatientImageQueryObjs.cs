/*
 * Holds the arguments for patient image orders, their findings and their URL entries. Dates such
 * as OrderDate, ImageDate and ReportDate travel as strings, so callers format them before setting.
 * Insert objects carry User and a parent id (PatientID or PatientImageID), while update objects
 * carry the row ID. With no constructors, unset strings are null and ints are zero.
 */
namespace CydeVo.QueryObj
{
    /// <summary>
    /// Active is an int rather than a bool, and NoXray and XrayID are passed alongside it.
    /// </summary>
    public class GetEhrPatientImageListQueryObj
    {
        public int PatientID { get; set; }
        public int Active { get; set; }
        public bool NoXray { get; set; }
        public int XrayID { get; set; }
    }

    /// <summary>
    /// Coded identifiers go as plain strings in LOINC_num, SNOMED_CID and CPTCode. ContactID and
    /// ProviderID are ints that default to zero when unset.
    /// </summary>
    public class InsertPatientImageQueryObj
    {
        public string User { get; set; }
        public int PatientID { get; set; }
        public string OrderDate { get; set; }
        public string LOINC_num { get; set; }
        public string SNOMED_CID { get; set; }
        public string CPTCode { get; set; }
        public string Name { get; set; }
        public string Instructions { get; set; }
        public string Status { get; set; }
        public int ContactID { get; set; }
        public bool CPOE { get; set; }
        public int ProviderID { get; set; }
    }

    /// <summary>
    /// Repeats the insert fields keyed by ID instead of User and PatientID, and adds ResetSigned as
    /// a flag sent with the update.
    /// </summary>
    public class UpdatePatientImageQueryObj
    {
        public int ID { get; set; }
        public string OrderDate { get; set; }
        public string LOINC_num { get; set; }
        public string SNOMED_CID { get; set; }
        public string CPTCode { get; set; }
        public string Name { get; set; }
        public string Instructions { get; set; }
        public string Status { get; set; }
        public int ContactID { get; set; }
        public bool CPOE { get; set; }
        public int ProviderID { get; set; }
        public bool ResetSigned { get; set; }
    }

    public class UpdatePatientImageDateQueryObj
    {
        public int ID { get; set; }
        public string ImageDate { get; set; }
    }

    /// <summary>
    /// SignText is the only value sent with the row id.
    /// </summary>
    public class SignPatientImageQueryObj
    {
        public int ID { get; set; }
        public string SignText { get; set; }
    }

    public class InsertPatientImageFindingQueryObj
    {
        public string User { get; set; }
        public int PatientImageID { get; set; }
        public string ReportDate { get; set; }
        public bool Normal { get; set; }
        public string SNOMED_CID { get; set; }
        public string SNOMED_FSN { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Unlike the order update, this keeps User and PatientImageID alongside the row ID.
    /// </summary>
    public class UpdatePatientImageFindingQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
        public int PatientImageID { get; set; }
        public string ReportDate { get; set; }
        public bool Normal { get; set; }
        public string SNOMED_CID { get; set; }
        public string SNOMED_FSN { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// FileID is an int that stays zero when not set, next to the ImageURL string.
    /// </summary>
    public class InsertPatientImageURLQueryObj
    {
        public string User { get; set; }
        public int PatientImageID { get; set; }
        public string Description { get; set; }
        public string ImageURL { get; set; }
        public int FileID { get; set; }
    }

    public class UpdatePatientImageUrlFileIDQueryObj
    {
        public int ID { get; set; }
        public int FileID { get; set; }
    }

    public class UpdatePatientImageUrlDescriptionQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}
