/*
 * Parameter objects for diagnosis work on patient cases, on visits and on per-user favorites, each
 * a settable property bag with no logic. Favorite groups and favorites are picked out by user,
 * facility and description or code text rather than by a numeric ID; UpdateDiagFavoriteQueryObj is
 * the exception and takes an ID. The user field is named UserLogin in some classes and Username in
 * others. The SNOMED pair is SnomedCode and SnomedDescription on one insert but SNOMED_CID and
 * SNOMED_FSN elsewhere, so values copied between these classes by property name need explicit
 * mapping.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UpdatePatientCaseDiagOrdinalsQueryObj
    {
        /// <summary>
        /// List properties default to null, not to an empty list, when left unset.
        /// </summary>
        public List<Diag> List { get; set; }
    }

    public class UpdateVisitDiagOrdinalsQueryObj
    {
        public int VisitID { get; set; }
        public List<Diag> List { get; set; }
    }

    public class UpdateVisitDiagQueryObj
    {
        public int VisitID { get; set; }
        /// <summary>
        /// D holds a single Diag model object and is null until set.
        /// </summary>
        public Diag D { get; set; }
    }

    public class DeletePatientCaseDiagForCaseQueryObj
    {
        public int ID { get; set; }
        public int PatientCaseID { get; set; }
    }

    public class GetPatientDiagListQueryObj
    {
        public int PatientID { get; set; }
        public bool ActiveOnly { get; set; }
    }

    public class GetPatientCaseDiagListQueryObj
    {
        public int PatientCaseID { get; set; }
        public bool ActiveOnly { get; set; }
    }

    public class CopyDiagsQueryObj
    {
        /// <summary>
        /// Holds a source case ID and a destination case ID; nothing here stops them being equal or
        /// zero.
        /// </summary>
        public int SourceCaseID { get; set; }
        public int DestCaseID { get; set; }
    }

    public class InsertDiagFavoriteQueryObj
    {
        public string UserLogin { get; set; }
        public int Ordinal { get; set; }
        public string Alias { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string SnomedCode { get; set; }
        public string SnomedDescription { get; set; }
        public bool Sync { get; set; }
    }

    /// <summary>
    /// Takes a whole Diag list plus one Sync flag shared by every entry, in place of the per-item
    /// fields of InsertDiagFavoriteQueryObj.
    /// </summary>
    public class InsertDiagFavoriteListQueryObj
    {
        public string UserLogin { get; set; }
        public List<Diag> DiagList { get; set; }
        public bool Sync { get; set; }
    }

    public class GetDiagFavoritesQueryObj
    {
        public string UserLogin { get; set; }
    }

    public class UpdateDiagFavoritesQueryObj
    {
        public string Username { get; set; }
        public int FacilityID { get; set; }
        public List<Diag> Diags { get; set; }
        public bool Sync { get; set; }
    }

    public class InsertDiagFavoriteGroupQueryObj
    {
        /// <summary>
        /// The strings in the group classes start as empty strings, so an unset Username or
        /// Description is an empty string rather than null.
        /// </summary>
        public string Username { get; set; } = "";
        public int FacilityID { get; set; }
        public string Description { get; set; } = "";
        public int Ordinal { get; set; }
        public bool Sync { get; set; }
    }

    public class UpdateDiagFavoriteGroupQueryObj
    {
        public string Username { get; set; } = "";
        public int FacilityID { get; set; }
        /// <summary>
        /// Carries both the existing description and the replacement, because groups here have no
        /// numeric ID to name them by.
        /// </summary>
        public string CurrentDescription { get; set; } = "";
        public string NewDescription { get; set; } = "";
        public bool Sync { get; set; }
    }

    public class UpdateDiagFavoriteGroupOrdinalsQueryObj
    {
        public string Username { get; set; } = "";
        public int FacilityID { get; set; }
        /// <summary>
        /// Groups has no initializer and defaults to null, unlike the string fields beside it,
        /// which start empty.
        /// </summary>
        public List<IdAndDescription> Groups { get; set; }
        public bool Sync { get; set; }
    }

    public class DeleteDiagFavoriteGroupQueryObj
    {
        public string Username { get; set; } = "";
        public int FacilityID { get; set; }
        public string Description { get; set; } = "";
        public string NewGroup { get; set; } = "";
        public bool Sync { get; set; }
    }

    public class UpdateDiagFavoriteQueryObj
    {
        public int ID { get; set; }
        public string Alias { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string SNOMED_CID { get; set; }
        public string SNOMED_FSN { get; set; }
        public bool Sync { get; set; }
    }

    public class DeleteDiagFavoriteQueryObj
    {
        public string Username { get; set; }
        public int FacilityID { get; set; }
        public string Code { get; set; }
        public string Group { get; set; }
        public bool Sync { get; set; }
    }

    public class ClearDiagFavoritesQueryObj
    {
        public string UserLogin { get; set; }
    }

    public class DeleteVisitDiagByCodeQueryObj
    {
        public int VisitID { get; set; }
        public string Code { get; set; }
    }

    public class InsertVisitDiagQueryObj
    {
        public int VisitID { get; set; }
        /// <summary>
        /// Rank and DiagFlagID default to 0 and DiagDate defaults to null when not set.
        /// </summary>
        public int Rank { get; set; }
        public DateTime? DiagDate { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string SNOMED_CID { get; set; }
        public string SNOMED_FSN { get; set; }
        public int DiagFlagID { get; set; }
    }

    /// <summary>
    /// Names a case and a visit together with the patient, user and facility; each ID defaults to 0
    /// if left unset.
    /// </summary>
    public class UpdatePatientCaseDiagsFromVisitQueryObj
    {
        public string Username { get; set; } = "";
        public int FacilityID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int VisitID { get; set; }
    }

    public class ClearPatientCaseDiagsQueryObj
    {
        public string Username { get; set; } = "";
        public int FacilityID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
    }
}
