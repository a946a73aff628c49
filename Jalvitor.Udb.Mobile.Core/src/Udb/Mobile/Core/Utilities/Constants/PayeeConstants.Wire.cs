namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    public static partial class PayeeConstants
    {
        public static partial class CheckTypes
        {
            /// <summary>The list a wire sheet shows (its own name).</summary>
            public const string WireSheet = nameof(WireSheet);
        }

        /// <summary>The transaction and product codes the wire sheets compare (each its own name).</summary>
        public static class TransactionCodes
        {
            public const string P2P_WIRE = nameof(P2P_WIRE);
            public const string NOSTRO = nameof(NOSTRO);
            public const string LORO = nameof(LORO);
        }
    }
}
