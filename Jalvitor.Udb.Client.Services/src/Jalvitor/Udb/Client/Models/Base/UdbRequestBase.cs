namespace Jalvitor.Udb.Client.Models.Base
{
    /// <summary>
    /// What every credit-score request names: the customer's cross reference.
    /// </summary>
    public class UdbRequestBase
    {
        public string Xref { get; set; }
    }
}
