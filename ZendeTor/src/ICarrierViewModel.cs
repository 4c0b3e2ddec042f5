/*
 * Exposes one carrier's fields as read-only properties. All changes go through UpdateField, which
 * takes a field code and a value.
 */
namespace ZendeTor
{
    /// <summary>
    /// One carrier as the carrier information screen shows and edits it. UpdateField saves one
    /// field by name.
    /// </summary>
    public interface ICarrierViewModel
    {
        bool Active { get; }
        string Code { get; }
        string Company { get; }
        string Address { get; }
        string Address2 { get; }
        string City { get; }
        string State { get; }
        string Zip { get; }
        string Phone { get; }
        string Fax { get; }
        string Contact { get; }
        string Memo { get; }
        string PayerID { get; }
        string CarrierCode { get; }
        string ClaimFilingCode { get; }
        int CarrierGroupID { get; }
        int CarrierTypeID { get; }
        int BillTypeID { get; }
        int Sec_BillTypeID { get; }
        int SecEntityID { get; }
        int InsuranceTypeID { get; }
        int EDISetupID { get; }
        bool HCFA4DigitYear { get; }
        bool HCFA4DigitDOB { get; }

        /// <summary>
        /// Because code is a free string and value is an object, a misspelled field name or a wrong
        /// value type still compiles.
        /// </summary>
        void UpdateField(string code, object value);
    }
}
