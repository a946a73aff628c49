namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IEnvironmentsService
    {
        /// <summary>
        /// The Elrilia sign-in's settings: the subscription key its profile calls carry (UDB_ELRILIA_SUBSCRIPTION_KEY,
        /// none when unset), the support page's address (History on the back end's address) and the bank's phone.
        /// </summary>
        string ElriliaUserProfileOcpApimSubscriptionKey => System.Environment.GetEnvironmentVariable("UDB_ELRILIA_SUBSCRIPTION_KEY");
        string History => (System.Environment.GetEnvironmentVariable(Services.General.EnvironmentsService.BackendAddressSetting) ?? Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/') + "/History";
        string CallJalvitorNumber => Jalvitor.Udb.Mobile.Core.ViewModels.BaseViewModel.Constants.SupportPhoneNumber;

        Utilities.Enumerations.Environments GetCurrentEnvironment();

        /// <summary>
        /// The environments a tester may pick at registration: each on the back end's address, the current one active.
        /// </summary>
        bool ExecuteGetEnvironmentsAsync(System.Guid requestId, out System.Collections.Generic.List<Models.Response.EnvironmentsResponse> environments)
        {
            var address = System.Environment.GetEnvironmentVariable(Services.General.EnvironmentsService.BackendAddressSetting) ?? Services.General.EnvironmentsService.DefaultBackendAddress;
            var current = GetCurrentEnvironment();
            environments = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(System.Enum.GetValues<Utilities.Enumerations.Environments>(),
                environment => new Models.Response.EnvironmentsResponse { Name = environment.ToString(), Url = address, Enabled = true, Active = environment == current }));
            return true;
        }

        /// <summary>
        /// The environments a tester may pick on the splash: whether the picker shows (not in production), all of them,
        /// and the current one.
        /// </summary>
        (bool, System.Collections.ObjectModel.ObservableCollection<Models.ItemPicker<object>>, Models.ItemPicker<object>) GetEnvironments()
        {
            var current = GetCurrentEnvironment();
            var environments = new System.Collections.ObjectModel.ObservableCollection<Models.ItemPicker<object>>(
                System.Linq.Enumerable.Select(System.Enum.GetValues<Utilities.Enumerations.Environments>(), environment => new Models.ItemPicker<object>(environment, environment.ToString(), environment.ToString())));
            var visible = current != Utilities.Enumerations.Environments.Production && current != Utilities.Enumerations.Environments.ProductionCloud;
            return (visible, environments, System.Linq.Enumerable.FirstOrDefault(environments, environment => environment.Id == current.ToString()));
        }
    }
}
