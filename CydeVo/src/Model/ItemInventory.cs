/*
 * Summarizes one item's stock figures and carries its list of adjustment entries. InventoryAdj has
 * no initializer, so it is null until a list is assigned.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class ItemInventory
    {

        public int ID { get; set; }

        public bool Active { get; set; }

        public string Category { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public int OnHand { get; set; }

        public int Received { get; set; }

        public int Adjusted { get; set; }

        public int UnitsSold { get; set; }

        public int UnitsSoldYtd { get; set; }

        public List<ItemInventoryAdj> InventoryAdj { get; set; }
    }
}
