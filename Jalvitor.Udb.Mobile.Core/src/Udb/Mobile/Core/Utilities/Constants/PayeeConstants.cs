namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// Payee values compared by the transfer sheets. No value is given anywhere, so each is its own
    /// name.
    /// </summary>
    public static partial class PayeeConstants
    {
        public static partial class CheckTypes
        {
            public const string RegularCheck = nameof(RegularCheck);
        }
    }
}
