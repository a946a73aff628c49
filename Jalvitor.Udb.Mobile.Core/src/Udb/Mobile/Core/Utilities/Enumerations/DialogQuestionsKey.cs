namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The questions the dialog service asks.
    /// </summary>
    public enum DialogQuestionsKey
    {
        P2PTransferExit
    }
}
