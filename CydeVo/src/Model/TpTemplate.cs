/*
 * A saved template whose Data payload mirrors the StageOfCare, FreqDesc and Visits fields of Tp,
 * plus three lists.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class TpTemplate
    {
        public int ID { get; set; }

        public DateTime EntryDate { get; set; }

        public string Username { get; set; } = "";

        public bool Shared { get; set; } = false;

        public string Description { get; set; } = "";

        public int PcpTemplateID { get; set; } = 0;

        /// <summary>
        /// Data has no initializer, so a new template holds null until a payload is assigned.
        /// </summary>
        public TpTemplateData Data { get; set; }
    }

    public class TpTemplateData
    {
        public string StageOfCare { get; set; } = "";

        public string FreqDesc { get; set; } = "";

        public int Visits { get; set; } = 0;

        public List<Freq> FreqList { get; set; }

        public List<ModalityTemplate> Modalities { get; set; }

        public List<CategoryCode> Values { get; set; }

        /// <summary>
        /// All three lists are allocated here, so a new payload can take items at once.
        /// </summary>
        public TpTemplateData()
        {
            FreqList = new List<Freq>();
            Modalities = new List<ModalityTemplate>();
            Values = new List<CategoryCode>();
        }
    }
}
