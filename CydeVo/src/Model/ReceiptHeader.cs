using System.Linq;

namespace CydeVo.Model
{
    /// <summary>
    /// The store lines printed at the top of a card receipt. CSZ is the city, state and zip line.
    /// </summary>
    public class ReceiptHeader
    {
        public string Company { get; set; } = "";
        public string Address1 { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string CSZ { get; set; } = "";
        public string Phone { get; set; } = "";
        public string Policy { get; set; } = "";

        /// <summary>
        /// The whole address on one line, for terminals that take a single address field: the
        /// non-empty address lines joined by ", ".
        /// </summary>
        public string AddressLine => string.Join(", ", new[] { Address1, Address2, CSZ }.Where(x => !string.IsNullOrEmpty(x)));
    }
}
