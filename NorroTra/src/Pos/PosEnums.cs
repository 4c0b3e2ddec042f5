namespace NorroTra.Modules.Pos
{
    /// <summary>
    /// The merchant processor a card payment goes through; None when the location has none or
    /// the user made no choice.
    /// </summary>
    public enum Merch
    {
        None,
        OpenEdge,
        Fortis
    }

    /// <summary>
    /// What ProcessTransaction.Start does: charge the card now, or capture an earlier
    /// authorization.
    /// </summary>
    public enum TranType
    {
        Sale,
        Capture
    }

    /// <summary>
    /// How the card reader screen runs: straight to the transaction, or first asking debit or
    /// credit.
    /// </summary>
    public enum CardReaderMode
    {
        Run,
        DebitOrCredit
    }
}
