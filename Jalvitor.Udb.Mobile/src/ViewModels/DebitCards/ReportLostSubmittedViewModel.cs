/*
 * Shows the confirmation after a lost or stolen report. ApplyQueryAttributes runs in a background
 * task that decodes the card, unescapes the delivery speed and picks the title and three message
 * texts according to whether that speed contains the Standard text. A requested replacement then
 * overrides parts one to three. ExitCommand hands the stored card, which may be null, to the
 * exit-confirmation modal. Any exception while reading the query is shown with the lock-card
 * failure message.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.DebitCards;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    public sealed partial class ReportLostSubmittedViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Confirmation screen after a report. It picks its messages from the delivery speed and
        /// from whether a replacement was requested.
        /// </summary>
        private DebitCard _debitCard;
        /// <summary>
        /// Set from the "ReplacementRequested" query value. When true, the messages switch to the
        /// new-card texts.
        /// </summary>
        private bool _requestReplacement;
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private ICommand _exitCommand;

        public bool RequestReplacement
        {
            get
            {
                return _requestReplacement;
            }

            set
            {
                NotifyPropertyChanged(ref _requestReplacement, value);
            }
        }

        public ICommand ExitCommand { get => _exitCommand; set => NotifyPropertyChanged(ref _exitCommand, value); }

        public ReportLostSubmittedViewModel(INavigationService navigationService, IErrorService errorService)
        {
            _navigationService = navigationService;
            _errorService = errorService;
        }

        public sealed override void InitializeCommands()
        {
            // No guard is given, so the command is available whether or not the user is
            // authenticated.
            ExitCommand = _commandManager.CreateCommand(arg =>
            {
                var exitVm = NavigationService.CreateInstance<ExitDebitCardsViewModel>();
                // The card is null when the query carried no "debitCard" key.
                exitVm.Prepare(new Dictionary<string, object>() { { "debitCard", _debitCard } }, AppResource.CancelReportingASI, AppResource.IUnderstand);
                return _navigationService.NavigateToAsync(exitVm, isModal: true);
            });
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // All query handling runs inside this task, so the texts can be set after the screen
            // first appears.
            _ = TaskManager.FireAndForgetTask(async () =>
            {
                try
                {
                    if (query.ContainsKey("debitCard"))
                    {
                        _debitCard = query["debitCard"].DecodeAndDeserialize<DebitCard>();
                        // This raises a change notification for the field name, not a public
                        // property.
                        OnPropertyChanged(nameof(_debitCard));
                    }

                    if (query.ContainsKey("DeliverySpeed"))
                    {
                        // Example: "Standard%20Delivery" becomes "Standard Delivery".
                        DeliverySpeed = Uri.UnescapeDataString(query["DeliverySpeed"]);
                        OnPropertyChanged(nameof(DeliverySpeed));

                        // The comparison ignores case. If DeliverySpeed is null, this throws and
                        // the error handler shows its message.
                        if (DeliverySpeed.ToLower().Contains(AppResource.Standard.ToLower()))
                        {
                            ReportLostSubmittedTitle = AppResource.DebitCardsReportLostSubmittedTitle;
                            ReportLostSubmittedMessagePartOne = AppResource.DebitCardsReportLostSubmittedMessagePartOne;
                            ReportLostSubmittedMessagePartTwo = AppResource.DebitCardsReportLostSubmittedMessagePartTwo;
                            ReportLostSubmittedMessageThree = AppResource.DebitCardsReportLostSubmittedStandardMessageThree;
                        }
                        else
                        {
                            // The two branches differ only in the third message.
                            ReportLostSubmittedTitle = AppResource.DebitCardsReportLostSubmittedTitle;
                            ReportLostSubmittedMessagePartOne = AppResource.DebitCardsReportLostSubmittedMessagePartOne;
                            ReportLostSubmittedMessagePartTwo = AppResource.DebitCardsReportLostSubmittedMessagePartTwo;
                            ReportLostSubmittedMessageThree = AppResource.DebitCardsReportLostSubmittedMessageThree;
                        }
                    }
                    else
                    {
                        // Without a delivery speed, the same texts as the non-standard branch are
                        // used.
                        ReportLostSubmittedTitle = AppResource.DebitCardsReportLostSubmittedTitle;
                        ReportLostSubmittedMessagePartOne = AppResource.DebitCardsReportLostSubmittedMessagePartOne;
                        ReportLostSubmittedMessagePartTwo = AppResource.DebitCardsReportLostSubmittedMessagePartTwo;
                        ReportLostSubmittedMessageThree = AppResource.DebitCardsReportLostSubmittedMessageThree;
                    }

                    // A requested replacement overrides the default texts chosen above.
                    // Convert.ToBoolean accepts only "True" or "False", ignoring case, and throws
                    // on anything else.
                    if (query.TryGetValue("ReplacementRequested", out var replacementRequested))
                    {
                        // The report screen sends "True" or "False", which this line parses.
                        RequestReplacement = Convert.ToBoolean(replacementRequested);

                        if (RequestReplacement)
                        {
                            ReportLostSubmittedMessagePartOne = AppResource.DebitCardsSubmittedNewCard;
                            // Part two is blanked, so only the new-card text and the
                            // speed-specific third line remain.
                            ReportLostSubmittedMessagePartTwo = string.Empty;

                            // Like the check above, this one ignores case. If DeliverySpeed
                            // is null and no key was passed, it throws.
                            if (DeliverySpeed.ToLower().Contains(AppResource.Standard.ToLower()))
                                ReportLostSubmittedMessageThree = AppResource.DebitCardsSubmittedNewCardStandard;
                            else
                                ReportLostSubmittedMessageThree = AppResource.DebitCardsSubmittedNewCardExpedited;
                        }
                    }


                }
                catch (Exception ex)
                {
                    _errorService.HandleError(ex, AppResource.DebitCardsLockCardFailure);
                }
            });
        }
    }
}
