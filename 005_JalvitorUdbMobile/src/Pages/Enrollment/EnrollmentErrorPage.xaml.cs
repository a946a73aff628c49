using Jalvitor.Udb.Mobile.Core.Models.Events;
using Jalvitor.Udb.Mobile.Core.ViewModels.Enrollment.Errors;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Utilities.Dependencies;
using Jalvitor.Udb.Mobile.Utilities.Devices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnrollmentErrorPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Full-screen enrollment error page; base setup runs before the XAML loads.
        /// </summary>
        public EnrollmentErrorPage():base()
        {
            InitializeComponent();
        }
    }
}
