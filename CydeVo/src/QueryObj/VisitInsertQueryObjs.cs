/*
 * Request shapes for adding exams, items and products to the visit list of a template or of a
 * concrete plan. The template variants hold PcpTemplateVisit lists, and two of them take a bare
 * ItemID. The others hold PcpVisit lists and a full Item model, and most of them add an Ins value.
 * None of these classes has behavior, and every Visits list starts null until the caller assigns
 * it.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class AddExamToPcpTemplateQueryObj
    {
        public List<CydeVo.Model.PcpTemplateVisit> Visits { get; set; }
        public int ItemID { get; set; }
        public string CptCode { get; set; }
        public int VisitNo { get; set; }
    }

    public class AddItemToPcpTemplateQueryObj
    {
        public List<CydeVo.Model.PcpTemplateVisit> Visits { get; set; }
        public int ItemID { get; set; }
        public string CptCode { get; set; }
        public int Units { get; set; }
        public int Start { get; set; }
        public int ExUnits { get; set; }
    }
    public class AddExamToPcpQueryObj
    {
        public List<CydeVo.Model.PcpVisit> Visits { get; set; }
        public CydeVo.Model.Item Item { get; set; }
        public string CptCode { get; set; }
        public int VisitNo { get; set; }
        /// <summary>
        /// Ins is a bool here but an int in AddProductToPcpQueryObj and AddItemToPcpQueryObj, so a
        /// value moved between these classes needs conversion.
        /// </summary>
        public bool Ins { get; set; }
    }

    public class AddProductToPcpQueryObj
    {
        public List<CydeVo.Model.PcpVisit> Visits { get; set; }
        public CydeVo.Model.Item Item { get; set; }
        public int Units { get; set; }
        public int Start { get; set; }
        public int Interval { get; set; }
        public int Ins { get; set; }
    }

    public class AddProductToPcpTemplateQueryObj
    {
        public List<CydeVo.Model.PcpTemplateVisit> Visits { get; set; }
        public CydeVo.Model.Item Item { get; set; }
        public int Units { get; set; }
        public int Start { get; set; }
        public int Interval { get; set; }
    }

    public class AddItemToPcpQueryObj
    {
        public List<CydeVo.Model.PcpVisit> Visits { get; set; }
        public CydeVo.Model.Item Item { get; set; }
        public string CptCode { get; set; }
        public int Units { get; set; }
        public int Start { get; set; }
        public int ExUnits { get; set; }
        public int Ins { get; set; }
    }
}
