using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Forms;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    using AppConstants = Jalvitor.Udb.Mobile.Core.Constants.AppConstants;

    /// <summary>
    /// Base for screens that change personal details and need a fresh profile afterwards.
    /// </summary>
    public class PersonalInformationBaseViewModel : BaseViewModel
    {
        #region Services

        private readonly ILayoutManager _layoutManager;
        private readonly IPersonalInfoApiHandler _personalInfoApiHandler;

        #endregion

        #region Constructors

        public PersonalInformationBaseViewModel(
            ILayoutManager layoutManager,
            IPersonalInfoApiHandler personalInfoApiHandler)
        {
            _layoutManager = layoutManager;
            _personalInfoApiHandler = personalInfoApiHandler;
        }

        #endregion

        #region Protected Methods

        protected async Task<UdbUser> RefreshUserData()
        {
            // The forced fetch runs inside the layout manager's update wrapper. Other listeners
            // are told only after it completes.
            await _layoutManager.StartUpdatingAsync(async () =>
            {
                await _personalInfoApiHandler.GetPersonalInformation(true);

                MessagingCenter.Send(this, AppConstants.UpdatePersonalInformationData);
            });

            // Read without forcing, after the refresh, so this returns the data the refresh just
            // loaded.
            return await _personalInfoApiHandler.GetPersonalInformation();
        }
        #endregion
    }
}
