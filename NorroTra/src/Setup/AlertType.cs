namespace NorroTra
{
    /// <summary>
    /// Which e-mail alert list an alert event is about: patient payments or web scheduling.
    /// None stands for both.
    /// </summary>
    public enum AlertType
    {
        None,
        PPM,
        WebSched
    }
}
