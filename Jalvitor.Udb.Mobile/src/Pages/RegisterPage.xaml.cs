/*
 * Code-behind for the registration page on the full-screen base page; the constructor only loads
 * its XAML, so nothing on the page is built in this class itself.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Resources;
using Jalvitor.Udb.Mobile.Core.Models;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Behaviors;
using Syncfusion.XForms.TextInputLayout;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Controls;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class RegisterPage : FullScreenBaseContentPage
    {
        public RegisterPage()
        {
            InitializeComponent();
        }
    }
}
