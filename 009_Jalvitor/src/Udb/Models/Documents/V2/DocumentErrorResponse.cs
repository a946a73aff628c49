namespace Jalvitor.Udb.Models.Documents.V2
{
    public sealed class DocumentErrorResponse
    {
        public int AccountId { get; set; }
        public string Exception { get; set; }
    }
}
