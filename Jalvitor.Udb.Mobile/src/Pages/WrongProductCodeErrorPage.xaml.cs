/*
 * Full-screen page loaded from XAML; with no XamlCompilation attribute here, its XAML handling
 * follows any assembly-level setting.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class WrongProductCodeErrorPage : FullScreenBaseContentPage
    {
        public WrongProductCodeErrorPage()
        {
            InitializeComponent();
        }
    }
}
