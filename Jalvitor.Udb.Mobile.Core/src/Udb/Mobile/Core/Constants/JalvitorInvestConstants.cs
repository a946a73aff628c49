namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>The invest flows' query keys: the context a confirmation acts on, as JSON.</summary>
    public static class JalvitorInvestConstants
    {
        public const string CONTEXT_DATA_KEY = nameof(CONTEXT_DATA_KEY);
    }
}
