/*
 * A priced care-plan line built from a fee-schedule item, with an optional second price and item
 * ID held in the Chusa fields. It is filled either from two FeeSchedItem objects or from a
 * DataRow, and otherwise only carries data.
 */
namespace CydeVo.Model
{
    using System.Data;

    public class CarePlanStd
    {
        public CarePlanStd()
        {
        }

        /// <summary>
        /// r must not be null because its members are read directly, while dmpo may be null. With a
        /// null dmpo, ChusaExc becomes true and ChusaFeeSchedItemID and ChusaAmount stay 0. ID,
        /// Quantity, Total, ChusaTotal and Ordinal keep their defaults of 0.
        /// </summary>
        public CarePlanStd(FeeSchedItem r, FeeSchedItem dmpo)
        {
            FeeSchedItemID = r.ID;

            Item = r.Code;
            CptCode = r.CptCode;
            Description = r.Description;
            Amount = r.UnitPrice;

            if (dmpo != null)
            {
                ChusaFeeSchedItemID = dmpo.ID;
                ChusaAmount = dmpo.UnitPrice;
            }
            else
            {
                ChusaExc = true;
            }
        }

        public CarePlanStd(DataRow r)
        {
            ID = r.RId();
            FeeSchedItemID = r.RInt("FeeSchedItemID");
            ChusaFeeSchedItemID = r.RInt("ChusaFeeSchedItemID");

            // Quantity is read only when CheckCol passes for that column; otherwise it keeps its
            // default of 0, so rows without the column still load.
            if (r.CheckCol("Quantity"))
                Quantity = r.RInt("Quantity");

            Item = r.RString("Item");
            CptCode = r.RString("CptCode");
            Description = r.RDescription();
            Amount = r.RDec("Amount");
            ChusaAmount = r.RDec("ChusaAmount");
            // ChusaExc is taken from the row as stored, not derived from ChusaFeeSchedItemID as
            // the FeeSchedItem constructor does.
            ChusaExc = r.RBool("ChusaExc");
            Total = r.RDec("Total");
            ChusaTotal = r.RDec("ChusaTotal");
            Ordinal = r.ROrdinal();
        }

        public int ID { get; set; }

        public int FeeSchedItemID { get; set; }

        public int ChusaFeeSchedItemID { get; set; }

        public int Quantity { get; set; }

        public string Item { get; set; }

        public string CptCode { get; set; }

        public string Description { get; set; }

        public decimal Amount { get; set; }

        public decimal ChusaAmount { get; set; }

        public bool ChusaExc { get; set; }

        public decimal Total { get; set; }

        public decimal ChusaTotal { get; set; }

        public int Ordinal { get; set; }
    }
}
