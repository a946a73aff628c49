namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The transfer (check delivery) methods. No value is given anywhere, so each is its own name.
    /// </summary>
    public static partial class TransferConstants
    {
        public const string Regular = nameof(Regular);
        public const string GrandParent = nameof(GrandParent);
        public const string SameDay = nameof(SameDay);
    }
}
