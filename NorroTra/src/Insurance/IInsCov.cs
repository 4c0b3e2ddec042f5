using System;

namespace NorroTra.Modules.Insurance
{
    /// <summary>
    /// One coverage line in InsCoverageView. Each control reports its edited value through
    /// OnValueChanged with CarrierCoverageDefaultID as the ID.
    /// </summary>
    public interface IInsCov
    {
        event EventHandler<IdAndDescEventArgs> OnValueChanged;
        string DataType { get; set; }
        int ID { get; set; }
        int CarrierCoverageDefaultID { get; set; }
        string DefaultValue { get; set; }
        string Value { get; }
        string Description { get; }
    }
}
