/*
 * A BatchData string and an IsJson flag stored beside it.
 */
namespace CydeVo.Model
{
    public class StatementBatchData
    {
        public bool IsJson { get; set; }
        public string BatchData { get; set; }
        public StatementBatchData()
        {
        }
    }
}
