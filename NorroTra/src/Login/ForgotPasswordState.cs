namespace NorroTra.Modules.Login
{
    /// <summary>
    /// The step the forgot-password dialog is at: asking for the e-mail, for the code sent to it,
    /// then for the new password.
    /// </summary>
    public enum ForgotPasswordState
    {
        Email,
        Code,
        NewPwd
    }
}
