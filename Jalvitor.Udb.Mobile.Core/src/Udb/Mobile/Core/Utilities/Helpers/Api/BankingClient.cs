using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Organization;

namespace Jalvitor.Udb.Client
{
    /// <summary>
    /// The banking client the help center's profile asks for the customer's managed accounts: the
    /// accounts managed by an advisor firm (RIA) that the accounts answer lists, by firm, each
    /// group with its firm (the organization service's) as the bank it is affiliated with.
    /// </summary>
    public sealed class BankingClient
    {
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IOrganizationServiceApiHandler _organizationServiceApiHandler;

        public BankingClient(IAccountApiHandler accountApiHandler, IOrganizationServiceApiHandler organizationServiceApiHandler)
        {
            _accountApiHandler = accountApiHandler;
            _organizationServiceApiHandler = organizationServiceApiHandler;
        }

        public async Task<GetAllManagedAccountsRepresentativesResponse> GetAccounts(GetAllManagedAccountsRepresentativesRequest request)
        {
            var accounts = (await _accountApiHandler.GetAccountsAsync(new AllAccountRequest { IncludeInvest = true, IncludeIxdezo = true }, CancellationToken.None, null))?.InvestAccounts?.IxdezoAccounts;
            if (accounts == null)
                return null;
            var managedAccounts = new List<ManagedAccounts>();
            foreach (var firmAccounts in accounts.GroupBy(account => account.RiaId))
            {
                var firm = await _organizationServiceApiHandler.GetNonLoggedInAsync<Organization>(new OrganizationRequest { RiaId = firmAccounts.Key });
                managedAccounts.Add(new ManagedAccounts
                {
                    Number = firmAccounts.Count(),
                    Type = firmAccounts.First().Type,
                    AffiliatedBankName = firm?.DisplayName ?? firm?.Name,
                    AffiliatedBankEmail = firm?.Email,
                    AffiliatedBankPhone = firm?.Phone
                });
            }
            return new GetAllManagedAccountsRepresentativesResponse { ManagedAccounts = managedAccounts };
        }
    }
}
