namespace CydeVo.Model
{
    /// <summary>
    /// The sender address and name that outgoing email uses.
    /// </summary>
    public class EmailParam
    {
        public string FromAddress { get; set; }
        public string FromName { get; set; }
    }
}
