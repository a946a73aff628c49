using System;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Intercept;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    /// <summary>
    /// The sign-in's last step: the intercepts the back end asks for (udb/funding/intercept) are
    /// kept in the cache (AllInterceptsKey) and each one's screen is shown over Home (the security questions' set-up
    /// on top, then the personal information's confirmation, then the dormant accounts' reactivation, the funding prompts and the micro-deposits, the first on top); as the last closes the user is on Home.
    /// </summary>
    public static class InterceptsFlow
    {
        public static async Task ShowAsync(INavigationService navigationService)
        {
            AllInterceptsResponse intercepts;
            try
            {
                intercepts = await ViewModelLocator.Resolve<IInterceptsApiHandler>().GetAllIntercepts();
            }
            catch (Exception)
            {
                // The handler has reported it; the user stays on Home.
                return;
            }
            await ViewModelLocator.Resolve<ICacheService>().Set(CacheKeys.AllInterceptsKey, new AllInterceptsResponseDataModel { Model = intercepts });

            foreach (var account in (intercepts?.PendingMicrodeposit ?? Enumerable.Empty<AccountWithPendingMicrodeposit>()).Reverse())
            {
                var intercept = ViewModelLocator.Resolve<MicrodepositsInterceptViewModel>();
                intercept.AccountWithPendingMicrodeposits = account;
                intercept.ExternalAccountDetails = $"{account.AccountNickname} {account.AccountNumber.GetLastNumbers()}";
                intercept.InitializeCommands();
                intercept.Initialize();
                await intercept.InitializeAsync(account);
                await navigationService.NavigateToAsync(intercept, true);
            }

            // Each account to be funded gets the funding prompt, handed the account.
            foreach (var account in (intercepts?.AccountsToBeFunded ?? Enumerable.Empty<Jalvitor.Udb.Models.Interceptor.AccountsToBeFundedResponse>()).Reverse())
            {
                var intercept = ViewModelLocator.Resolve<FundingInterceptViewModel>();
                intercept.InitializeCommands();
                intercept.OnInitialize(account);
                await navigationService.NavigateToAsync(intercept, true);
            }

            // Each dormant account's reactivation notice, handed the account with the navigation.
            foreach (var account in (intercepts?.DormantAccounts ?? Enumerable.Empty<DormantAccountResponse>()).Reverse())
            {
                navigationService.SetItem(nameof(DormantAccountResponse), account);
                var intercept = ViewModelLocator.Resolve<ReactivateAccountInterceptViewModel>();
                intercept.InitializeCommands();
                intercept.OnInitialize();
                await navigationService.NavigateToAsync(intercept, true);
            }

            // A user whose contact details are outdated is asked to confirm them.
            if (intercepts?.IsUserInfoOutdated == true)
            {
                var intercept = ViewModelLocator.Resolve<PersonalInformationConfirmationInterceptViewModel>();
                intercept.InitializeCommands();
                intercept.Initialize();
                intercept.ApplyQueryAttributes(new System.Collections.Generic.Dictionary<string, string>());
                await navigationService.NavigateToAsync(intercept, true);
            }

            // A user with no security questions is asked to set them up, on top.
            if (intercepts?.HaveSecurityQuestions == false)
            {
                var intercept = ViewModelLocator.Resolve<SecurityQuestionsInterceptViewModel>();
                intercept.InitializeCommands();
                intercept.Initialize();
                await navigationService.NavigateToAsync(intercept, true);
            }
        }
    }
}
