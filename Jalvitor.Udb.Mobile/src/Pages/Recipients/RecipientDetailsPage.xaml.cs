/*
 * Binds the recipient details page to its view model property by property: the title and subtitle,
 * a messaging card, the merchant and account details, an action button, the loading and failure
 * states, the swipe colour and three product collections. The constructor sets no binding context
 * itself, so every path resolves against whatever context the page is given.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels.Recipients;
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class RecipientDetailsPage : FullScreenBaseContentPage
    {
        public RecipientDetailsPage()
        {
            InitializeComponent();

            _ = this.SetBinding(TitleProperty, nameof(RecipientDetailsViewModel.Title));
            // The messaging card's image, command and text are bound together and make up one
            // card.
            _ = this.SetBinding(MessagingCardImageProperty, nameof(RecipientDetailsViewModel.MessagingCardImage));
            _ = this.SetBinding(MessagingCardCommandProperty, nameof(RecipientDetailsViewModel.MessagingCardCommand));
            _ = this.SetBinding(MessagingCardTextProperty, nameof(RecipientDetailsViewModel.MessagingCardText));
            // Merchant, icon, note, category, card type and account number fill the recipient's
            // detail fields.
            _ = this.SetBinding(MerchantNameProperty, nameof(RecipientDetailsViewModel.MerchantName));
            _ = this.SetBinding(IconImageProperty, nameof(RecipientDetailsViewModel.IconImage));
            _ = this.SetBinding(NoteProperty, nameof(RecipientDetailsViewModel.Note));
            // The action button's label and visibility are bound here, and its command is bound
            // further down.
            _ = this.SetBinding(ActionButtonLabelProperty, nameof(RecipientDetailsViewModel.ActionButtonLabel));
            _ = this.SetBinding(ActionButtonVisibilityProperty, nameof(RecipientDetailsViewModel.ActionButtonVisibility));
            _ = this.SetBinding(IconImageVisibilityProperty, nameof(RecipientDetailsViewModel.IconImageVisibility));
            _ = this.SetBinding(CategoryProperty, nameof(RecipientDetailsViewModel.Category));
            _ = this.SetBinding(CardTypeProperty, nameof(RecipientDetailsViewModel.CardType));
            _ = this.SetBinding(AccountNumberProperty, nameof(RecipientDetailsViewModel.AccountNumber));
            _ = this.SetBinding(ActionButtonCommandProperty, nameof(RecipientDetailsViewModel.ActionButtonCommand));
            // Four flags cover loading and load failure, and each of the two has a separate
            // variant for when there is no internet connection.
            _ = this.SetBinding(NoLoadingWithoutInternetVisibilityProperty, nameof(RecipientDetailsViewModel.NoLoadingWithoutInternetVisibility));
            _ = this.SetBinding(LoadingVisibilityProperty, nameof(RecipientDetailsViewModel.LoadingVisibility));
            _ = this.SetBinding(DataLoadFailedVisibilityProperty, nameof(RecipientDetailsViewModel.DataLoadFailedVisibility));
            _ = this.SetBinding(DataLoadFailedWithoutInternetVisibilityProperty, nameof(RecipientDetailsViewModel.DataLoadFailedWithoutInternetVisibility));
            // The swipe background colour is bound from the view model rather than fixed on the
            // page.
            _ = this.SetBinding(SwipeBackgroundColorProperty, nameof(RecipientDetailsViewModel.SwipeBackgroundColor));
            _ = this.SetBinding(SubtitleProperty, nameof(RecipientDetailsViewModel.Subtitle));
            _ = this.SetBinding(SubtitleVisibilityProperty, nameof(RecipientDetailsViewModel.SubtitleVisibility));
            // Credit products, the user's own products and other products arrive as three separate
            // collections.
            _ = this.SetBinding(CreditProductsObservableProperty, nameof(RecipientDetailsViewModel.CreditProductsObservable));
            _ = this.SetBinding(YourProductsObservableProperty, nameof(RecipientDetailsViewModel.YourProductsObservable));
            _ = this.SetBinding(AnotherProductsObservableProperty, nameof(RecipientDetailsViewModel.AnotherProductsObservable));
        }
    }
}
