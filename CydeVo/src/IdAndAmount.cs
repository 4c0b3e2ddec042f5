/*
 * Pairs an ID with a decimal Amount and a Note.
 */
namespace CydeVo
{
    public class IdAndAmount
    {
        public IdAndAmount()
        {
            Note = "";
        }

        public IdAndAmount(int id, decimal amount)
        {
            ID = id;
            Amount = amount;
            Note = "";
        }

        /// <summary>
        /// This is the only constructor that takes Note; the other two set it to empty.
        /// </summary>
        public IdAndAmount(int id, decimal amount, string note)
        {
            ID = id;
            Amount = amount;
            Note = note;
        }

        public int ID { get; set; }
        public decimal Amount { get; set; }
        public string Note { get; set; }
    }
}
