/*
 * Code-behind for a full-screen page whose content is declared in XAML and compiled at build time;
 * the constructor only builds that content.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class DuplicateAccountPage : FullScreenBaseContentPage
    {
        public DuplicateAccountPage()
        {
            InitializeComponent();
        }
    }
}
