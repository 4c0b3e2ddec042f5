/*
 * Plain data models for an X-ray order and its parts. Xray holds the order's dates plus completion
 * and deletion flags, each flag with its own nullable date. XrayValue and XraySeries rows carry an
 * XrayID, and XraySeriesView rows carry an XraySeriesID. XraySeriesSetup holds a description, CPT
 * code and views text. Several constructors start strings empty rather than null.
 */
using System;
using Newtonsoft.Json;

namespace CydeVo.Model
{
    public class Xray
    {
        public int PatientID { get; set; }
        public int ID { get; set; }
        public int PatientCaseID { get; set; }
        public DateTime EntryDate { get; set; }
        /// <summary>
        /// Nullable, while EntryDate is not, so an unset order or X-ray date stays null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? OrderDate { get; set; }
        public int ContactID { get; set; }
        public DateTime? XrayDate { get; set; }
        public bool Complete { get; set; }
        public DateTime? DateCompleted { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DateDeleted { get; set; }
        public int DocumentID { get; set; }
        public string CaseType { get; set; }
        public string Case { get; set; }
        /// <summary>
        /// A single string, not a list of XraySeriesView rows.
        /// </summary>
        public string Views { get; set; }
    }

  public class XrayValue
  {
    public int ID { get; set; }
    public int XrayID { get; set; }
    public string Code { get; set; }
    public int RefID { get; set; }
    public string Value { get; set; }
  }

  public class XraySeriesSetup
  {
    public XraySeriesSetup()
  {
    Description = "";
    CptCode = "";
    Views="";
  }
    public int ID { get; set; }
    public string Description { get; set; }
    public string CptCode { get; set; }
    /// <summary>
    /// Plain text like Xray.Views; the constructor starts it empty, so it is never null unless set
    /// so.
    /// </summary>
    public string Views { get; set; }
  }

  public class XraySeries
  {
    public int ID { get; set; }
    public int XrayID { get; set; }
    public string Description { get; set; }
    public string CptCode { get; set; }
    public string MedicalNecessity { get; set; }
  }

  public class XraySeriesView
  {
    public XraySeriesView()
  {
    Description = "";
    ImageUrl = "";
  }
  /// <summary>
  /// Takes the view's description but still starts ImageUrl empty, so only a null argument leaves a
  /// null string.
  /// </summary>
  public XraySeriesView(string description)
  {
    Description = description;
    ImageUrl = "";
  }
    public int ID { get; set; }
    public int XraySeriesID { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Defaults to false, so a new view counts as not taken until set.
    /// </summary>
    public bool Taken { get; set; }
    public string ImageUrl { get; set; }
  }

  public class XrayFinding
  {
    /// <summary>
    /// Starts Code and both measurement strings empty, so a new finding has no null strings and
    /// Normal is false.
    /// </summary>
    public XrayFinding()
    {
      Code = "";
      Measured = "";
      Unmeasured = "";
    }
    public int ID { get; set; }
    public bool Normal { get; set; }
    public string Code { get; set; }
    public string Measured { get; set; }
    public string Unmeasured { get; set; }
  }

}
