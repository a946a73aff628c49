/*
 * Code-behind for a full-screen page whose content comes entirely from compiled XAML; it adds no
 * behaviour.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.AddExternalAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ConfigurationSelectorPage : FullScreenBaseContentPage
    {
        public ConfigurationSelectorPage()
        {
            // Loads the XAML layout; nothing else runs at construction.
            InitializeComponent();
        }
    }
}
