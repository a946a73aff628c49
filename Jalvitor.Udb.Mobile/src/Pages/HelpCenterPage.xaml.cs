/*
 * Full-screen page whose content is declared in XAML and compiled at build time; construction
 * builds that content and sets no view model here.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class HelpCenterPage : FullScreenBaseContentPage
    {
        public HelpCenterPage()
        {
            InitializeComponent();
        }
    }
}
