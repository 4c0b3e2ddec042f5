namespace NorroTra
{
    /// <summary>
    /// The side of the body a finding is on.
    /// </summary>
    public enum Symmetry
    {
        Left,
        Right,
        Bilateral
    }
}
