using CydeVo;

namespace NorroTra.Modules.Ledger
{
    /// <summary>
    /// Charge status ids as a charge's StatusID holds them. A charge that is not yet billed is
    /// Initialized, the BillStatus.PreBill stage.
    /// </summary>
    public static class StatusType
    {
        public const int Initialized = (int)BillStatus.PreBill;
    }
}
