namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// What a transfer to an invest account is, for the account's tax kind (the review names the
    /// retirement kinds by these names; a year may follow, as Roth2023).
    /// </summary>
    public enum UdbDividendPayTypes
    {
        None,
        Traditional,
        Roth,
        Sep,
        SdtSavings,
        Special
    }
}
