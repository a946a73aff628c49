namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>The kind of application the brokerage enrollment runs for: individual or brokerage.</summary>
    public enum CurrentApplicationTypes
    {
        IND,
        BRO
    }

    /// <summary>
    /// The income and net worth choices a long-only investing upgrade allows (trading up to $15,000),
    /// compared with the financial information's picks by value.
    /// </summary>
    public enum LongOnlyOptions
    {
        AtLeast15000,
        Between5000And14999,
        Under5000
    }
}
