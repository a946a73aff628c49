/*
 * Code-behind for a full-screen page from compiled XAML; its single member is a constructor that
 * loads the markup and catches any exception from that load without rethrowing.
 */
using Jalvitor.Udb.Mobile.Core.AppConstants;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SavingsNoAccountsPage : FullScreenBaseContentPage
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SavingsNoAccountsPage()
        {
            try
            {
                InitializeComponent();
            }
            catch
            {
                //Temporary fix for Xamarin Editor compile error.
            }
        }
        #endregion
    }
}
