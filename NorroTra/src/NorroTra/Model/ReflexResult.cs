/*
 * Records one reflex result as a code, description, integer value and abnormal flag. It is built
 * either by copying same-named properties through reflection or directly from values.
 */
using System.Linq;

namespace NorroTra.Model
{
    public class ReflexResult
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public int Value { get; set; }
        public bool Abnormal { get; set; }

        public ReflexResult(object obj)
        {
            foreach (var item in obj.GetType().GetProperties())
            {
                if (GetType().GetProperties().Where(a => a.Name == item.Name).Any())
                {
                    GetType().GetProperty(item.Name).SetValue(this, item.GetValue(obj));
                }
            }
        }

        /// <summary>
        /// Abnormal defaults to false, so callers pass it only when a result is abnormal.
        /// </summary>
        public ReflexResult(string Code, string Description, int Value, bool Abnormal = false)
        {
            this.Code = Code;
            this.Description = Description;
            this.Value = Value;
            this.Abnormal = Abnormal;
        }

    }
}
