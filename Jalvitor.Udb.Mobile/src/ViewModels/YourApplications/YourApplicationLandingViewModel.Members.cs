using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Models.Enrollment.YourApplications;

namespace Jalvitor.Udb.Mobile.ViewModels.YourApplications
{
    /// <summary>
    /// The landing's own members that its lines use: the account type a row chose, the parameters
    /// handed to the next screen, and the user's applications as the back end lists them.
    /// </summary>
    public sealed partial class YourApplicationLandingViewModel
    {
        /// <summary>
        /// The account type of the application last chosen, shared with the screens it opens.
        /// </summary>
        public static string SelectedAccountType { get; set; }

        public List<NavigationParameter> ParametersList { get; set; }

        /// <summary>
        /// Back on the landing the list loads again.
        /// </summary>
        public override async Task InitializeAsync() => ApplicationList = await GetAllApplications();

        /// <summary>
        /// The user's applications, newest first; none when the look-up fails.
        /// </summary>
        private async Task<ObservableCollection<AllApplicationsResponse>> GetAllApplications()
        {
            try
            {
                var applications = await _yourApplicationApiHandler.GetAllApplicationsByUserId(int.TryParse(_applicationProperties.UdbUserId, out var userId) ? userId : 0);
                return new ObservableCollection<AllApplicationsResponse>(applications ?? new List<AllApplicationsResponse>());
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message, ex);
                return new ObservableCollection<AllApplicationsResponse>();
            }
            finally
            {
                await _loadingService.HideLoading();
            }
        }
    }
}
