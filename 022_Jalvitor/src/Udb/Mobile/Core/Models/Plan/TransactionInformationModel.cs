namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Holds a title and detail pair for display.
    /// </summary>
    public sealed class TransactionInformationModel
    {
        string title;
        public string Title { get => title; set => title = value; }


        string detail;
        public string Detail { get => detail; set => detail = value; }
        public bool IsSelected { get; set; }
    }
}
