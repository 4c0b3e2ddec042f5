namespace CydeVo
{
    /// <summary>
    /// Provider IDs that stand for no real provider. LocationData.GetDoctorID answers NotSet (-2)
    /// when no provider matches, because 0 and -1 are already the ANY and STAFF entries; -2 is also
    /// GetDoc's "no ID filter".
    /// </summary>
    public enum SpecialProvider
    {
        NotSet = -2
    }
}
