/*
 * Code-behind for a full-screen page defined in compiled XAML; the constructor loads that markup
 * and drops any exception raised while loading it.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Details.Transactions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CategorySelection : FullScreenBaseContentPage
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public CategorySelection()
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
