namespace CydeVo.Model
{
    /// <summary>
    /// One row of the product summary report: a product's sales at one location. The location,
    /// owner, state and RD/FBC fields may be filled in by the caller from its own facility list.
    /// </summary>
    public class ProductSummary
    {
        public int DatabaseID { get; set; }
        public int FacilityID { get; set; }
        public string Location { get; set; } = "";
        public string Doctor { get; set; } = "";
        public string State { get; set; } = "";
        public string RDFBC { get; set; } = "";
        public string Category { get; set; } = "";
        public string Item { get; set; } = "";
        public string Description { get; set; } = "";
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public decimal Paid { get; set; }
        public int Male { get; set; }
        public int Female { get; set; }
        public int AvgAge { get; set; }
        public decimal YTD { get; set; }
    }
}
