/*
 * Code-behind for a full-screen page built from compiled XAML; any exception thrown while loading
 * the markup is caught and dropped without logging, and the constructor still returns.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.CreditScore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreditScoreAboutYourselfPage : FullScreenBaseContentPage
    {
        
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public CreditScoreAboutYourselfPage()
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
