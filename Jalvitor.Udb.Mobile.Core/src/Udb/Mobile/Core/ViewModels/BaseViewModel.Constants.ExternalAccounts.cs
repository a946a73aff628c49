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

            /// <summary>
            /// The bank's pages the external account sheets open in the browser, on the back end's address.
            /// </summary>
            public static class Routes
            {
                public static string ConnectExternalAccounts => (System.Environment.GetEnvironmentVariable(Services.General.EnvironmentsService.BackendAddressSetting)
                    ?? Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/') + "/" + nameof(ConnectExternalAccounts);
            }
        }
    }
}
