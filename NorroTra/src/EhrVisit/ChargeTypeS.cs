namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// Who a charge is billed to. The value is passed on as a billing check's therapy-log flag.
    /// </summary>
    public enum ChargeTypeS
    {
        Patient = 1
    }
}
