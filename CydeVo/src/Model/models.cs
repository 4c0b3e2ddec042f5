/*
 * Request and settings models grouped under Training. They cover two SchedSetupDayTime lists to
 * insert and delete, four integer time-slot settings, and a visit-code record whose strings start
 * empty.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
  #region - Training

  /// <summary>
  /// Neither list has an initializer, so both start null; a caller must assign each before adding
  /// to it.
  /// </summary>
  public class SchedSetupTimesQueryObj
  {
    public List<SchedSetupDayTime> Insert { get; set; }
    public List<SchedSetupDayTime> Delete { get; set; }
  }

  public class UserTimeSlotSettings
  {
    public int TimeSlotInterval { get; set; }
    public int TimeSlotDescriptions { get; set; }
    public int TimeSlotStart { get; set; }
    public int TimeSlotEnd { get; set; }
  }

  public class VisitCodeQueryObj
  {
    public int ID { get; set; }
    public int Minutes { get; set; }
    public string Code { get; set; } = "";
    public string Description { get; set; } = "";
    public string HexColor { get; set; } = "";
    public bool Spec { get; set; }
    public bool IsResource { get; set; }
    public bool ProviderRequired { get; set; }
    public int MaxBook { get; set; }
  }

  #endregion - Training
}
