using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Models.ManagedPortfolios;
using Jalvitor.Udb.Models.JalvitorInvest;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>
    /// The target allocation screen's member its other half calls: the end target's link once the
    /// end and current mixes differ.
    /// </summary>
    public sealed partial class PortfolioTargetAllocationViewModel
    {
        /// <summary>
        /// The end mix differs from the current one: the link offers the end target again, unless
        /// no end target is set (the can-set text stays).
        /// </summary>
        private void SetCurrentPortfolioSameOrDifferent()
        {
            if (_endStockAmount != 0 || _endCashAmount != 0 || _endBondsAmount != 0)
                EndTargetLinkText = _resourceManager.GetString(StringConstants.ManagedPortfoliosSeeEndTargetAgainText);
            else
                OnPropertyChanged(nameof(EndTargetLinkText));
        }
    }

    /// <summary>
    /// The services' calls the managed portfolio's target screens make, over the services' own
    /// members.
    /// </summary>
    internal static class PortfolioTargetExtensions
    {
        /// <summary>
        /// The milestone's positions (the milestone by its id; the product, account kind, policies
        /// and node name the same milestone) as its mix by asset class.
        /// </summary>
        public static async Task<MilestonePositionsResponse> GetMilestonePositions(this IInvestApiHandler investApiHandler, int productId, AccountTypeEnum accountType,
            Guid longPolicyGuid, Guid shortPolicyGuid, string nodeId, string milestoneId)
        {
            var positions = await investApiHandler.GetMilestonePositions(Guid.Parse(milestoneId));
            return new MilestonePositionsResponse(positions.Key, positions.Value) { MilestoneAllocation = positions.Key?.Allocation };
        }

        /// <summary>Keeps the goal under the storage name for the other screens.</summary>
        public static void SetAccountDetailToStorage(this IInvestApiHandler investApiHandler, string storageName, MPAccountOverviewModel goal)
            => AppContainer.Instance.Resolve<ICacheService>().SetAsync(storageName, goal).GetAwaiter().GetResult();

        /// <summary>Opens the view model's page with its values.</summary>
        public static Task GoTo<TViewModel>(this INavigationService navigationService, object sender, IDictionary<string, object> parameters, bool animated)
            => navigationService.GoTo<TViewModel>(parameters);

        /// <summary>Goes back from the sender's page.</summary>
        public static Task GoBack(this INavigationService navigationService, object sender)
            => navigationService.GoBack();

        /// <summary>Hands the page now shown its values again, so it reloads.</summary>
        public static Task ReloadCurrentView(this INavigationService navigationService, IDictionary<string, object> parameters)
        {
            if (Shell.Current?.CurrentPage?.BindingContext is IQueryAttributable page)
                page.ApplyQueryAttributes(parameters.ToDictionary(parameter => parameter.Key, parameter => parameter.Value?.ToString()));
            return Task.CompletedTask;
        }
    }
}
