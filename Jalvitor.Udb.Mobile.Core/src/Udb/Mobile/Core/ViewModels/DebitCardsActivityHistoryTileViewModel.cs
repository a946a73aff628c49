/*
 * Drives a debit card activity tile. It fetches recent card activity for the stored user email,
 * turns the response into display models and publishes them as an observable list. When a pending
 * transaction exists, it also adds a footer that leads to a pending-transaction warning.
 * Initialize supplies the card and account that the header's navigation command later passes to
 * the full history screen. InitCommand waits one quick-animation interval, then on the main thread
 * sets the title and builds and immediately executes ViewAllCommand, so the first history load
 * starts without user action. Each reload either updates the list and footer or reports the error,
 * and in both cases clears the temporary model list.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DebitCards;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed partial class DebitCardsActivityHistoryTileViewModel : BaseTileViewModel<object>
    {
        private ProductTileResourceModel _productTileResourceModel;
        private readonly IDebitCardsApiHandler _debitCardsApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly ILayoutManager _layoutManager;
        internal readonly ILocalStorageManager _localStorageManager;
        private readonly ICommandManager _commandManager;
        private readonly IErrorService _errorService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly INavigationService _navigationService;
        private ObservableCollection<DebitCardActivityHistoryModel> _debitCardHistoryItems;
        private DebitCard _selectedDebitCard;
        private BankAccount _bankAccount;

        /// <summary>
        /// Holds the models built during one reload; it is read right after GatherData and reset to
        /// null at the end of every reload, whether the reload succeeded or failed.
        /// </summary>
        private IEnumerable<DebitCardActivityHistoryModel> _tempModelList;
        private ICommand _viewAllCommand;

        public ProductTileResourceModel ProductTileResourceModel
        {
            get => _productTileResourceModel;
            set => SetProperty(ref _productTileResourceModel, value);
        }

        public ObservableCollection<DebitCardActivityHistoryModel> DebitCardHistoryItems
        {
            get => _debitCardHistoryItems;
            set => SetProperty(ref _debitCardHistoryItems, value);
        }

        public ICommand ViewAllCommand
        {
            get => _viewAllCommand;
            set => SetProperty(ref _viewAllCommand, value);
        }

        public DebitCardsActivityHistoryTileViewModel(ILayoutManager layoutManager,
                                                      IDebitCardsApiHandler udbDebitCardService,
                                                      IResourceManager resourceManager,
                                                      ILocalStorageManager localStorageManager,
                                                      ICommandManager commandManager,
                                                      ILocalStorageKeyHandler localStorageKeyHandler,
                                                      IErrorService errorService,
                                                      INavigationService navigationService)
        {
            _debitCardsApiHandler = udbDebitCardService;
            _resourceManager = resourceManager;
            _layoutManager = layoutManager;
            _localStorageManager = localStorageManager;
            _commandManager = commandManager;
            _errorService = errorService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _navigationService = navigationService;

            Init();
        }

        /// <summary>
        /// The header tile does not exist until this runs, since ProductTileResourceModel is only
        /// assigned in UpdateHeader; calling it again rebuilds the header with the new card and
        /// account.
        /// </summary>
        public void Initialize(BankAccount bankAccount,
                               DebitCard selectedDebitCard)
        {
            _selectedDebitCard = selectedDebitCard;
            _bankAccount = bankAccount;
            UpdateHeader();
        }

        private void UpdateHeader()
        {
            ProductTileResourceModel = new ProductTileResourceModel
            {
                Title = UnitResources.HistoryTitle,
                Icon = "refresh_path",
                IconHeight = 20,
                IconWidth = 20,
                Command = commandEnabled => CreateNavigationCommand(commandEnabled, DebitCardOverviewPages.DebitCardsTransactionsHistoryScreen,
                transitionAnimation: false, false, NavigationSlideDirection.Refresh, getNavParams: commandEnabled => new List<NavigationParameter>
                {
                    new NavigationParameter
                    {
                        Value = _selectedDebitCard
                    },
                    new NavigationParameter
                    {
                        Value = _bankAccount
                    }
                }),
                ComplementaryColor = ColorHelper.Instance.MutedColor
            };
        }

        private async Task RunReloadDataAsTask() => await RunAsTask(async cancellationToken =>
        {
            // Typed as object so either catch block can store whatever was thrown and the finally
            // block can choose a path from it; both catches do the same thing.
            object exception = null;
            IEnumerable<DebitCardActivityResponse> response = null;
            // The email is read from local storage before the request and sent along with the
            // class indicator held by the shared debit card singleton.
            var userEmail = _localStorageManager.TryGetValue<string>(_localStorageKeyHandler.EmailHandler.GenerateKey());
            try
            {
                response = await _debitCardsApiHandler.GetDebitCardActivity2(new DebitCardActivityRequest
                {
                    ClassIndicator = DebitCardControlFlowGuardian.Instance.ClassIndicator,
                    UserEmail = userEmail,
                }, cancellationToken);
            }
            catch (ApiExceptionBase e)
            {
                exception = e;
            }
            catch (Exception e)
            {
                exception = e;
            }
            finally
            {
                // On failure the list is left as it was and only the error is handled; on success
                // the new models replace DebitCardHistoryItems and the footer is recomputed.
                if (exception != null)
                {
                    GatherData(null);
                    HandleExceptionItem(exception);
                }
                else
                {
                    GatherData(response);
                    UpdateData(_tempModelList);
                }

                _tempModelList = null;
            }
        });

        private void UpdateData(IEnumerable<DebitCardActivityHistoryModel> modelList)
        {
            DebitCardHistoryItems = new ObservableCollection<DebitCardActivityHistoryModel>(modelList);
            UpdateFooter(modelList);
        }

        private void UpdateFooter(IEnumerable<DebitCardActivityHistoryModel> modelList)
        {
            // Picks the latest pending item by date: with pending items at 09:00 and 14:00 on the
            // same day, the 14:00 one supplies the amount and brand for the warning text.
            var topPendingTransaction = modelList
                .Where(x => x.TranStatusCode == DebitCardsActivityHistoryStatusConstants.PendingCode)
                .OrderByDescending(x => x.TranDateTime)
                .FirstOrDefault();
            // With no pending item the existing Footer is not touched, so a footer set by an
            // earlier reload stays in place.
            if (topPendingTransaction != null)
            {
                Footer = new ProductTileFooterModel
                {
                    Modal = new TappableCellViewModel<ColorTappableCellStyleModel>
                    {
                        Title = UnitResources.PendingTransactionWarningTransactionFormat.Format(CurrencyHelper.FormatCurrencyWithTruncation(topPendingTransaction.TranAmount),
                                                                                                topPendingTransaction.Brand),
                        Command = _commandManager.CreateForTappableCell(commandEnabled => CreateNavigationCommand(commandEnabled,
                            DebitCardOverviewPages.PendingTransactionWarningModal, true, true)),
                    },
                };
            }
        }

        private async Task InitCommand()
        {
            // Waits one quick-animation interval before touching bound properties; the work after
            // the delay is posted to the main thread rather than run on whichever thread resumes
            // the await.
            await Task.Delay(GeneralConstants.QuickAnimationTime);

            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                Title = UnitResources.HistoryTitle;
                ViewAllCommand = CreateCommand(() => RunWithBusyIndicatorIfInternetAsTask(async () => await GetHistory()), _viewAllCommand, isStateIndependent: true);
                // Executing the new command right away triggers the first history load through the
                // busy-indicator and internet-check wrapper.
                _viewAllCommand.Execute(null);
            });
        }
    }
}
