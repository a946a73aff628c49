using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using AddressAccountAssociation = Jalvitor.Udb.Models.Profile.AddressAccountAssociation;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Personal-detail calls for the signed-in customer. Some members return a Task and others
    /// return a delegate that the caller must invoke to get the Task, so check each return type
    /// before awaiting.
    /// </summary>
    public partial interface IPersonalInfoApiHandler
    {
        /// <summary>
        /// The result is a string, not a response message, so callers read the outcome from that
        /// text.
        /// </summary>
        Task<string> AddEditEmail(CustomerEmailsRequest customerEmailRequest, CancellationToken cancellationToken);
        /// <summary>
        /// One e-mail of the customer changed (the request's address and type code); the answer
        /// carries the change's risk assessment, null when the change failed.
        /// </summary>
        Task<CustomerEmailsResponse> UpdateEmail(CustomerEmailsRequest customerEmailRequest);
        /// <summary>
        /// One phone of the customer changed (the request's number and type code); the answer
        /// carries the change's risk assessment, null when the change failed.
        /// </summary>
        Task<CustomerPhoneNumbersResponse> UpdatePhoneNumbers(CustomerPhoneNumbersRequest customerPhoneNumbersRequest);
        /// <summary>
        /// Each lookup returns a read-only key-to-text map that the caller cannot modify.
        /// </summary>
        System.Func<Task<ReadOnlyDictionary<string, string>>> GetAnnualIncomes(CancellationToken cancellationToken);
        /// <summary>
        /// CheckInJH defaults to false, so existing callers keep the default path unless they pass
        /// true.
        /// </summary>
        Task<CustomerDetailsResponse> GetCustomerDetails(CancellationToken cancellationToken, bool CheckInJH = false);

        /// <summary>
        /// The signed-in UDB user (the profile service's, api/profile/getUdbUser) with the customer's
        /// contact details (GetCustomerDetails): its phones, the primary one marked, and its primary
        /// address; kept on the device as the login profile. The fields asked for are all of them (Global).
        /// </summary>
        async Task<UdbUser> GetUDBUser(EnumUDBUserFields inquiryFields, EnumUDBUserFields requestFields, bool forceRefresh)
        {
            var container = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance;
            var user = await container.Resolve<Jalvitor.Udb.Client.Services.IUdbProfileService>().GetUdbUser();
            var details = await GetCustomerDetails(CancellationToken.None);
            user.PhoneNumbers = (details?.PhoneNumbers ?? new CustomerPhones())
                .Where(phone => !string.IsNullOrEmpty(phone.PhoneNumber ?? phone.Number))
                .Select(phone => new UdbUserPhoneNumber
                {
                    ContactType = string.Equals(phone.PhoneType ?? phone.Type, nameof(ContactType.Primary), System.StringComparison.OrdinalIgnoreCase) ? ContactType.Primary : ContactType.Other,
                    Value = phone.PhoneNumber ?? phone.Number
                }).ToList();
            if (details?.Address != null)
                user.Address = new List<Jalvitor.Udb.Models.Profile.Address> { new Jalvitor.Udb.Models.Profile.Address { AddrAdr1 = details.Address.AddressLine1, City = details.Address.City, StateCode = details.Address.StateCode, State = details.Address.State, ZipCode = details.Address.PostalCode } };
            var keys = container.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalStorageKeyHandler>();
            await container.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILocalStorageManager>().SetAsync(keys.LoginProfile, user);
            return user;
        }
        /// <summary>
        /// The customer's details for the personal information screen, with the loading indicator
        /// while isLoading; the offline cache (a cached UDB user) holds no such details, so the
        /// cache arguments are not read.
        /// </summary>
        Task<CustomerDetailsResponse> GetPersondetails<T>(bool isLoading, T cachedModel, bool saveToCache, Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation.GetUDBUserResponseDataModel cacheModel, CancellationToken cancellationToken);
        /// <summary>
        /// The details the last GetPersondetails gave (null before one), which the edit screens start from.
        /// </summary>
        CustomerDetailsResponse CustomerDetails { get; }
        System.Func<Task<ReadOnlyDictionary<string, string>>> GetEmploymentStatus(CancellationToken cancellationToken);
        System.Func<Task<ReadOnlyDictionary<string, string>>> GetLiquidNetWorths(CancellationToken cancellationToken);
        /// <summary>
        /// Occupations come back as a plain array, not a keyed map like the other lookups.
        /// </summary>
        System.Func<Task<string[]>> GetOccupations(CancellationToken cancellationToken);
        System.Func<Task<ReadOnlyDictionary<string, string>>> GetTaxBrackets(CancellationToken cancellationToken);
        System.Func<Task<ReadOnlyDictionary<string, string>>> GetTotalNetWorths(CancellationToken cancellationToken);
        /// <summary>
        /// All address changes go in one list, so several address-to-account links are sent in one
        /// call.
        /// </summary>
        System.Func<Task<HttpResponseMessage>> UpdateAddresses(List<AddressAccountAssociation> addressAccountAssociation, CancellationToken cancellationToken);
        System.Func<Task<HttpResponseMessage>> UpdateEmploymentInformation(CustomerEmploymentInfoRequest customerEmploymentInfoRequest, CancellationToken cancellationToken);
        /// <summary>
        /// Unlike the other update members, this one returns the Task directly rather than a
        /// delegate.
        /// </summary>
        Task<HttpResponseMessage> UpdateFamilyInformation(MaritalDependantRequest maritalDependantRequest, CancellationToken cancellationToken);
        System.Func<Task<HttpResponseMessage>> UpdateFinancialInformation(FinancialInformationRequest financialInformationRequest, CancellationToken cancellationToken);
        System.Func<Task<string>> UpdatePhoneNumbers(CustomerPhoneNumbersRequest customerPhoneNumbersRequest, CancellationToken cancellationToken);
        /// <summary>
        /// The date of birth is passed as a string, so the caller must supply the format the
        /// service expects.
        /// </summary>
        System.Func<Task<HttpResponseMessage>> UpdateDateOfBirth(string newDateOfBirth, CancellationToken cancellation);
        Task<UdbUser> GetUdbUser(CancellationToken cancellationToken);
        /// <summary>The signed-in UDB user, as the UDB users' list names it.</summary>
        async Task<Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation.UDBUserModel> GetDefaultUDBUser()
            => new Jalvitor.Udb.Mobile.Core.Models.Cache.PersonalInformation.UDBUserModel { UDBUserId = (await GetUdbUser(CancellationToken.None))?.Id ?? 0 };
        /// <summary>
        /// The signed-in customer's details: fetched again when forced, else the copy the last fetch
        /// kept (fetched once if there is none).
        /// </summary>
        Task<UdbUser> GetPersonalInformation(bool forceRefresh = false);
    }
}
