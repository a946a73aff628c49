namespace Jalvitor.Udb.Models.CreditScores
{
    /// <summary>
    /// One month of the credit profile; the client reformats its date as MMM/dd/yyyy.
    /// </summary>
    public sealed class UdbCreditProfileItem
    {
        public string Month_Date { get; set; }
    }
}
