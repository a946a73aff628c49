/*
 * A frame that shows an external bank's logo or a standard bank icon. Its look changes between
 * three states: a loaded logo on white with no margin or padding, a drawable on the primary color
 * with padding, and a fallback that shows KnockOutOutContainer over the standard icon.
 * BankSourceImage sends a non-empty logo name to UpdateLogo, which falls back to the standard icon
 * when the device is offline. UpdateLogo also does so when the name is an error picture. Online,
 * it asks ImageCachingService for the image and applies it only when a file image comes back. The
 * static callbacks repeat the setters' logic for bindable-property changes, and BankName sets the
 * accessibility name.
 */
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class ExternalAccountIcon : Frame
    {
        public string BankName
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // An empty or null name leaves the current accessibility name in place.
                    this.SetValue(AutomationProperties.NameProperty, value);
                }
            }
        }

        public string BankSourceImage
        {
            // A non-empty value starts loading the logo on the main thread. An empty value shows
            // the standard bank icon on white right away.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // UpdateLogo is async void, so the setter returns before the logo loads.
                    // Queuing it on the main thread keeps its view changes on the UI thread.
                    MainThread.BeginInvokeOnMainThread(() => UpdateLogo(value));
                }
                else
                {
                    // The empty case skips the network: it shows the standard icon on white and
                    // hides the knock-out container.
                    ExternalBankImage.Source = ImageSource.FromFile(ApplicationConstants.IconStandardBank);
                    IconFrame.BackgroundColor = UIResources.Instance.GetColorByResource(ApplicationStyles.ColorWhite);
                    KnockOutOutContainer.IsVisible = false;
                    IconFrame.Margin = new Thickness(0);
                    IconFrame.Padding = new Thickness(0);
                }
            }
        }

        public string RiaBankSourceImage
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Padding 12 and margin 2 inset the 32 by 32 drawable on the primary-colored
                    // background.
                    IconFrame.Padding = new Thickness(12);
                    IconFrame.Margin = new Thickness(2);
                    ExternalBankImage.Source = UIResources.Instance.GetDrawableImageSource(value, 32, 32);

                    KnockOutOutContainer.IsVisible = false;
                    IconFrame.BackgroundColor = UIResources.Instance.GetColorByResource(ApplicationStyles.ColorPrimary);
                }
            }
        }

        public ExternalAccountIcon()
        {
            InitializeComponent();
        }

        private static void BankNameChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Any non-null value is turned into text with ToString and set as the accessibility
            // name, even if that text is empty.
            if (newValue != null)
            {
                (bindable).SetValue(AutomationProperties.NameProperty, (newValue).ToString());
            }
        }

        private static void BankSourceImageChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue != null)
            {
                var value = newValue.ToString();
                if (!string.IsNullOrEmpty(value))
                {
                    // Here UpdateLogo starts through Task.Run on a thread-pool thread, not through
                    // MainThread as the BankSourceImage setter does.
                    Task.Run(() => (bindable as ExternalAccountIcon).UpdateLogo(value));
                }
                else
                {
                    (bindable as ExternalAccountIcon).ExternalBankImage.Source = ImageSource.FromFile(ApplicationConstants.IconStandardBank);
                    (bindable as ExternalAccountIcon).IconFrame.BackgroundColor = UIResources.Instance.GetColorByResource(ApplicationStyles.ColorWhite);
                    (bindable as ExternalAccountIcon).KnockOutOutContainer.IsVisible = false;
                    (bindable as ExternalAccountIcon).IconFrame.Margin = new Thickness(0);
                    (bindable as ExternalAccountIcon).IconFrame.Padding = new Thickness(0);
                }
            }
        }

        private static void RiaBankSourceImageChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue != null)
            {
                var value = newValue.ToString();
                // Unlike the RiaBankSourceImage setter, this path uses a 48 by 48 drawable with
                // zero margin and padding. It leaves the background color and knock-out container
                // unchanged.
                if (!string.IsNullOrEmpty(value))
                {
                    (bindable as ExternalAccountIcon).IconFrame.Margin = new Thickness(0);
                    (bindable as ExternalAccountIcon).IconFrame.Padding = new Thickness(0);
                    (bindable as ExternalAccountIcon).ExternalBankImage.Source = UIResources.Instance.GetDrawableImageSource(value, 48, 48);
                }
            }
        }

        private async void UpdateLogo(string bankLogo)
        {
            // An error picture name is swapped for the standard icon before the lookup, so the
            // cache is asked for the standard icon instead.
            if (bankLogo.IsLogoErrorPicture())
            {
                bankLogo = ApplicationConstants.IconStandardBank;
            }

            // Both checks must pass. Because && short-circuits, DetectNetworkConnectivity is
            // awaited only when Connectivity already reports internet access.
            if (Connectivity.NetworkAccess == NetworkAccess.Internet
                && await NetworkService.DetectNetworkConnectivity())
            {
                // The callback is handed to ImageCachingService, which decides when to run it.
                // When it runs, it shows KnockOutOutContainer with the standard icon on white.
                var result = await ImageCachingService.GetImageFromCache(bankLogo, KnockOutOutContainer, () =>
                {
                    KnockOutOutContainer.IsVisible = true;
                    IconFrame.Margin = new Thickness(0);
                    IconFrame.Padding = new Thickness(0);
                    ExternalBankImage.Source = ImageSource.FromFile(ApplicationConstants.IconStandardBank);
                    IconFrame.BackgroundColor = UIResources.Instance.GetColorByResource(ApplicationStyles.ColorWhite);
                });

                // Only a FileImageSource is applied. A null result or any other source type leaves
                // the image as it was, including whatever the callback set.
                if (result != null && result is FileImageSource)
                {
                    ExternalBankImage.Source = result;
                    IconFrame.BackgroundColor = UIResources.Instance.GetColorByResource(ApplicationStyles.ColorWhite);
                    KnockOutOutContainer.IsVisible = false;
                    IconFrame.Margin = new Thickness(0);
                    IconFrame.Padding = new Thickness(0);
                }
            }
            else
            {
                // Offline, the standard icon is shown on white and the knock-out container is
                // hidden.
                ExternalBankImage.Source = ImageSource.FromFile(ApplicationConstants.IconStandardBank);
                IconFrame.BackgroundColor = UIResources.Instance.GetColorByResource(ApplicationStyles.ColorWhite);
                KnockOutOutContainer.IsVisible = false;
                IconFrame.Margin = new Thickness(0);
                IconFrame.Padding = new Thickness(0);
            }
        }
    }
}
