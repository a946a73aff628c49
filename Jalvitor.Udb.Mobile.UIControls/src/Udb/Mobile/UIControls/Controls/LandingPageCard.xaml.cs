/*
 * A landing-page card that only forwards values into named child elements: texts into labels and
 * buttons, visibility flags into the request-detail and empty-state sections, and lists into two
 * list views. Nothing is stored on the card itself, and no property can be read back. The tap
 * command and its parameter go to the inner card shown when there are no direct deposits.
 */
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class LandingPageCard : Grid
    {
        public LandingPageCard()
        {
            InitializeComponent();
        }

        public string Title
        {
            set { TitleLabel.Text = value; }
        }

        public string Subtitle
        {
            set { SubtitleLabel.Text = value; }
        }

        public string SetupButtonText
        {
            set { SetupButton.Text = value; }
        }

        public string LooksLikeYouDontHaveAnyRequestsText
        {
            set { LooksLikeYouDontHaveAnyRequests.Text = value; }
        }

        public string ListValuesText
        {
            set { ListValues.Text = value; }
        }

        /// <summary>
        /// Visibility of the detail section and of the empty-state section are set independently,
        /// so callers must set both to keep exactly one of them visible.
        /// </summary>
        public bool IsVisibleDetailRequest
        {
            set { DetailRequest.IsVisible = value; }
        }

        public bool IsVisibleNoDirectDeposits
        {
            set { NoDirectDeposits.IsVisible = value; }
        }

        public string InReviewText
        {
            set { InReviewSwitch.Text = value; }
        }

        public string ApprovedLabel
        {
            set { ApprovedLabelText.Text = value; }
        }

        public string PrintAndSubmitText
        {
            set { PrintAndSubmitLabel.Text = value; }
        }

        public string CompleteOnlineText
        {
            set { CompleteOnlineLabel.Text = value; }
        }

        public string DeclinedLabel
        {
            set { DeclinedLabelText.Text = value; }
        }

        /// <summary>
        /// This property and SwitchSummaryToLoad write the same ItemsSource, so whichever is
        /// assigned last decides which summaries the list shows.
        /// </summary>
        public List<SwitchSummary> SwitchSummary
        {
            set { SummaryListView.ItemsSource = value; }
        }

        public List<SwitchSummary> SwitchSummaryToLoad
        {
            set { SummaryListView.ItemsSource = value; }
        }

        /// <summary>
        /// Direct deposit models go to a separate list view from the switch summaries, so the two
        /// lists never overwrite each other.
        /// </summary>
        public List<DirectDepositModel> DirectDepositsModelList
        {
            set { DirectDepositsModelListView.ItemsSource = value; }
        }

        /// <summary>
        /// The command is handed to the no-direct-deposits inner card rather than to this grid, so
        /// only taps on that empty-state card run it.
        /// </summary>
        public ICommand TapCommand
        {
            set { NoDirectDepositsCard.TapCommand = value; }
        }

        public object TapCommandParameter
        {
            set { NoDirectDepositsCard.TapCommandParameter = value; }
        }
    }
}
