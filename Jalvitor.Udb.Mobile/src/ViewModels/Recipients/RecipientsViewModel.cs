/*
 * Runs the recipients list. It loads payees, checks eBill state for each one, and splits the rows
 * into favourite and other lists, which the Recipients property joins for the page. Initialize
 * builds the commands and empty lists and starts the first load on the main thread. OnAppearing
 * reloads through RefreshCardCommand and re-registers the messenger handlers. A pay button sends a
 * RecipientMessage, which stores the payee id, and then a one-time payment message, whose handler
 * finds that payee in RecipientsData and navigates to payment. InitialiceRecipientsAsync waits for
 * all eBill lookups, then sets each eBill row's status and turns DisplayMessagingCard on for any
 * problem.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Payees;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using CommunityToolkit.Mvvm.Messaging;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    public sealed class RecipientsViewModel : RecipientsBaseViewModel
    {
        #region Private Fields
        private readonly string headerAutomationID = "FSLI-RecipientsCards-Header";
        private readonly string bodyAutomationID = "FSLI-RecipientsCards-Body";
        private readonly string iconAutomationID = "FSLI-RecipientsCards-Icon";
        /// <summary>
        /// A row goes to FavoriteRecipients when its Tags contain this text; every other row goes
        /// to NotFavoriteRecipients.
        /// </summary>
        const string favoriteTag = "Favorite";

        string _defaultMessage;
        /// <summary>
        /// Written by the RecipientMessage handler and read by the one-time payment handler, so the
        /// id message has to arrive before the payment message.
        /// </summary>
        private int recipientId;

        bool _displayMessagingCard;

        ObservableCollection<FullScreenListItem> _favoriteRecipients;
        ObservableCollection<FullScreenListItem> _notFavoriteRecipients;
        ObservableCollection<MessagingCardModel> _eBillErrorMessagingCards;
        #endregion

        public RecipientsViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }
        #region Public Properties

        public ObservableCollection<FullScreenListItem> FavoriteRecipients
        {
            get => _favoriteRecipients;
            set => SetProperty(ref _favoriteRecipients, value);
        }

        public ObservableCollection<FullScreenListItem> NotFavoriteRecipients
        {
            get => _notFavoriteRecipients;
            set => SetProperty(ref _notFavoriteRecipients, value);
        }

        public string DefaultMessage
        {
            get => _defaultMessage;
            set => SetProperty(ref _defaultMessage, value);
        }

        public bool DisplayMessagingCard
        {
            get => _displayMessagingCard;
            set => SetProperty(ref _displayMessagingCard, value);
        }

        public ObservableCollection<MessagingCardModel> EBillErrorMessagingCards
        {
            get => _eBillErrorMessagingCards;
            set => SetProperty(ref _eBillErrorMessagingCards, value);
        }

        /// <summary>
        /// The list the page shows: the favourites, then the others.
        /// </summary>
        public ObservableCollection<FullScreenListItem> Recipients
            => new ObservableCollection<FullScreenListItem>((FavoriteRecipients ?? new ObservableCollection<FullScreenListItem>()).Concat(NotFavoriteRecipients ?? new ObservableCollection<FullScreenListItem>()));

        public bool ShowMessagingItemsSpinner { get; set; }
        #endregion

        #region Commands

        public ICommand MakeAPaymentCommand { get; set; }
        public ICommand AddRecipientCommand { get; set; }
        public ICommand ItemSelectedCommand { get; set; }
        public ICommand ItemSelectedMessagingCommand { get; set; }
        #endregion

        #region Auxiliar Methods
        /// <summary>
        /// RefreshCardCommand and TopBarTertiaryActionCommand belong to the base class and are
        /// filled here along with this page's own commands. Each async action runs inside
        /// ExecuteAction under a label that names its source.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            RefreshCardCommand = new AsyncCommand(async() => {
                await ExecuteAction(async () =>
                {
                    IsBusy = false;
                    var changes = await TryGetRecipients();
                    // Not awaited, because the method is async void. ExecuteAction therefore
                    // completes while the eBill lookups are still running, and exceptions thrown
                    // inside the method do not reach it.
                    InitialiceRecipientsAsync(changes);
                }, "Recipients.InitializeCommands.RefreshCardCommand");
            });
            
            // A payee of the list opens on its own screen.
            ItemSelectedCommand = new AsyncCommand<FullScreenListItem>(async item =>
            {
                await ExecuteAction(async () =>
                {
                    // The row's ObjectReference must hold a Payee; any other type throws
                    // InvalidCastException here.
                    await RecipientsNavigationService.NavigateToRecipient((Payee)item.ObjectReference);
                }, "Recipients.InitializeCommands.ItemSelectedCommand");
            });

            // A payee's pay button: the payee chosen, then the list's one-time payment for it.
            MakeAPaymentCommand = new Command<FullScreenListItem>(item =>
            {
                // The messenger delivers each Send synchronously, so recipientId is already set
                // before the payment handler runs. Neither message reaches a handler until
                // OnAppearing has registered them.
                WeakReferenceMessenger.Default.Send(new RecipientMessage { recipientId = (int)((Payee)item.ObjectReference).PayeeId });
                WeakReferenceMessenger.Default.Send(new RecipientsCommandMessage { Type = RecipientsCommandMessage.CommandType.OneTimePayment });
            });

            // Adding a payee: the payee paid by check, typed by hand (the biller search stays out).
            AddRecipientCommand = new AsyncCommand(() => _navigationService.NavigateToAsync<AddRecipient.SearchRecipientViewModel>());

            // Opens the recipients manage screen as a modal.
            TopBarTertiaryActionCommand = new AsyncCommand(async () =>
            {
                await ExecuteAction(async () =>
                {
                    await RecipientsNavigationService.NavigateToRecipientsManage(isModal: true);
                }, "Recipients.InitializeCommands.TopBarTertiaryActionCommand");
            });
        }
        public sealed override void Initialize()
        {
            base.Initialize();
            // Commands are built before any load starts, so RefreshCardCommand exists once
            // Initialize has run.
            InitializeCommands();
            // Empty lists are set first, so Recipients yields an empty list until the first load
            // completes.
            NotFavoriteRecipients = new ObservableCollection<FullScreenListItem>();
            FavoriteRecipients = new ObservableCollection<FullScreenListItem>();
            DefaultMessage = ResourceManager.GetResource<string>(CoreConstants.DefaultMessagingMessage);

            // Loads payees asynchronously on the main thread, so Initialize returns without
            // waiting for them.
            Device.BeginInvokeOnMainThread(async () =>
            {
                List<Payee> recipients = await TryGetRecipients();
                InitialiceRecipientsAsync(recipients);
            });
        }
        public sealed override void OnAppearing()
        {
            
            // Coming back to the list (a payee added or edited): the payees are read again, as a pull to refresh does.
            if (!IsInitializingFromAppearing)
                RefreshCardCommand.Execute(null);
            base.OnAppearing();
            // Registrations are made on every appearance (those of the last one dropped first, as the
            // messenger refuses a second); the one-time payment handler navigates with the payee
            // matching recipientId.
            WeakReferenceMessenger.Default.UnregisterAll(this);
            WeakReferenceMessenger.Default.Register<RecipientsCommandMessage>(this, async (recipient, message) =>
            {
                if (message.Type == RecipientsCommandMessage.CommandType.OneTimePayment)
                {
                    await ExecuteAction(async () =>
                    {
                        var paymentModel = new BillPayRecipientModel();

                        // Every payee whose id equals recipientId starts a navigation. An id that
                        // matches no payee, including the default 0, navigates nowhere.
                        // RecipientsData.Value must not be null.
                        foreach (Payee payee in RecipientsData.Value)
                        {
                            if (payee.PayeeId == recipientId)
                            {
                                paymentModel.AccountNumber = payee.PaymentAccount;
                                paymentModel.Name = payee.DisplayName;
                                paymentModel.PayeeId = payee.PayeeId.ToString();
                                // A payee without a phone passes null to FormatPhoneNo.
                                paymentModel.PhoneNumber = PhoneHelpers.FormatPhoneNo(payee.Phone?.Number, true);
                                
                                // The name is escaped for the navigation parameter; for example "A
                                // & B" becomes "A%20%26%20B", and a null DisplayName makes
                                // EscapeDataString throw. The model is passed as it is.
                                await PaymentRecipientNavigationService.NavigateToPayUsingExistingRecipientAsync(new NavigationModel()
                                {
                                    NavigationParameter = new Dictionary<string, object>
                                    {
                                        {NavigationParameterTypes.RecipientName.ToString(), Uri.EscapeDataString(paymentModel.Name)},
                                        {NavigationParameterTypes.PayeeModel.ToString(), paymentModel},
                                    }
                                });
                            }
                        }
                    }, "Recipients.OnAppearing");
                }
            });

            WeakReferenceMessenger.Default.Register<RecipientMessage>(this, (recipient, message) =>
            {
                recipientId = message.recipientId;
            });
        }

        /// <summary>
        /// Declared async void, so callers cannot await it. The lists fill in after they return,
        /// and exceptions from this method do not reach them. The recipients list must not be null,
        /// since Count is read right away.
        /// </summary>
        async void InitialiceRecipientsAsync(List<Payee> recipients)
        {
            NotFavoriteRecipients = new ObservableCollection<FullScreenListItem>();
            FavoriteRecipients = new ObservableCollection<FullScreenListItem>();
            var ebillErrorMessages = new ObservableCollection<MessagingCardModel>();

            // One task slot per payee, including payees with duplicate accounts that the display
            // later merges.
            var eBillsTasks = new Task<BillsCacheDataModel>[recipients.Count];

            // The account numbers are hashed once and the result is passed to every lookup.
            var hashedAccountNumbers = QueryableHelpers.HashAccountNumbers(recipients);

            for (int i = 0; i < recipients.Count; i++)
            {
                var recipientInfo = recipients[i];
                // All lookups start here and run together. The loop below reads eBill state from
                // RecipientsData, not from these tasks' results.
                var task = ApiHandler.TryGetEBillRegistrationInformation(recipientInfo, recipients, hashedAccountNumbers);
                eBillsTasks[i] = task;
            }

            try
            {
                // WhenAll throws if any lookup fails. The failure is logged and tracked, and the
                // list is still built from whatever data is available.
                await Task.WhenAll(eBillsTasks);
            }
            catch 
            {
                Console.WriteLine("Error in the Tasks.WhenAll when trying to get registration information for eBill recipients");
                UserActionsTrackingAgent.TrackPrisatixEvent(ActionsTrackingSectionNames.Recipients, "GetEBillRegistrationInformation", ActionsTrackingAPINames.GetEBIllRegistrationStatus, "Error in the Tasks.WhenAll when trying to get registration information for eBill recipients");
            }

            // Success is recorded even after a lookup failure has been caught above.
            UserActionsTrackingAgent.ExecutionSuccess(ActionsTrackingSectionNames.Recipients);

            //We want to display the messaging card only when we have 1 or more failed eBills.
            DisplayMessagingCard = false;
            
            // One row per PaymentAccount, so payees that share an account produce a single row.
            var dedupedrecipients = recipients.DistinctBy(X => X.PaymentAccount);
            //Process all of our tasks and display data to recipients.
            foreach (var recipient in dedupedrecipients)
            {
                FullScreenListItem fullScreenListItem;
                // Each row starts from the payee's own transformed item. For eBill payees, the
                // status fields are then overwritten.
                var fullScreenModel = recipient.GetTransformedPayee();
                // Only eBill payees get a status. The branches below are tried in order, and the
                // first match wins; eBillPaymentError must not be null, since its fields are read
                // without a check.
                if (recipient.PayeeTypes.Contains(PayeeType.Ebill))
                {
                    fullScreenListItem = fullScreenModel;

                    var eBillResult = RecipientsData.GetBillsCacheDataModelByRecipient(recipient.PayeeId);
                    var eBillPaymentError = RecipientsData.GetApiBillPaymentErrorByRecipient(recipient.PayeeId);

                    // No provider account id in the error data gives "Not in File", and payment
                    // creation is turned off.
                    if (string.IsNullOrEmpty(eBillPaymentError.ProviderAccountId))
                    {
                        fullScreenListItem.EBillStatusLabel = "eBill Registration: ".SetValuesWithinString("Not in File");
                        fullScreenListItem.EbillMessageLabel = ResourceManager.GetResource<string>(CoreConstants.ReviewStatusOfEbill);
                        fullScreenListItem.Image = "icon_error_16x16.png";
                        fullScreenListItem.AmountDue = string.Empty;
                        fullScreenListItem.Subtitle = string.Empty;
                        fullScreenListItem.DueDate = string.Empty;
                        fullScreenListItem.Details = string.Empty;
                        fullScreenListItem.TertiaryButtonVisible = false;
                        
                        fullScreenListItem.IsPaymentCreationEnabled = false;
                        DisplayMessagingCard = true;

                    }
                    else if (eBillPaymentError.IsRegistered.Equals(false))
                    {
                        // Reached only when IsRegistered is exactly false; any other value falls
                        // through. The label has two lines: the status, then the reason looked up
                        // from IneligibilityCode.
                        fullScreenListItem.EBillStatusLabel = string.Concat("eBill Registration: ".SetValuesWithinString("Ineligible"), Environment.NewLine, "Reason: ".SetValuesWithinString(EBillIneligibilityReasons.GetEbillIneligibilityString(eBillPaymentError.IneligibilityCode)));
                        fullScreenListItem.EbillMessageLabel = ResourceManager.GetResource<string>(CoreConstants.ReviewStatusOfEbill);
                        fullScreenListItem.Image = "icon_error_16x16.png";
                        fullScreenListItem.AmountDue = string.Empty;
                        fullScreenListItem.Subtitle = string.Empty;
                        fullScreenListItem.DueDate = string.Empty;
                        fullScreenListItem.Details = string.Empty;
                        fullScreenListItem.TertiaryButtonVisible = false;
                        
                        fullScreenListItem.IsPaymentCreationEnabled = false;
                        DisplayMessagingCard = true;
                    }
                    else if (eBillPaymentError.IsEnrollmentAllowed == true && eBillResult == null)
                    {
                        // Chosen when enrollment is allowed but there is no cached bill data for
                        // the payee.
                        fullScreenListItem.EBillStatusLabel = "eBill Registration: ".SetValuesWithinString("Not registered, but enrollable");
                        fullScreenListItem.EbillMessageLabel = ResourceManager.GetResource<string>(CoreConstants.ReviewStatusOfEbill);
                        fullScreenListItem.Image = "icon_error_16x16.png";
                        fullScreenListItem.AmountDue = string.Empty;
                        fullScreenListItem.Subtitle = string.Empty;
                        fullScreenListItem.DueDate = string.Empty;
                        fullScreenListItem.Details = string.Empty;
                        fullScreenListItem.TertiaryButtonVisible = false;
                        fullScreenListItem.IsPaymentCreationEnabled = false;
                        
                        DisplayMessagingCard = true;
                    }
                    else if (eBillResult != null && eBillResult.AccountRequiresEnrollment == true)
                    {
                        // Unlike the three branches above, this one shows the tertiary button,
                        // labelled with the request-electronic-billing text.
                        fullScreenListItem.EBillStatusLabel = "eBill Registration: ".SetValuesWithinString("Not Registered");
                        fullScreenListItem.EbillMessageLabel = ResourceManager.GetResource<string>(CoreConstants.ReviewStatusOfEbill);
                        fullScreenListItem.TertiaryButtonText = ResourceManager.GetResource<string>(CoreConstants.RequestElectronicBilling);
                        fullScreenListItem.Image = "icon_error_16x16.png";
                        fullScreenListItem.AmountDue = string.Empty;
                        fullScreenListItem.Subtitle = string.Empty;
                        fullScreenListItem.DueDate = string.Empty;
                        fullScreenListItem.Details = string.Empty;
                        fullScreenListItem.TertiaryButtonVisible = true;

                        fullScreenListItem.IsPaymentCreationEnabled = false;
                        DisplayMessagingCard = true;
                    }
                    else if (eBillResult != null && eBillResult.IsRegistered == true)
                    {
                        // Registered payees with cached bill data: the amount, dates and messages
                        // all come from the cached bill.
                        var dueDate = eBillResult.DueDate;
                        var currentDate = DateTime.Now;

                        // Days since the due date; a positive count adds the late-payment text at
                        // the end of this branch.
                        var daysLate = QueryableHelpers.GetDaysPassedFromDate(dueDate);

                        // A balance that fails to parse leaves amountDue at 0, which then shows as
                        // "no amount due".
                        decimal.TryParse(eBillResult.StatementBalanceAmount, out decimal amountDue);

                        // For example, a balance of "45.10" shows as the currency-formatted amount
                        // with the statement date, while "0" or a negative balance shows "no
                        // amount due".
                        if (amountDue > 0)
                        {
                            fullScreenListItem.AmountDue = amountDue.ToCurrencyFormat();
                            // An empty or malformed statement date leaves the subtitle empty.
                            fullScreenListItem.Subtitle = DateTime.TryParse(eBillResult.StatementDate, out var statementDate) ? statementDate.ToShortDateString() : string.Empty;
                        }
                        else
                        {
                            fullScreenListItem.AmountDue = "no amount due";
                            fullScreenListItem.Subtitle = string.Empty;
                        }

                        fullScreenListItem.Image = "icon_success_16x16.png";
                        fullScreenListItem.TertiaryButtonText = ResourceManager.GetResource<string>(CoreConstants.RequestElectronicBilling);
                        fullScreenListItem.EBillStatusLabel = "eBill Registration: ".SetValuesWithinString("Active Registration");

                        // When a due date is present, it is shown in short date form, or left
                        // empty if it fails to parse.
                        if (!dueDate.IsNullOrEmpty())
                        {
                            fullScreenListItem.DueDate = DateTime.TryParse(dueDate, out var parsedDueDate) ? parsedDueDate.ToShortDateString() : string.Empty;

                            // Compares whole days only, so time of day is ignored; a due date
                            // equal to today replaces DueDate with "today".
                            if (DateTime.TryParse(eBillResult.DueDate, out var paymentDueDate))
                            {
                                if (currentDate.Date < paymentDueDate.Date)
                                {
                                    fullScreenListItem.EbillMessageLabel = ResourceManager.GetResource<string>(CoreConstants.PaySoon);
                                }
                                else if (paymentDueDate.Date < currentDate.Date)
                                {
                                    fullScreenListItem.EbillMessageLabel = ResourceManager.GetResource<string>(CoreConstants.PayImmediately);
                                }
                                else
                                {
                                    fullScreenListItem.DueDate = "today";
                                    fullScreenListItem.EbillMessageLabel = ResourceManager.GetResource<string>(CoreConstants.CurrentBalanceNoLatePayment);
                                }
                            }

                            // Whenever the due date parses, this runs after the three-way choice
                            // and overwrites its message. The label shown is then the
                            // CurrentBalancePayment text filled with the date as MM/dd/yyyy.
                            if (DateTime.TryParse(eBillResult.DueDate, out var paymentDueDateDetail))
                            {
                                var detailMessage = string.Format(ResourceManager.GetResource<string>(CoreConstants.CurrentBalancePayment), paymentDueDateDetail.ToString("MM/dd/yyyy"));
                                fullScreenListItem.EbillMessageLabel = detailMessage;
                            }
                        }
                        else
                        {
                            // With no due date, the message is empty and Details reads "No amount
                            // due", which the late text below can still replace.
                            fullScreenListItem.EbillMessageLabel = string.Empty;
                            fullScreenListItem.Details = "No amount due";
                        }

                        // For example, 1 day gives "day late" and 3 gives "days late"; the amount,
                        // count and wording fill the LastPayment text, which replaces Details.
                        if (daysLate > 0)
                        {
                            var paymentLateText = daysLate == 1 ? "day late" : "days late";
                       
                            var lateMessage = string.Format(ResourceManager.GetResource<string>(CoreConstants.LastPayment), amountDue.ToCurrencyFormat(), daysLate, paymentLateText);
                            fullScreenListItem.Details = lateMessage;
                        }

                        // The registered case also shows the tertiary button, with the same
                        // request text set above.
                        fullScreenListItem.TertiaryButtonVisible = true;
                    }
                    else
                    {
                        // Any other state, including missing bill data when enrollment is not
                        // allowed, shows a load failure. TertiaryButtonVisible and
                        // EbillMessageLabel keep the transformed item's values.
                        fullScreenListItem.EBillStatusLabel = "eBill Registration: ".SetValuesWithinString("Could not load data for this bill.");
                        fullScreenListItem.Image = "icon_error_16x16.png";
                        fullScreenListItem.AmountDue = string.Empty;
                        fullScreenListItem.Subtitle = string.Empty;
                        fullScreenListItem.DueDate = string.Empty;
                        fullScreenListItem.Details = string.Empty;
                        fullScreenListItem.IsPaymentCreationEnabled = false;
                        DisplayMessagingCard = true;
                    }
                }
                else
                {
                    fullScreenListItem = fullScreenModel;
                }

                // Sorting Recipients into Favs/Non-Favs
                if (fullScreenListItem.Tags.Contains(favoriteTag))
                {
                    // Rows are added in the order of the merged payees, so each list keeps that
                    // order.
                    FavoriteRecipients.Add(fullScreenListItem);
                }
                else 
                    NotFavoriteRecipients.Add(fullScreenListItem);
            }

            // Clear runs only on a list that is already empty. It is queued to the main thread and
            // not awaited.
            if (NotFavoriteRecipients.Count == 0)
                Device.InvokeOnMainThreadAsync(() => NotFavoriteRecipients.Clear());

            if (FavoriteRecipients.Count == 0)
                Device.InvokeOnMainThreadAsync(() => FavoriteRecipients.Clear());

            // Replaced with the collection created at the start of this method.
            EBillErrorMessagingCards = ebillErrorMessages;
            // Recipients is computed, so its change has to be raised by hand once both lists are
            // final; each read then builds a fresh joined copy.
            OnPropertyChanged(nameof(Recipients));
        }

        #endregion
    }
}
