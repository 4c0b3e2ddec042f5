/*
 * One quantity adjustment to an item's stock, with who made it, notes and an optional date.
 */
using System;

namespace CydeVo.Model
{
    public class ItemInventoryAdj
    {

        public int ID { get; set; }

        public DateTime? EntryDate { get; set; }

        public string User { get; set; }

        public int ItemID { get; set; }

        public int Qty { get; set; }

        public string Notes { get; set; }
    }
}
