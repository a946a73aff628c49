/*
 * Full-screen menu page whose layout is declared in XAML compiled at build time; the code-behind
 * does nothing beyond running InitializeComponent in the constructor.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class HamburgerMenuPage : FullScreenBaseContentPage
    {
        public HamburgerMenuPage()
        {
            InitializeComponent();
        }
    }
}
