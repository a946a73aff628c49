using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Helpers
{
    /// <summary>
    /// The banking screens' shared actions.
    /// </summary>
    public static class BankingHelpers
    {
        /// <summary>
        /// The chat with the bank, opened at a module's step: no chat service stands in the tree.
        /// </summary>
        public static void OpenChatbot(IErrorService errorService, INavigationService navigationService, ICacheService cacheService, ILoadingService loadingService,
            IXamarinEssentialsService xamarinEssentialsService, string module, string transactionState, string breadcrumb)
            => throw new NotSupportedException(nameof(OpenChatbot));
    }
}
