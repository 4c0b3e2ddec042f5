/*
 * Plain data models for imaging records. EhrPatientImage holds an ordered image's codes, status,
 * signing state and flags for findings, pictures and a report. PatientImage and
 * PatientImageFinding each carry a PatientImageID field, with stored-file details or coded
 * findings.
 */
using CydeVo;
using System;

namespace CydeVo.Model
{
  public class EhrPatientImage
  {
    public int ID { get; set; }
    /// <summary>
    /// Non-nullable, so it reads DateTime.MinValue when never set; the nullable dates below stay
    /// null instead.
    /// </summary>
    public DateTime EntryDate { get; set; }
    public string User { get; set; }
    public int PatientID { get; set; }
    public DateTime OrderDate { get; set; }
    public string LOINC_num { get; set; }
    public string SNOMED_CID { get; set; }
    public string CPTCode { get; set; }
    public string Name { get; set; }
    public string Instructions { get; set; }
    public string Status { get; set; }
    public int ContactID { get; set; }
    public bool CPOE { get; set; }
    public int ProviderID { get; set; }
    public bool Signed { get; set; }
    /// <summary>
    /// Nullable, unlike the Signed flag, so a missing signing date is null rather than
    /// DateTime.MinValue.
    /// </summary>
    public DateTime? DateSigned { get; set; }
    public string SignText { get; set; }
    public DateTime? ImageDate { get; set; }
    public bool HasFindings { get; set; }
    public bool HasPictures { get; set; }
    public bool Report { get; set; }
  }
  public class PatientImage
  {
    public int ID { get; set; }
    public DateTime EntryDate { get; set; }
    public string User { get; set; }
    public int PatientImageID { get; set; }
    public string Description { get; set; }
    public string ImageURL { get; set; }
    public int FileID { get; set; }
    public string StoredFileName { get; set; }
    /// <summary>
    /// Nullable here, while EhrPatientImage's OrderDate is not, so an unset value is null rather
    /// than DateTime.MinValue.
    /// </summary>
    public DateTime? OrderDate { get; set; }
    public DateTime? ImageDate { get; set; }
    public string LOINC_num { get; set; }
    public string SNOMED_CID { get; set; }
    public string CPTCode { get; set; }
    public string Name { get; set; }
    public string Instructions { get; set; }
  }
  public class PatientImageFinding
  {
    public int ID { get; set; }
    public DateTime EntryDate { get; set; }
    public string User { get; set; }
    public int PatientImageID { get; set; }
    /// <summary>
    /// Nullable, so a finding can exist before any report date is set.
    /// </summary>
    public DateTime? ReportDate { get; set; }
    public bool Normal { get; set; }
    public string SNOMED_CID { get; set; }
    public string SNOMED_FSN { get; set; }
    public string Description { get; set; }
  }
}
