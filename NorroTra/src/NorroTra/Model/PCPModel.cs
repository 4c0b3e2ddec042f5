/*
 * Models a template with a description, a user ID and three lists: frequency entries, totals and
 * coded items. PcpTemplate can be filled by copying same-named properties from any object through
 * reflection, while PcpItem and Freq are set through full-value constructors.
 */
using CydeVo;
using System.Collections.Generic;
using System.Linq;

namespace NorroTra.Model
{
    public class PcpTemplate
    {
        public PcpTemplate()
        {
            Description = "";
        }
        /// <summary>
        /// Unlike the parameterless constructor, this leaves Description null unless the source has
        /// it. Copied lists are the source's own references, so both objects share them.
        /// </summary>
        public PcpTemplate(object obj)
        {
            foreach (var item in obj.GetType().GetProperties())
            {
                if (GetType().GetProperties().Where(a => a.Name == item.Name).Any())
                {
                    GetType().GetProperty(item.Name).SetValue(this, item.GetValue(obj));
                }
            }

        }
        public int ID { get; set; }
        public int UserID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Neither constructor creates these lists, so they stay null until they are assigned or
        /// copied.
        /// </summary>
        public List<Freq> FreqAndDuration { get; set; }
        public List<IdAndDesc> Totals { get; set; }
        public List<PcpItem> Items { get; set; }
    }

    public class PcpItem
    { 
        public PcpItem()
        {

        }
        public PcpItem(string category, string cptCode, int total, bool ins, bool track)
        {
            this.Category = category;
            this.CptCode = cptCode;
            this.Total = total;
            this.Ins = ins;
            this.Track = track;
        }
        public string Category { get; set; }
        public string CptCode { get; set; }
        public int Total { get; set; }
        public bool Ins { get; set; }
        public bool Track { get; set; }
    }

    public class Freq
    { 
        public Freq()
        { 
        
        }

        /// <summary>
        /// Stores a number and a span string for frequency, then again for duration; the strings
        /// are kept as given without checks.
        /// </summary>
        public Freq(int ordinal, int freqnum, string freqtimespan, int durnum, string durtimespan)
        {
            this.Ordinal = ordinal;
            this.FreqNum = freqnum;
            this.FreqTimeSpan = freqtimespan;
            this.DurNum = durnum;
            this.DurTimeSpan = durtimespan;
        }
        public int Ordinal { get; set; }
        public int FreqNum { get; set; }
        public string FreqTimeSpan { get; set; }
        public int DurNum { get; set; }
        public string DurTimeSpan { get; set; }
    }
}
