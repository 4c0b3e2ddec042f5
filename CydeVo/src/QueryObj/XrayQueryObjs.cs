/*
 * Carries the arguments for x-ray, series setup, series, series view and series finding queries.
 * OrderDate and XrayDate travel as strings and ids as ints. Nothing here has a constructor, so
 * unset strings and objects are null. Each level refers to its parent by id: a series holds XrayID
 * and a view holds XraySeriesID.
 */
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    /// <summary>
    /// XrayDate is text, not a DateTime.
    /// </summary>
    public class GetXrayByDateQueryObj
    {
        public int PatientCaseID { get; set; }
        public string XrayDate { get; set; }
    }

    public class InsertXrayQueryObj
    {
        public int PatientCaseID { get; set; }
        public string OrderDate { get; set; }
        public string XrayDate { get; set; }
        public int ContactID { get; set; }
    }

    /// <summary>
    /// The update keys the row by ID and sends both dates and ContactID again.
    /// </summary>
    public class UpdateXrayQueryObj
    {
        public int ID { get; set; }
        public string OrderDate { get; set; }
        public string XrayDate { get; set; }
        public int ContactID { get; set; }
    }

    public class UpdateXrayPatientCaseIDQueryObj
    {
        public int ID { get; set; }
        public int PatientCaseID { get; set; }
    }

    /// <summary>
    /// Pairs the x-ray row id with a DocumentID.
    /// </summary>
    public class UpdateXrayCompleteQueryObj
    {
        public int ID { get; set; }
        public int DocumentID { get; set; }
    }

    /// <summary>
    /// Views is a single string, not a list, in both the setup insert and the setup update.
    /// </summary>
    public class InsertXraySeriesSetupQueryObj
    {
        public string Description { get; set; }
        public string CptCode { get; set; }
        public string Views { get; set; }
    }

    public class UpdateXraySeriesSetupQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string CptCode { get; set; }
        public string Views { get; set; }
    }

    public class InsertXraySeriesQueryObj
    {
        public int XrayID { get; set; }
        public string Description { get; set; }
        public string CptCode { get; set; }
        public string MedicalNecessity { get; set; }
    }

    public class UpdateXraySeriesQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string CptCode { get; set; }
        public string MedicalNecessity { get; set; }
    }

    public class InsertXraySeriesViewQueryObj
    {
        public int XraySeriesID { get; set; }
        public string Description { get; set; }
        public bool Taken { get; set; }
        public string ImageUrl { get; set; }
    }

    /// <summary>
    /// Taken is a string here, while the insert and description-update objects carry it as a bool,
    /// so callers must convert the flag before setting it.
    /// </summary>
    public class UpdateXraySeriesViewTakenQueryObj
    {
        public int ID { get; set; }
        public string Taken { get; set; }
    }

    public class UpdateXraySeriesViewImageUrlQueryObj
    {
        public int ID { get; set; }
        public string ImageUrl { get; set; }
    }

    public class UpdateXraySeriesViewDescriptionQueryObj
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool Taken { get; set; }
    }

    /// <summary>
    /// Wraps a whole XraySeriesFinding object in R; no separate id travels with it.
    /// </summary>
    public class UpdateXraySeriesFindingQueryObj
    {
        public XraySeriesFinding R { get; set; }
    }
}
