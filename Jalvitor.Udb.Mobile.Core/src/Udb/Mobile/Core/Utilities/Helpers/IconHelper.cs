using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed class IconHelper : IIconHelper
    {
        /// <summary>
        /// The icon of a wallet (Visa) account.
        /// </summary>
        public static Xamarin.Forms.ImageSource GetVisaWalletIcon() => Xamarin.Forms.ImageSource.FromFile("visa_wallet_icon.png");
    }
}
