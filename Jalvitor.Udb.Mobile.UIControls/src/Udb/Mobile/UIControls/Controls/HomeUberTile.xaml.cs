/*
 * Builds a Grid-based tile whose layout comes from compiled XAML loaded in the constructor. The
 * class also declares private static handlers for debit, credit card, rewards, messaging alerts
 * and user requests, named by event, such as Changed, Updated, Refreshed, Reset, Hidden or
 * Requested. Each handler takes a HomeUberTileViewModel plus one value: a string, decimal, bool or
 * ObservableCollection of MessagingAlertModel. Three private nested scope classes follow the
 * handlers.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class HomeUberTile : Grid
    {
        public HomeUberTile()
        {
            // Loads the compiled XAML and creates the child elements. It must run before any code
            // in this tile reads those elements.
            InitializeComponent();
        }

        /// <summary>
        /// The handlers are static and have no tile instance of their own, so the view model they
        /// work with is passed in explicitly as the first argument.
        /// </summary>
        private static void OnWelcomeSpeedyTextChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnWelcomeTextChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnFirstNameChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnFirstNameAutomationIdChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnDebitImageSourceChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        /// <summary>
        /// Balance amounts in this file arrive as decimal, which keeps base-ten values such as
        /// 10.10 exact instead of the nearest binary value a double would hold.
        /// </summary>
        private static void OnDebitBalanceAmountChanged(HomeUberTileViewModel viewModel, decimal value)
        {
        }

        private static void OnDebitElementDataChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnDebitTileHidden(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnDebitVisibilityChanged(HomeUberTileViewModel viewModel, bool value)
        {
        }

        private static void OnCreditCardImageSourceChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnCreditCardMembershipChanged(HomeUberTileViewModel viewModel, bool value)
        {
        }

        private static void OnCreditCardBalanceImageChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnCreditCardVisibilityChanged(HomeUberTileViewModel viewModel, bool value)
        {
        }

        private static void OnRewardsBalanceChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsTileHidden(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsWarningTextChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsElementDataChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        /// <summary>
        /// The collection is passed by reference. Later Add or Remove calls on the same
        /// ObservableCollection change what any holder of that reference sees, and raise its
        /// CollectionChanged event.
        /// </summary>
        private static void OnRewardsMessagingAlertsChanged(HomeUberTileViewModel viewModel, ObservableCollection<MessagingAlertModel> value)
        {
        }

        private static void OnRewardsBalanceTypeChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsImageSourceChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsFeaturedImageSourceChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsFeaturedTitleChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsFeaturedSubTitleChanged(HomeUberTileViewModel viewModel, decimal value)
        {
        }

        private static void OnRewardsBalanceAmountChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsBalanceIndicatorVisibilityChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsSubTitleVisibilityChanged(HomeUberTileViewModel viewModel, bool value)
        {
        }

        private static void OnRewardsFeaturedTileHidden(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsVisibilityChanged(HomeUberTileViewModel viewModel, bool value)
        {
        }

        private static void OnMessagingAlertsBackgroundChanged(HomeUberTileViewModel viewModel, bool value)
        {
        }

        private static void OnButtonClicked(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnOtherButtonClicked(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnQuickScanRequested(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnPaymentRequested(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnDebitCardChanged(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnMessagingAlertsChanged(HomeUberTileViewModel viewModel, ObservableCollection<MessagingAlertModel> value)
        {
        }

        private static void OnLogoutRequested(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnLogoutConfirmationRequested(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnDebitPinConfirmationRequested(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnCreditCardPinConfirmationRequested(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnCreditCardBalanceAmountChanged(HomeUberTileViewModel viewModel, decimal value)
        {
        }

        private static void OnCreditCardIsVisibleChanged(HomeUberTileViewModel viewModel, bool value)
        {
        }

        private static void OnCreditCardTapRegistered(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnCreditCardTileHidden(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsFeaturedImageUpdated(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsSubTitleVisibilityUpdated(HomeUberTileViewModel viewModel, bool value)
        {
        }

        private static void OnRewardsBalanceIndicatorUpdated(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsBalanceAmountUpdated(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsFeaturedSubTitleUpdated(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsFeaturedTitleUpdated(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsElementDataUpdated(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsVisibilityUpdated(HomeUberTileViewModel viewModel, bool value)
        {
        }

        private static void OnRewardsMessagingAlertsUpdated(HomeUberTileViewModel viewModel, ObservableCollection<MessagingAlertModel> value)
        {
        }

        private static void OnRewardsBalanceAmountRefreshed(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsImageSourceRefreshed(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsBalanceTypeRefreshed(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsWarningTextRefreshed(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsFeaturedSubTitleRefreshed(HomeUberTileViewModel viewModel, decimal value)
        {
        }

        private static void OnDebitElementDataRefreshed(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnDebitImageSourceRefreshed(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnMessagingAlertsBackgroundRefreshed(HomeUberTileViewModel viewModel, bool value)
        {
        }

        private static void OnRewardsBalanceTypeReset(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsImageSourceReset(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsVisibilityReset(HomeUberTileViewModel viewModel, bool value)
        {
        }

        private static void OnRewardsFeaturedSubTitleReset(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsFeaturedTitleReset(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsIsVisibleReset(HomeUberTileViewModel viewModel, bool value)
        {
        }

        private static void OnRewardsFeaturedImageSourceReset(HomeUberTileViewModel viewModel, string value)
        {
        }

        private static void OnRewardsBalanceIndicatorReset(HomeUberTileViewModel viewModel, string value)
        {
        }

        #region "ReducerLambdaClasses"

        /// <summary>
        /// Each scope class is private and sealed and has only an empty public constructor. An
        /// instance therefore holds no state, and only code inside HomeUberTile can create one.
        /// </summary>
        private sealed class DebitReducerScope
        {
            public DebitReducerScope()
            {
            }
        }

        private sealed class CreditCardReducerScope
        {
            public CreditCardReducerScope()
            {
            }
        }

        private sealed class RewardsReducerScope
        {
            public RewardsReducerScope()
            {
            }
        }

        #endregion
    }
}
