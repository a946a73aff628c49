using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.Recipients;
using Jalvitor.Udb.Models.Payees;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    /// <summary>
    /// The payee screen's members its page and commands name: the payee it shows (handed in by
    /// the list), the reload its refresh commands run, and where its buttons lead (pay, payment
    /// history, edit).
    /// </summary>
    public sealed partial class RecipientDetailsViewModel
    {
        private bool _loadingRecipientInfo = true;

        public bool LoadingRecipientInfo
        {
            get => _loadingRecipientInfo;
            set => SetProperty(ref _loadingRecipientInfo, value);
        }

        public ICommand EditCommand { get; set; }
        public ICommand ScheduledPaymentsRefreshCommand { get; set; }
        public ICommand PaymentHistoryRefreshCommand { get; set; }
        public ICommand EBillHistoryRefreshCommand { get; set; }

        /// <summary>
        /// The payee's e-bill part, reloaded when the e-bill set-up returns to the screen.
        /// </summary>
        public RecipientEBillViewModel EBillSharedViewModel => _eBillSharedViewModel ??= new RecipientEBillViewModel(Reset);

        private RecipientEBillViewModel _eBillSharedViewModel;

        // The members the page binds under its own names.
        public ImageSource MessagingCardImage { get; set; }
        public ICommand MessagingCardCommand { get; set; }
        public string MessagingCardText => MessagingCardDescription;
        public string MerchantName => RecipientName;
        public ImageSource IconImage => FavoriteImageSource;
        public string Note => Nickname;
        public string ActionButtonLabel => MainButtonText;
        public bool ActionButtonVisibility => MainButtonCommand != null;
        public bool IconImageVisibility => FavoriteImageSource != null;
        public string Category { get; set; }
        public string CardType { get; set; }
        public string AccountNumber => AccountNumberMemo;
        public ICommand ActionButtonCommand => MainButtonCommand;
        public bool NoLoadingWithoutInternetVisibility { get; set; }
        public bool LoadingVisibility => LoadingRecipientInfo;
        public bool DataLoadFailedVisibility { get; set; }
        public bool DataLoadFailedWithoutInternetVisibility { get; set; }
        public Color SwipeBackgroundColor { get; set; }
        public string Subtitle => Address;
        public bool SubtitleVisibility => !string.IsNullOrEmpty(Address);
        public ObservableRangeCollection<BaseProductTileViewModel> CreditProductsObservable { get; set; }
        public ObservableRangeCollection<BaseProductTileViewModel> YourProductsObservable { get; set; }
        public ObservableRangeCollection<BaseProductTileViewModel> AnotherProductsObservable { get; set; }

        /// <summary>
        /// Shows the payee the list opened.
        /// </summary>
        public void LoadPayee(Payee payee)
        {
            _payee = payee;
            Title = payee.DisplayName;
            SetData();
        }

        /// <summary>
        /// The query key a navigation constant is sent under.
        /// </summary>
        private static string ToQueryParamList(string key) => key;

        /// <summary>
        /// Reads the payee again from the back end and shows it.
        /// </summary>
        private async Task Reset()
        {
            LoadingRecipientInfo = true;
            var payee = (await TryGetRecipients()).FirstOrDefault(p => p.PayeeId == _payee?.PayeeId);
            if (payee != null)
                Device.BeginInvokeOnMainThread(() => LoadPayee(payee));
        }

        private void InitializePayeeCommands()
        {
            OpenPaymentHistoryCommand = new AsyncCommand(() => RecipientsNavigationService.NavigateToPaymentHistory(_payee));
            ManageRecipientCommand = new AsyncCommand(() => RecipientsNavigationService.NavigateToEditRecipient(_payee));
            ManageEbillCommand = new AsyncCommand(() => RecipientsNavigationService.NavigateToEBills(_payee));
            MakeAPaymentCommand = new AsyncCommand(() => RecipientsNavigationService.NavigateToPayUsingExistingRecipientAsync(new NavigationModel
            {
                NavigationParameter = new Dictionary<string, object>
                {
                    { NavigationParameterTypes.RecipientName.ToString(), Uri.EscapeDataString(_payee.DisplayName) },
                    { NavigationParameterTypes.PayeeModel.ToString(), new BillPayRecipientModel { AccountNumber = _payee.PaymentAccount, Name = _payee.DisplayName, PayeeId = _payee.PayeeId.ToString(), PhoneNumber = PhoneHelpers.FormatPhoneNo(_payee.Phone?.Number, true) } },
                }
            }));
            MainButtonCommand = MakeAPaymentCommand;
        }
    }

    /// <summary>
    /// A payee's e-bill state on its screen: reloading it reads the payee again.
    /// </summary>
    public sealed class RecipientEBillViewModel : BaseViewModel
    {
        private readonly Func<Task> _reload;

        public RecipientEBillViewModel(Func<Task> reload) : base() => _reload = reload;

        public AsyncCommand<SetUpEBillModel> ReloadSetupEBillCommand { get; private set; }

        public override void InitializeCommands() => ReloadSetupEBillCommand = new AsyncCommand<SetUpEBillModel>(_ => _reload());
    }
}

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    /// <summary>
    /// The recipient screens' texts, read by entry name from the app's text store.
    /// </summary>
    public static class RecipientsResources
    {
        public static string AccountNumberMemoText => Jalvitor.Udb.Mobile.Resources.AppResources.ResourceManager.GetString(nameof(AccountNumberMemoText), Jalvitor.Udb.Mobile.Resources.AppResources.Culture);
    }

    /// <summary>
    /// The icons of the payee screen.
    /// </summary>
    public static class ImagesFonts
    {
        public static ImageSource FavoriteOnImageSource => ImageSource.FromFile("favorite_on.png");
        public static ImageSource FavoriteOffImageSource => ImageSource.FromFile("favorite_off.png");
        public static ImageSource HideOnImageSource => ImageSource.FromFile("hide_on.png");
        public static ImageSource HideOffImageSource => ImageSource.FromFile("hide_off.png");
    }

    public static class EBillsHistoryExtensions
    {
        /// <summary>
        /// An unpaid bill of the payee falls due within the next week.
        /// </summary>
        public static bool IsEbillDueSoon(this EBillsHistory history)
            => history.EBills?.Any(b => !b.Paid && b.PaymentDueDate.Date >= DateTime.Today && b.PaymentDueDate.Date <= DateTime.Today.AddDays(7)) == true;
    }
}
