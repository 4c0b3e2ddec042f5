/*
 * Wraps a Values list of DoctorSetting items, which is null until assigned.
 */
using CydeVo.Model;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UpdateDoctorSettingsQueryObj
    {
        public List<DoctorSetting> Values { get; set; }
    }
}
