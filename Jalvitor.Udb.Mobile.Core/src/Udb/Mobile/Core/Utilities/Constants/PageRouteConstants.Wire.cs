namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    public static partial class PageRouteConstants
    {
        /// <summary>The wire sheets' next pages: the wire's payment, a new in-house or out-of-house payee.</summary>
        public static partial class Transfers
        {
            public const string PayWirePage = nameof(PayWirePage);
        }

        public static partial class Payees
        {
            public const string CreateInHouse = nameof(CreateInHouse);
            public const string CreateOutHouse = nameof(CreateOutHouse);
        }
    }
}
