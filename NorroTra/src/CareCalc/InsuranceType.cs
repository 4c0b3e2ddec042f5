namespace NorroTra.Modules.CareCalc
{
    /// <summary>
    /// Carrier type IDs (Carrier.CarrierTypeID) that the care calculators test for; Medicare
    /// carriers are type 2, as the carrier records hold them.
    /// </summary>
    public enum INSURANCE_TYPE
    {
        MEDICARE = 2
    }
}
