namespace Jalvitor.Udb.Mobile.Core.ResourceStrings
{
    /// <summary>
    /// Keys of the parameter dictionaries the managed-portfolio screens send each other.
    /// </summary>
    public static class ParameterKeys
    {
        public const string Item = nameof(Item);
        public const string Key = nameof(Key);
        /// <summary>The parameters a page hands back to the page it returns to.</summary>
        public const string ReturnParamKey = nameof(ReturnParamKey);
    }
}
