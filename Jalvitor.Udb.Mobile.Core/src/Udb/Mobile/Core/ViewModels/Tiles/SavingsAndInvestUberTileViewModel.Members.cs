using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    /// <summary>
    /// The saving and investing tile's members its file calls and holds nowhere: its load (the
    /// accounts read, then grouped), its commands' actions, its layout's update and its errors.
    /// </summary>
    public sealed partial class SavingsAndInvestUberTileViewModel
    {
        /// <summary>The signed-in user's id (the session's claims).</summary>
        private static int UdbUserId => Models.Authentication.UserManager.Shared.DefaultEntity.Identity?.Backend?.AuthenticationInfo?.Claims?.UserId ?? 0;

        /// <summary>The operation the financial activity page retries: the tile's accounts read again.</summary>
        private Func<Task<bool>> retryOperationService => () => RefreshContent();

        /// <summary>Reads the accounts, then fills the tile's groups with them (the helper adds each to its group).</summary>
        public override async Task LoadAsync(CancellationToken cancellationToken = default)
        {
            await RefreshContent(cancellationToken);
            _planAccountTileHelper.Accounts = Accounts;
            LoadData(_savingInvestAccountResponse);
        }

        /// <summary>The restore-connection button reads the accounts again.</summary>
        private async void RestoreConnectionMethod()
        {
            await LoadAsync();
        }

        private async void AccountTapMethod()
        {
            await TappedAccountCommandMethod();
        }

        /// <summary>The tile's size changed: the layout lays its tiles out again.</summary>
        private void UpdateLayout()
        {
            OnPropertyChanged(nameof(Accounts));
        }

        private void UpdateLayoutAndRefreshScrollView()
        {
            UpdateLayout();
        }

        private Task HandleExceptionAsync(Exception exception)
            => AppContainer.Instance.Resolve<IErrorService>().HandleError(exception);
    }
}
