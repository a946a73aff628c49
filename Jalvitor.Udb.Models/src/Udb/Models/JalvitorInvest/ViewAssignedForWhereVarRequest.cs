namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// Asks which value a user's field (SearchName) holds on the line a where-value (WhereLineText) names.
    /// </summary>
    public sealed class ViewAssignedForWhereVarRequest
    {
        public string SearchName { get; set; }
        public string UserName { get; set; }
        public string WhereLineText { get; set; }
    }
}
