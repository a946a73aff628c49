namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The external account screens' flow flags: whether the user came from the additional-factor
            /// step, from an internal update's confirmation or an internal add, and which deposit accounts
            /// selector opens (2: the offline bank selection).
            /// </summary>
            public static bool IsFromAdditionalFactor { get; set; }
            public static bool IsInternalUpdateConfirm { get; set; }
            public static bool IsInternalAdd { get; set; }
            public static int DepositAccountsSelector { get; set; }
        }
    }
}
