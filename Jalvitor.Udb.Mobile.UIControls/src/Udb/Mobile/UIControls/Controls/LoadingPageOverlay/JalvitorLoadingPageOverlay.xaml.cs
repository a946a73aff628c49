/*
 * A popup page with a single bindable string property, ADADescription, which can be set or bound
 * from outside. Its constructor only loads the page's markup.
 */
using System.ComponentModel.Design;
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.LoadingPageOverlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorLoadingPageOverlay : BasePopupPage
    {
        public JalvitorLoadingPageOverlay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The property is registered without a default value or change callback. It holds null
        /// until set, and setting it only notifies bindings.
        /// </summary>
        public static readonly BindableProperty ADADescriptionProperty =
            BindableProperty.Create(nameof(ADADescription), typeof(string), typeof(JalvitorLoadingPageOverlay));

        public string ADADescription
        {
            get => (string)GetValue(ADADescriptionProperty);
            set => SetValue(ADADescriptionProperty, value);
        }
    }
}
