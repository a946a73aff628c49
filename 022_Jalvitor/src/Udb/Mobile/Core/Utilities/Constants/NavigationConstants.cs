namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// Keys of the navigation parameters the pages hand on. No value is given anywhere, so each key
    /// is its own name.
    /// </summary>
    public static partial class NavigationConstants
    {
        public static partial class Parameters
        {
            public const string LimitReason = nameof(LimitReason);
            public const string TransferMethod = nameof(TransferMethod);
        }
    }
}
