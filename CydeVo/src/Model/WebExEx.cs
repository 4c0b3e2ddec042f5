/*
 * Models one prescribed line whose sets, reps, hold, rest and frequency are kept as text. It is
 * filled either through the setters or from a DataRow.
 */
using System.Data;
using System.Security.Policy;

namespace CydeVo.Model
{
    public class WebExEx
    {
        public WebExEx() { }
        /// <summary>
        /// Reads each column through DataRow extension readers. The readers for Ordinal, Code and
        /// Name take no column name, so those helpers pick their own columns.
        /// </summary>
        public WebExEx(DataRow r)
        {
            RxID = r.RInt("RxID");
            Ordinal = r.ROrdinal();
            RxKey = r.RString("RxKey");
            Code = r.RCode();
            Sets = r.RString("Sets");
            Reps = r.RString("Reps");
            Hold = r.RString("Hold");
            Rest = r.RString("Rest");
            Freq = r.RString("Freq");
            Comment = r.RString("Comment");
            Name = r.RName();
        }
        public int RxID { get; set; }
        public int Ordinal { get; set; }
        public string RxKey { get; set; }
        public string Code { get; set; }
        public string Sets { get; set; }
        public string Reps { get; set; }
        public string Hold { get; set; }
        public string Rest { get; set; }
        public string Freq { get; set; }
        public string Comment { get; set; }
        public string Name { get; set; }
    }
}
