using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePhonePage : FullScreenBaseContentPage
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public HomePhonePage()
        {
            // A XAML load failure is not caught and propagates to the caller.
            InitializeComponent();
        }
        #endregion
    }
}
