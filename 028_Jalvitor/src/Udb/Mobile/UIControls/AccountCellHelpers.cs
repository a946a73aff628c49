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

        internal static readonly string[] All = { Checking, Savings, Retirement, Kiddie, CD, Wallet };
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
    }
}
