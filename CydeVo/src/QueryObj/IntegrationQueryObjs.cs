/*
 * Every object here names a target database through the SqlDb string. The doctor and patient
 * lookups add an ID held as text, and the UUID update sends its new value as text too.
 */
namespace CydeVo.QueryObj
{
    public class GetOfficeKeyQueryObj
    {
        public string SqlDb { get; set; }
    }

    public class GetDoctorKeyQueryObj
    {
        public string SqlDb { get; set; }
        public string ID { get; set; }
    }

    public class GetPatientKeyQueryObj
    {
        public string SqlDb { get; set; }
        public string ID { get; set; }
    }

    public class UpdatePatientUUIDQueryObj
    {
        public string SqlDb { get; set; }
        public string ID { get; set; }
        public string UUID { get; set; }
    }
}
