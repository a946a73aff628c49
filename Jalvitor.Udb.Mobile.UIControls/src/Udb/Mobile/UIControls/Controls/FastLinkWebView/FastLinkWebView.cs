/*
 * A WebView that carries eight bindable values: two commands, a token, provider and account ids, a
 * flow name, a URL and a reconnect flag. Each CLR property is write-only and only forwards to
 * SetValue. The values can therefore be read back only through GetValue with the matching static
 * field. Nothing in this class loads a page or runs either command; that use lies with whatever
 * reads these properties.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.FastLinkWebView
{
    public sealed class FastLinkWebView : WebView
    {
        /// <summary>
        /// Each property is created with no default value and no change callback. Setting one
        /// therefore notifies nothing in this class and does not reload the view.
        /// </summary>
        public static BindableProperty ExitFastLinkCommandProperty =
            BindableProperty.Create(nameof(ExitFastLinkCommand), typeof(ICommand), typeof(FastLinkWebView));

        public static BindableProperty ShowErrorCommandProperty =
            BindableProperty.Create(nameof(ShowErrorCommand), typeof(ICommand), typeof(FastLinkWebView));

        public static BindableProperty TokenProperty =
            BindableProperty.Create(nameof(Token), typeof(string), typeof(FastLinkWebView));

        public static BindableProperty ProviderIdProperty =
            BindableProperty.Create(nameof(ProviderId), typeof(string), typeof(FastLinkWebView));

        public static BindableProperty FastlinkFlowProperty =
            BindableProperty.Create(nameof(FastlinkFlow), typeof(string), typeof(FastLinkWebView));

        public static BindableProperty FastlinkUrlProperty =
            BindableProperty.Create(nameof(FastlinkUrl), typeof(string), typeof(FastLinkWebView));

        public static BindableProperty IsReconnectingProperty =
            BindableProperty.Create(nameof(IsReconnecting), typeof(bool), typeof(FastLinkWebView));

        public static BindableProperty ProviderAccountIdProperty =
            BindableProperty.Create(nameof(ProviderAccountId), typeof(string), typeof(FastLinkWebView));

        /// <summary>
        /// Write-only, yet a XAML binding still works, because bindings go through
        /// ExitFastLinkCommandProperty and not through this accessor.
        /// </summary>
        public ICommand ExitFastLinkCommand
        {
            set => SetValue(ExitFastLinkCommandProperty, value);
        }

        public ICommand ShowErrorCommand
        {
            set => SetValue(ShowErrorCommandProperty, value);
        }

        public string Token
        {
            set => SetValue(TokenProperty, value);
        }

        public string ProviderId
        {
            set => SetValue(ProviderIdProperty, value);
        }

        public string FastlinkFlow
        {
            set => SetValue(FastlinkFlowProperty, value);
        }

        public string FastlinkUrl
        {
            set => SetValue(FastlinkUrlProperty, value);
        }

        public bool IsReconnecting
        {
            set => SetValue(IsReconnectingProperty, value);
        }

        public string ProviderAccountId
        {
            set => SetValue(ProviderAccountIdProperty, value);
        }
    }
}
