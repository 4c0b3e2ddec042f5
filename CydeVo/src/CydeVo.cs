using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Principal;
using System.Threading.Tasks;

namespace CydeVo
{
    #region LogBp  

    /// <summary>
    /// Gives synchronous callers access to the async log service and owns that service, so it must
    /// be disposed.
    /// </summary>
    public class LogBp : IDisposable
    {

        #region Contructors
        private readonly Service.LogService svc;
        /// <summary>
        /// Leaves svc null, so every method except Dispose throws NullReferenceException on an
        /// instance built this way.
        /// </summary>
        public LogBp()
        {


        }

        /// <summary>
        /// constructor that sets the user authentication object used by the log service
        /// </summary>
        /// <param name="auth"></param>
        public LogBp(Model.UserAuth auth)
        {
            svc = new Service.LogService(auth);
        }
        #endregion


       
        #region AuditLogBp 
        public int InsertAuditLog(string User, int PatientID, int PatientCaseID, string Description, string Details, string refTable, string refID)
        {
            Func<Task<int>> getItemTask = async () => { return await svc.InsertAuditLog(User, PatientID, PatientCaseID, Description, Details, refTable, refID); };
            // Runs the async call on a thread-pool thread and blocks on Result, so the await never
            // resumes on a captured synchronization context; a fault surfaces as
            // AggregateException.
            return Task.Run<int>(getItemTask).Result;
        }

        public int InsertAuditLogToFacility(int FacilityID, string User, int PatientID, int PatientCaseID, string Description, string Details, string refTable, string refID)
        {
            Func<Task<int>> getItemTask = async () => { return await svc.InsertAuditLogToFacility(FacilityID, User, PatientID, PatientCaseID, Description, Details, refTable, refID); };
            return Task.Run<int>(getItemTask).Result;
        }

        public List<Model.PatientLog> GetPatientLog(int PatientID, int PatientCaseID, string DateFrom)
        {
            Func<Task<List<Model.PatientLog>>> getReceiveItemTask = async () => { return await svc.GetPatientLog(PatientID, PatientCaseID, DateFrom); };
            return Task.Run<List<Model.PatientLog>>(getReceiveItemTask).Result;
        }
        public List<Model.AuditLog> GetAuditLog(string User, int PatientID, int PatientCaseID, string Description, string refTable, string refID)
        {
            Func<Task<List<Model.AuditLog>>> getReceiveItemTask = async () => { return await svc.GetAuditLog(User, PatientID, PatientCaseID, Description, refTable, refID); };
            return Task.Run<List<Model.AuditLog>>(getReceiveItemTask).Result;
        }
        /// <summary>
        /// Get Audit log(s) between two dates
        /// </summary>
        /// <param name="User"></param>
        /// <param name="PatientID">pass 0 to get all patient</param>
        /// <param name="PatientCaseID">pass 0 to get all patient cases</param>
        /// <param name="Description"></param>
        /// <param name="refTable"></param>
        /// <param name="refID">pass 0 to get all references</param>
        /// <param name="minDate">optional is minimum date to get data for</param>
        /// <param name="maxDate">optional is maximum date to get data for</param>
        /// <returns></returns>
        public List<Model.AuditLog> GetAuditLogByDate(string User, int PatientID, int PatientCaseID, string Description, string refTable, string refID, DateTime? minDate, DateTime? maxDate)
        {
            // Null minDate or maxDate is passed through, leaving that side of the range open.
            Func<Task<List<Model.AuditLog>>> getReceiveItemTask = async () => { return await svc.GetAuditLogByDate(User, PatientID, PatientCaseID, Description, refTable, refID, minDate, maxDate); };
            return Task.Run<List<Model.AuditLog>>(getReceiveItemTask).Result;
        }
      

        #endregion

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Null-conditional because the parameterless constructor leaves svc unset.
            svc?.Dispose();
        }
    }

    #endregion

    public static class JsonHelpers
    {
        public static T CreateFromJsonStream<T>(this Stream stream)
        {
            var serializer = new JsonSerializer();
            T result;
            // Disposing the StreamReader also closes the caller's stream, so the stream cannot be
            // read again after this call.
            using (var sr = new StreamReader(stream))
            {
                // The cast lets a null result come back as default(T) when T is a value
                // type only if Deserialize returns a boxed value; JSON null for a value type
                // throws here.
                result = (T)serializer.Deserialize(sr, typeof(T));
            }
            return result;
        }

        public static T CreateFromJsonString<T>(this string json)
        {
            T result;
            // The string is encoded as UTF-8 to match StreamReader's default decoding.
            using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(json)))
            {
                result = CreateFromJsonStream<T>(stream);
            }
            return result;            
        }

        public static T CreateFromJsonFile<T>(this string fileName)
        {
            T result;

            // FileMode.Open throws if the file does not exist; the file is opened for reading
            // only.
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                result = CreateFromJsonStream<T>(stream);
            }
            return result;
        }


        /// <summary>
        /// convert any given object to json string.
        /// </summary>
        /// <param name="obj">object that will be converted to json</param>
        /// <returns></returns>
        public static string ToJson(this object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T CreateFromXmlString<T>(this string xml)
        {
            T rtnObject = default(T);

            // Null or empty input gives default(T), for example null for a class or 0 for int,
            // instead of a parse error.
            if (xml.IsNullOrEmpty())
                return default(T);

            // XmlSerializer reads only lowercase true and false as booleans, so capitalized text
            // values are lowered first; only whole element text is matched, not attributes.
            xml = xml.Replace(">True<", ">true<");    //just to convert to bool
            xml = xml.Replace(">False<", ">false<");

            using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)))
            {
                using (StreamReader sr = new StreamReader(stream))
                {
                    System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                    rtnObject = (T)serializer.Deserialize(sr);
                }
            }
            return rtnObject;

        }
    }


}
