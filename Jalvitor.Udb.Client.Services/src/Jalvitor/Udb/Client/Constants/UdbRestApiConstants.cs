/*
 * Holds the route templates of the UDB REST API as string constants grouped by feature. The
 * placeholders are names in braces, such as {deviceId}, {accountNumber} and {limit}, rather than
 * positions, so each caller replaces them by name.
 */
namespace Jalvitor.Udb.Client.Constants
{
    /// <summary>
    /// Routes of the UDB REST API, relative to the service's api prefix. Placeholders in braces
    /// are replaced by the callers.
    /// </summary>
    public static class UdbRestApiConstants
    {
        public static class UdbRestApi
        {
            /// <summary>
            /// The device list and pairing routes take no id, while unpair and primary need both
            /// the device id and the biometric type.
            /// </summary>
            public const string StepUp2FAGetAllUserDevices = "stepup/2fa/devices";
            public const string StepUp2FAPairDeviceId = "stepup/2fa/devices/pair";
            public const string StepUp2FAUnpairDeviceId = "stepup/2fa/devices/{deviceId}/{biometricType}/unpair";
            public const string StepUp2FAPrimaryDeviceId = "stepup/2fa/devices/{deviceId}/{biometricType}/primary";

            /// <summary>
            /// Each transfer kind has its own route under the shared "transfers/" prefix, and none
            /// of them has a placeholder.
            /// </summary>
            public const string TransferSelfDirectTradingRequest = "transfers/selfDirectTrading";
            public const string TransferMilestoneTransaction = "transfers/milestone";
            public const string TransferMpToBankTransaction = "transfers/mpToBank";
            public const string TransferIRAtoBankRequest = "transfers/iraToBank";
            public const string TransferIRAtoBorrowerRequest = "transfers/iraToBorrower";
            public const string TransferIRAtoRiaRequest = "transfers/iraToRia";
            public const string TransferInternalToSDTTransactionRequest = "transfers/internalToSdt";

            /// <summary>
            /// Per-account routes start with {accountNumber} before the "ixdezo" segment. The
            /// others start at "ixdezo" and take no account number.
            /// </summary>
            public static class AccountAuthorizationSystem
            {
                public const string GetAccountAuthorizationsByUser = "{accountNumber}/ixdezo/AccountAuthorizations";
                public const string GetAccountDetails = "{accountNumber}/ixdezo/AccountDetails";
                public const string GetAccountListByUser = "ixdezo/Accounts";
                public const string EditAccountNickname = "ixdezo/Accounts/Nickname";
                public const string GetAccountListDetailByUser = "ixdezo/Accounts/Details";
                public const string GetAccountPeople = "{accountNumber}/ixdezo/AccountPeople";
                public const string GetInvestorCheckingAccount = "ixdezo/InvestorChecking/Account";
                public const string GetMaskingAccountDetails = "ixdezo/AccountDetails/Masking";
                public const string GetModelsByAccountNumber = "{accountNumber}/ixdezo/models";
                /// <summary>
                /// The limit sits in the query string, so this template already carries a "?" and
                /// any further query values must be joined with "&amp;".
                /// </summary>
                public const string GetPortfolioAllocation = "{accountNumber}/ixdezo/PortfolioAllocation?limit={limit}";
                public const string GetTotalContributions = "ixdezo/TotalContributions";
                public const string HasCloneableAccounts = "ixdezo/Accounts/Cloneable";
                public const string UseTdAmeritrade = "ixdezo/UseTdAmeritrade";
            }
        }
    }
}
