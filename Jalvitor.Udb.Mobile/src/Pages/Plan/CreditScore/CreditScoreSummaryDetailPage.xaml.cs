/*
 * Code-behind for a full-screen detail page defined in compiled XAML; the constructor only loads
 * the markup, catching and discarding any exception from that load so the page is still created.
 */
using Jalvitor.Udb.Mobile.Core.AppConstants;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore;
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Pages.Plan.CreditScore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreditScoreSummaryDetailPage : FullScreenBaseContentPage
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public CreditScoreSummaryDetailPage()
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
