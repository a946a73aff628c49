using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// The kinds of product an account cell shows, by the name it shows.
    /// </summary>
    public static class UITilesProductType
    {
        public const string Checking = nameof(Checking);
        public const string Savings = nameof(Savings);
        public const string Retirement = nameof(Retirement);
        public const string Kiddie = nameof(Kiddie);
        public const string CD = nameof(CD);
        public const string Wallet = nameof(Wallet);
        public const string TransferOnlyAccount = nameof(TransferOnlyAccount);

        internal static readonly string[] All = { Checking, Savings, Retirement, Kiddie, CD, Wallet, TransferOnlyAccount };
    }

    /// <summary>
    /// The account cells' text of an amount and of a product's type.
    /// </summary>
    public static class ConverterHelper
    {
        /// <summary>
        /// An account's balance in US dollars, e.g. 1234.5 as $1,234.50.
        /// </summary>
        public static string FormatToAccountBalance(double amount)
            => amount.ToString("C2", CultureInfo.GetCultureInfo("en-US"));

        /// <summary>
        /// The product type a cell shows for a product's type name, matched without regard to case;
        /// a name of no known type stands as it is.
        /// </summary>
        public static string GetProductType(string productType)
            => UITilesProductType.All.FirstOrDefault(type => string.Equals(type, productType?.Trim(), System.StringComparison.OrdinalIgnoreCase)) ?? productType;
    }

    /// <summary>
    /// The icons of the account cells' product types.
    /// </summary>
    public static class DesignTimeHelper
    {
        public static ImageSource CheckingIcon() => ImageSource.FromFile("checking_icon.png");
        public static ImageSource SavingsIcon() => ImageSource.FromFile("savings_icon.png");
        public static ImageSource KiddieIcon() => ImageSource.FromFile("kiddie_icon.png");
        public static ImageSource CdIcon() => ImageSource.FromFile("cd_icon.png");
        public static ImageSource PlusIcon() => ImageSource.FromFile("plus_icon.png");
    }

    /// <summary>
    /// A bank's acronym drawn as the image of its account.
    /// </summary>
    public sealed class JalvitorTheBankControl : FontImageSource
    {
    }

    /// <summary>
    /// Turns a bank's acronym into the image that shows it; no acronym gives no image.
    /// </summary>
    public sealed class BankAcronymToComponent : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
            => value is string acronym && !string.IsNullOrWhiteSpace(acronym) ? new JalvitorTheBankControl { Glyph = acronym, Color = Color.Accent } : null;

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
            => (value as FontImageSource)?.Glyph;
    }

    /// <summary>
    /// The spinner an account cell shows while its amount loads.
    /// </summary>
    public sealed class LoadingSpinnerView : ActivityIndicator
    {
        public void Start()
        {
            IsVisible = true;
            IsRunning = true;
        }

        public void Stop()
        {
            IsRunning = false;
            IsVisible = false;
        }
    }

    /// <summary>
    /// Notifications the shared controls show, through the app's toast.
    /// </summary>
    public static class BannerHelper
    {
        /// <summary>
        /// Shows the notification's title over its description.
        /// </summary>
        public static System.Threading.Tasks.Task ShowNotificationModal(string title, string description)
            => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.IToastService>()
                .ShowToast($"{title}{System.Environment.NewLine}{description}");
    }
}
