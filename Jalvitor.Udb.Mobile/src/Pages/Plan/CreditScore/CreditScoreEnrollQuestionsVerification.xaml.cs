using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.CreditScore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreditScoreEnrollQuestionsVerification : FullScreenBaseContentPage, IQueryAttributable
    {
        /// <summary>
        /// Its view model builds the questions from the query the page opens with (the set the
        /// enrolment's overview asked), read as the navigation service wrote it (escaped). The
        /// route hands its query, as it is, to the page's view model too once it has one, so the
        /// page binds it (in place of the context it inherits) just after.
        /// </summary>
        public void ApplyQueryAttributes(System.Collections.Generic.IDictionary<string, string> query)
        {
            var unescaped = System.Linq.Enumerable.ToDictionary(query, p => p.Key, p => System.Uri.UnescapeDataString(p.Value));
            Device.BeginInvokeOnMainThread(() =>
            {
                if (BindingContext is ViewModels.Plan.CreditScore.CreditScoreEnrollQuestionsVerificationViewModel)
                    return;
                BindingContext = unescaped;
                BindingContext = null;
                ((Services.General.NavigationService)DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>()).BindViewModel(this, unescaped);
            });
        }

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public CreditScoreEnrollQuestionsVerification()
        {
            try
            {
                // Any exception thrown while loading the XAML is caught, so construction still
                // succeeds.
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
