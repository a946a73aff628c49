using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class HomePage : BaseContentPage
    {
        /// <summary>
        /// Derives from BaseContentPage rather than FullScreenBaseContentPage. Named elements exist
        /// only after this call.
        /// </summary>
        public HomePage()
        {
            InitializeComponent();
        }
    }
}
