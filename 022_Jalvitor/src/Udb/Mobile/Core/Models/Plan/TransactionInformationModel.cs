namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Holds a title and detail pair for display.
    /// </summary>
    public sealed class TransactionInformationModel
    {
        string title;
        public string Title { set => title = value; }


        string detail;
        public string Detail { set => detail = value; }
    }
}
