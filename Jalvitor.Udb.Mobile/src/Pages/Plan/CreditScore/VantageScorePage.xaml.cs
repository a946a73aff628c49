/*
 * Code-behind for a full-screen page built from compiled XAML; the constructor loads that markup
 * and swallows any exception the load throws.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.CreditScore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VantageScorePage : FullScreenBaseContentPage
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public VantageScorePage()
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
