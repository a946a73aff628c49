namespace Jalvitor.Udb.Models.Transactions
{
    /// <summary>
    /// The status a transactions answer carries (UdbTransactionsResponse.ResponseStatus).
    /// </summary>
    public static class ResponseStatus
    {
        public const string Success = nameof(Success);
        public const string Failure = nameof(Failure);
    }
}
