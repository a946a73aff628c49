/*
 * Registers the bindable properties that several recipient pages expose to their view models. Each
 * property goes through the Create helper, so it is owned by its page type, its name is the text
 * given, and it has no explicit default value. ManageEBillsDetailsPage also passes ShowItems as
 * the change callback of its four properties. It turns its two visibility flags into buttons when
 * AddActions builds the action list. The SetBinding extension wraps Xamarin's string-path binding
 * and returns the same object so that calls can be chained.
 */
using System;
using System.Collections;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
    /// <summary>
    /// The recipient pages bind each of their properties to the view model's member of the path
    /// and keep the page the binding was set on.
    /// </summary>
    public static class RecipientPagesBindings
    {
        /// <summary>
        /// Binds the property to the path and returns the object it was given, so several bindings
        /// on one page can be chained.
        /// </summary>
        public static BindableObject SetBinding(this BindableObject page, BindableProperty property, string path)
        {
            // The call names Xamarin's class outright so that it reaches Xamarin's extension.
            // Otherwise it could resolve back to this method, which has the same name and
            // parameters.
            BindableObjectExtensions.SetBinding(page, property, path);
            return page;
        }

        /// <summary>
        /// Wraps BindableProperty.Create with TPage as the declaring type and only an optional
        /// change callback. The name string is what XAML and property-change notifications report,
        /// so each string below matches its field without the Property suffix.
        /// </summary>
        internal static BindableProperty Create<TPage>(string name, Type type, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null) => BindableProperty.Create(name, type, typeof(TPage), propertyChanged: propertyChanged);
    }

    /// <summary>
    /// The payee page's properties its view model's members are bound to.
    /// </summary>
    public sealed partial class RecipientDetailsPage
    {
        /// <summary>
        /// Every field is created once, when the page type's static fields initialize. Setting a
        /// value that does not fit the declared type, such as ImageSource, ICommand, string, bool
        /// or Color, is refused by Xamarin.
        /// </summary>
        public static readonly BindableProperty MessagingCardImageProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("MessagingCardImage", typeof(ImageSource));
        public static readonly BindableProperty MessagingCardCommandProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("MessagingCardCommand", typeof(ICommand));
        public static readonly BindableProperty MessagingCardTextProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("MessagingCardText", typeof(string));
        public static readonly BindableProperty MerchantNameProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("MerchantName", typeof(string));
        public static readonly BindableProperty IconImageProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("IconImage", typeof(ImageSource));
        public static readonly BindableProperty NoteProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("Note", typeof(string));
        public static readonly BindableProperty ActionButtonLabelProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("ActionButtonLabel", typeof(string));
        public static readonly BindableProperty ActionButtonVisibilityProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("ActionButtonVisibility", typeof(bool));
        public static readonly BindableProperty IconImageVisibilityProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("IconImageVisibility", typeof(bool));
        public static readonly BindableProperty CategoryProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("Category", typeof(string));
        public static readonly BindableProperty CardTypeProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("CardType", typeof(string));
        public static readonly BindableProperty AccountNumberProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("AccountNumber", typeof(string));
        public static readonly BindableProperty ActionButtonCommandProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("ActionButtonCommand", typeof(ICommand));
        public static readonly BindableProperty NoLoadingWithoutInternetVisibilityProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("NoLoadingWithoutInternetVisibility", typeof(bool));
        public static readonly BindableProperty LoadingVisibilityProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("LoadingVisibility", typeof(bool));
        public static readonly BindableProperty DataLoadFailedVisibilityProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("DataLoadFailedVisibility", typeof(bool));
        public static readonly BindableProperty DataLoadFailedWithoutInternetVisibilityProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("DataLoadFailedWithoutInternetVisibility", typeof(bool));
        public static readonly BindableProperty SwipeBackgroundColorProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("SwipeBackgroundColor", typeof(Color));
        public static readonly BindableProperty SubtitleProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("Subtitle", typeof(string));
        public static readonly BindableProperty SubtitleVisibilityProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("SubtitleVisibility", typeof(bool));
        /// <summary>
        /// The three product lists are typed IEnumerable, so plain lists and observable collections
        /// both fit.
        /// </summary>
        public static readonly BindableProperty CreditProductsObservableProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("CreditProductsObservable", typeof(IEnumerable));
        public static readonly BindableProperty YourProductsObservableProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("YourProductsObservable", typeof(IEnumerable));
        public static readonly BindableProperty AnotherProductsObservableProperty = RecipientPagesBindings.Create<RecipientDetailsPage>("AnotherProductsObservable", typeof(IEnumerable));
    }

    /// <summary>
    /// The payment page's properties its view model's members are bound to.
    /// </summary>
    public sealed partial class PaymentDetailPage
    {
        /// <summary>
        /// Two commands, each with its own visibility flag, plus the detail rows as an IEnumerable.
        /// </summary>
        public static readonly BindableProperty DisputeTransactionCommandProperty = RecipientPagesBindings.Create<PaymentDetailPage>("DisputeTransactionCommand", typeof(ICommand));
        public static readonly BindableProperty CancelTransactionCommandProperty = RecipientPagesBindings.Create<PaymentDetailPage>("CancelTransactionCommand", typeof(ICommand));
        public static readonly BindableProperty DisputeVisibilityProperty = RecipientPagesBindings.Create<PaymentDetailPage>("DisputeVisibility", typeof(bool));
        public static readonly BindableProperty CancelTransactionVisibilityProperty = RecipientPagesBindings.Create<PaymentDetailPage>("CancelTransactionVisibility", typeof(bool));
        public static readonly BindableProperty TransactionDetailsItemsProperty = RecipientPagesBindings.Create<PaymentDetailPage>("TransactionDetailsItems", typeof(IEnumerable));
    }

    /// <summary>
    /// The learn-more page's properties its view model's members are bound to: the topics, the
    /// command a topic runs and the button's label.
    /// </summary>
    public sealed partial class RecipientsLearnMorePage
    {
        /// <summary>
        /// The topic list, the command a chosen topic runs and the button's text.
        /// </summary>
        public static readonly BindableProperty ItemsProperty = RecipientPagesBindings.Create<RecipientsLearnMorePage>("Items", typeof(IEnumerable));
        public static readonly BindableProperty ItemSelectedCommandProperty = RecipientPagesBindings.Create<RecipientsLearnMorePage>("ItemSelectedCommand", typeof(ICommand));
        public static readonly BindableProperty LearnMoreButtonLabelProperty = RecipientPagesBindings.Create<RecipientsLearnMorePage>("LearnMoreButtonLabel", typeof(string));
    }

    /// <summary>
    /// The e-bill details page's properties: whether its reactivate and remove actions apply, and their commands,
    /// each action a button under the rows while its flag is on.
    /// </summary>
    public sealed partial class ManageEBillsDetailsPage
    {
        /// <summary>
        /// These fields are built in a static initializer, so ShowItems must be a static method.
        /// Xamarin calls it with the page, the old value and the new value whenever any of the four
        /// properties changes.
        /// </summary>
        public static readonly BindableProperty ReactivateEBillsVisibilityProperty = RecipientPagesBindings.Create<ManageEBillsDetailsPage>("ReactivateEBillsVisibility", typeof(bool), ShowItems);
        public static readonly BindableProperty RemoveEBillsVisibilityProperty = RecipientPagesBindings.Create<ManageEBillsDetailsPage>("RemoveEBillsVisibility", typeof(bool), ShowItems);
        /// <summary>
        /// The commands carry the callback as well. A button built by AddActions keeps the command
        /// it was given, so a command set later reaches it only if the list is built again.
        /// </summary>
        public static readonly BindableProperty RemoveEbillsCommandProperty = RecipientPagesBindings.Create<ManageEBillsDetailsPage>("RemoveEbillsCommand", typeof(ICommand), ShowItems);
        public static readonly BindableProperty ReactivateEbillsCommandProperty = RecipientPagesBindings.Create<ManageEBillsDetailsPage>("ReactivateEbillsCommand", typeof(ICommand), ShowItems);

        /// <summary>
        /// Adds the remove button before the reactivate button, each only while its flag reads
        /// true, and copies the current command into it. With both flags off, nothing is added.
        /// </summary>
        protected override void AddActions(StackLayout list)
        {
            // GetValue returns object, so each flag and command is cast back to its declared type.
            if ((bool)GetValue(RemoveEBillsVisibilityProperty))
                list.Children.Add(new Button { AutomationId = "RemoveEBillsButton", Command = (ICommand)GetValue(RemoveEbillsCommandProperty) });
            if ((bool)GetValue(ReactivateEBillsVisibilityProperty))
                list.Children.Add(new Button { AutomationId = "ReactivateEBillsButton", Command = (ICommand)GetValue(ReactivateEbillsCommandProperty) });
        }
    }

    /// <summary>
    /// The e-bills' how-does-this-work page's properties its view model's members are bound to.
    /// </summary>
    public sealed partial class SetUpEbillHowDoesThisWorkPage
    {
        /// <summary>
        /// The explanation text, the button's label and the list of frequently asked questions for
        /// the e-bills how-it-works page.
        /// </summary>
        public static readonly BindableProperty LongDescriptionTextProperty = RecipientPagesBindings.Create<SetUpEbillHowDoesThisWorkPage>("LongDescriptionText", typeof(string));
        public static readonly BindableProperty ButtonLabelProperty = RecipientPagesBindings.Create<SetUpEbillHowDoesThisWorkPage>("ButtonLabel", typeof(string));
        public static readonly BindableProperty FrequentlyAskedQuestionsCollectionProperty = RecipientPagesBindings.Create<SetUpEbillHowDoesThisWorkPage>("FrequentlyAskedQuestionsCollection", typeof(IEnumerable));
    }
}
