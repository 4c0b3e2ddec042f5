namespace NorroTra
{
    /// <summary>
    /// How a grid column shows its value (Cf and the grid formatting helpers).
    /// </summary>
    public enum ColType
    {
        Text,
        Int,
        Money,
        Bool,
        Date,
        DateTime,
        Time,
        TimeStamp,
        Phone,
        Acct,
        Func,
        Carrier,
        CarrierCode,
        CarrierGroup,
        CarrierType
    }
}
