namespace CydeVo.Model
{
    /// <summary>
    /// An EDI submitter setup: the clearing house, the FTP upload account, the interchange
    /// header qualifiers and ids, and the eligibility (EB) and remittance (ERN) switches.
    /// AckRequested holds the header's "0" or "1".
    /// </summary>
    public class EdiSetup
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public int EDIhouseID { get; set; }
        public bool IsDefault { get; set; }
        public string FTPlogin { get; set; }
        public string FTPpwd { get; set; }
        public string FTPdir { get; set; }
        public string AuthInfoQual { get; set; }
        public string AuthInfo { get; set; }
        public string SecInfoQual { get; set; }
        public string SecInfo { get; set; }
        public string SenderQual { get; set; }
        public string SenderID { get; set; }
        public string ReceiverQual { get; set; }
        public string ReceiverID { get; set; }
        public string ReceiverName { get; set; }
        public int IntchgCtlNbr { get; set; }
        public string AckRequested { get; set; }
        public string CompSep { get; set; }
        public bool OmitPRV2000A { get; set; }
        public bool Include2000ATaxonomy { get; set; }
        public bool EB { get; set; }
        public string EBLogin { get; set; }
        public string EBPwd { get; set; }
        public bool ERN { get; set; }
    }
}
