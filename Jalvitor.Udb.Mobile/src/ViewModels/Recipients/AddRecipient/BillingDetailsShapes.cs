using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Pages.Recipients.AddRecipient;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient
{
    /// <summary>
    /// The biller's screen the billing details open (the biller's name and routing number, and
    /// whether it is paid at once), with the add-payee flow's parameters.
    /// </summary>
    public sealed class BillerInfoViewModel : BindableObject
    {
        public Biller Biller { get; set; }
        public Dictionary<string, string> NavigationParams { get; set; }
        public bool DisplayQuickPay { get; set; }
    }

    /// <summary>Where a payee's reminder screen was opened from, and whether it updates the payee.</summary>
    public sealed class ReminderPageOriginArgument
    {
        public const string OriginTransfer = nameof(OriginTransfer);

        public string Origin { get; set; }
        public bool Update { get; set; }
    }

    /// <summary>The payee a payee's details screen shows, and where it was opened from.</summary>
    public sealed class PayeeDetailsArgument
    {
        public Payee Payee { get; set; }
        public ReminderPageOriginArgument ReminderPageOriginArgument { get; set; }
    }

    public static class NavigationUtilities
    {
        public enum NavigationOriginType { FromAddRecipient }
    }

    /// <summary>
    /// A payee's details screen: the payee (or the one being added for a biller) and where it was opened from.
    /// </summary>
    public sealed class PayeeDetailsViewModel : BindableObject
    {
        public PayeeDetailsViewModel()
        {
        }

        public PayeeDetailsViewModel(Payee payee, Biller biller, NavigationUtilities.NavigationOriginType origin, bool isWebSiteRequired, string reminderOrigin)
        {
            PayeeDetailsArgument = new PayeeDetailsArgument { Payee = payee, ReminderPageOriginArgument = new ReminderPageOriginArgument { Origin = reminderOrigin } };
            Biller = biller;
            Origin = origin;
            IsWebSiteRequired = isWebSiteRequired;
        }

        public PayeeDetailsArgument PayeeDetailsArgument { get; set; }
        public Biller Biller { get; }
        public NavigationUtilities.NavigationOriginType Origin { get; }
        public bool IsWebSiteRequired { get; }
    }

    /// <summary>Where the quick pay of a bill started.</summary>
    public static class AddRecipientFromDashboradViewModel
    {
        public enum QuickPayFromBill { Bill }
    }

    /// <summary>The security code step's origins.</summary>
    public static class SecurityCodeViewModel
    {
        public const string OriginSetUp = nameof(OriginSetUp);
    }

    /// <summary>
    /// The e-bill set-up's steps as the billing details name them; they are reached only in the web
    /// site checker's web view, which the app never runs in.
    /// </summary>
    public static class SetUpEBillViewModel
    {
        public static Task GoToFirstPageOfSetUpEBill(INavigation navigation) => throw new NotSupportedException("The web site checker's e-bill set-up runs outside the app.");
    }

    public static class SetUpEBillSecondsStepViewModel
    {
        public static Task NavigateToSetUpEBillSecondsStep(INavigation navigation, FullScreenListItem webSite, Biller biller) => throw new NotSupportedException("The web site checker's e-bill set-up runs outside the app.");
    }

    /// <summary>The web site checker's messages (the app posts them only inside its web view).</summary>
    public interface IIPCService
    {
        Task PostMessage(MiddleMessageErrorCredentialResponse message);
    }

    public enum MessageFlagType { Success }

    public enum MessageDestinationLocationType { WebSiteCheckerWebView }

    /// <summary>The payee added, told to the web site checker.</summary>
    public sealed class PaymentAddedSuccessfullyBody
    {
        public long BillerId { get; set; }
        public long BillerAccountId { get; set; }
    }

    public sealed class MiddleMessageErrorCredentialResponse
    {
        public MessageFlagType Flag { get; set; }
        public MessageDestinationLocationType Destination { get; set; }
        public object Body { get; set; }

        public static MiddleMessageErrorCredentialResponse FromMessageBody(MessageFlagType flag, MessageDestinationLocationType destination, object body)
            => new MiddleMessageErrorCredentialResponse { Flag = flag, Destination = destination, Body = body };
    }

    public static class AddRecipientNavigation
    {
        /// <summary>Opens the page over the add-payee screens.</summary>
        public static Task Navigate(this INavigation navigation, Page page) => navigation.PushAsync(page);

        /// <summary>Opens the payee's details screen.</summary>
        public static Task Navigate(this INavigation navigation, PayeeDetailsViewModel viewModel) => navigation.PushAsync(new PayeeDetailsPage(viewModel));
    }
}

namespace Jalvitor.Udb.Mobile.Pages.Recipients.AddRecipient
{
    /// <summary>The biller's screen: its name.</summary>
    public sealed class BillerInfoPage : ContentPage
    {
        public BillerInfoPage(ViewModels.Recipients.AddRecipient.BillerInfoViewModel viewModel)
        {
            BindingContext = viewModel;
            Content = new Label { Text = viewModel.Biller?.Name };
        }
    }

    /// <summary>A payee's details screen: its name and nickname.</summary>
    public sealed class PayeeDetailsPage : ContentPage
    {
        public PayeeDetailsPage(ViewModels.Recipients.AddRecipient.PayeeDetailsViewModel viewModel)
        {
            BindingContext = viewModel;
            var payee = viewModel.PayeeDetailsArgument?.Payee;
            Content = new StackLayout { Children = { new Label { Text = payee?.DisplayName ?? viewModel.Biller?.Name }, new Label { Text = payee?.NickName } } };
        }
    }
}

namespace Jalvitor.BankingCore.Models
{
    /// <summary>
    /// An error shown in the add-payee error popup: its title, message and code, and the button's text
    /// and action (run by the popup when it handles its own button).
    /// </summary>
    public sealed class BankingCoreException
    {
        public string ErrorMessage { get; set; }
        public string Category { get; set; }
        public string Code { get; set; }
        public string TitleMessage { get; set; }
        public string SubmessageMessage { get; set; }
        public string CriticalErrorType { get; set; }
        public string ButtonText { get; set; }
        public bool SelfHandlePrimaryAction { get; set; }
        public ICommand PrimaryAction { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Localization.Resources
{
    /// <summary>The screens' titles and labels, read from the text store by entry name.</summary>
    internal static class PageTitles
    {
        internal static string CriticalError => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(CriticalError), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
    }

    internal static class LabelsContent
    {
        internal static string HintSetupEBill => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(HintSetupEBill), Jalvitor.Udb.Mobile.Resources.TextResources.Culture);
        /// <summary>The web site step's description (its site's name put in); empty while the store has no entry.</summary>
        internal static string WebSiteUrlDescriptionSetUpEBill => Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(nameof(WebSiteUrlDescriptionSetUpEBill), Jalvitor.Udb.Mobile.Resources.TextResources.Culture) ?? string.Empty;
    }
}

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    public static class RequestHelper
    {
        /// <summary>Runs the request in the session (whose token the handlers already send).</summary>
        public static Task<T> Execute<T>(Func<Task<T>> request, object tokenService) => request();
    }
}
