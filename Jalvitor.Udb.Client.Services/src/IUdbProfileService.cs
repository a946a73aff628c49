using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Models.Settings;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using AddressAccountAssociation = Jalvitor.Udb.Models.Profile.AddressAccountAssociation;

namespace Jalvitor.Udb.Client.Services
{
    public interface IUdbProfileService
    {
        /// <summary>
        /// Gets the User Profile Details
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <param name="checkInJh"></param>
        /// <returns>User Profile Details</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<CustomerDetailsResponse> GetCustomerDetails(CancellationToken cancellationToken, bool checkInJh = false);

        /// <summary>
        /// Verify if the user is registered
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>if User is registered True/False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> IsRegisteredUser(CancellationToken cancellationToken);

        /// <summary>
        /// Add or edit emails
        /// </summary>
        /// <param name="request">Email info</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Email account status</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> AddEditEmail(CustomerEmailsRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Update current address associations for user's household
        /// </summary>
        /// <param name="request">The list of address association for changes</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Http response</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateAddresses(List<AddressAccountAssociation> request, CancellationToken cancellationToken);

        /// <summary>
        /// Updates if customer acknowledged trading account position
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>Updates trading acknoledge</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateTradingAcknowledged(CancellationToken cancellationToken);

        /// <summary>The customer's accounts of every kind, as the account service lists them.</summary>
        Task<Jalvitor.Udb.Models.Accounts.AllAccountResponse> GetAccounts()
            => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<IUdbAccountService>().GetAllAccounts(new Jalvitor.Udb.Models.Accounts.AllAccountRequest { IncludeBank = true, IncludeBorrow = true, IncludeCreditCard = true, IncludeInvest = true }, CancellationToken.None);

        /// <summary>
        /// Updates the users employment information
        /// </summary>
        /// <param name="request">The customer's employment info</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Update employment info</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateEmploymentInformation(CustomerEmploymentInfoRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Get the occupation search criteria. I.E. ems_employment
        /// </summary> 
        /// <param name="cancellationToken"></param>
        /// <returns>The criteria ems value/param</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ReadOnlyDictionary<string, string>> GetEmploymentStatus(CancellationToken cancellationToken);

        /// <summary>
        /// Get the annual income criteria. I.E. ems_income
        /// </summary> 
        /// <param name="cancellationToken"></param>
        /// <returns>The criteria ems value/param</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ReadOnlyDictionary<string, string>> GetAnnualIncomes(CancellationToken cancellationToken);

        /// <summary>
        /// Get the total net worth criteria. I.E. ems_networth
        /// </summary> 
        /// <param name="cancellationToken"></param>
        /// <returns>The criteria ems value/param</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ReadOnlyDictionary<string, string>> GetTotalNetWorths(CancellationToken cancellationToken);

        /// <summary>
        /// Get the liquid net worth criteria. I.E. ems_liquidnetworth
        /// </summary> 
        /// <param name="cancellationToken"></param>
        /// <returns>The criteria ems value/param</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ReadOnlyDictionary<string, string>> GetLiquidNetWorths(CancellationToken cancellationToken);

        /// <summary>
        /// Get the tax bracket criteria. I.E. ems_brackets
        /// </summary> 
        /// <param name="cancellationToken"></param>
        /// <returns>The criteria ems value/param</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ReadOnlyDictionary<string, string>> GetTaxBrackets(CancellationToken cancellationToken);

        /// <summary>
        /// Updates the users marital status and dependants
        /// </summary>
        /// <param name="request">The customer's marital status and dependants info</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Update marital status and dependants</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateFamilyInformation(MaritalDependantRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Get the occupation search criteria
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>occupation search parameters</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string[]> GetOccupations(CancellationToken cancellationToken);        

        /// <summary>
        /// Updates the user financial information
        /// </summary>
        /// <param name="request">The customer's financial info information</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Update  financial info</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateFinancialInformation(FinancialInformationRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Determines whether the user has security questions
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>True or False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> GetUserSecurityQuestionsIntercept(CancellationToken cancellationToken);

        /// <summary>
        /// Updates the user phone numbers
        /// </summary>
        /// <param name="request">The customer's phone info</param>
        /// <param name="cancellationToken"></param>
        /// <returns>Edited phone number status</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdatePhoneNumbers(CustomerPhoneNumbersRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the security questions of the user
        /// </summary>
        /// <returns>List of questions <see cref="List{T}"/></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<string>> GetUserSecurityQuestions(CancellationToken cancellationToken);

        /// <summary>
        /// Changes the security questions of the user
        /// </summary>
        /// <param name="request">The list of <see cref="ChallengeQuestion"/></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Bool with the outcome of the request</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> ChangeSecurityQuestions(IEnumerable<ChallengeQuestion> request, CancellationToken cancellationToken);
        
        /// <summary>
        /// Changes the password of a Customer
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> ChangePassword(PasswordChangeRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Changes the SecretWord of a Customer
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> ChangeSecretWord(SecurityWordRequest request, CancellationToken cancellationToken);

        /// <summary>
        /// Update the Date of Birth of the user
        /// </summary>
        /// <param name="newDateOfBirth"></param>
        /// <param name="cancellation"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateDateOfBirth(string newDateOfBirth, CancellationToken cancellation);

        /// <summary>
        /// Get the current user Jack Henry ContactId
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>UserContactId/returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> GetUserContactId(CancellationToken cancellationToken);

        /// <summary>
        /// Validates the user Jack henry CIF key exists
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>True if User cif key was found</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> UdbValidateCif(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the user status and profile fields
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>The user status and profile fields</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbUser> GetUdbUser(CancellationToken cancellationToken);

        /// <summary>The user's status and profile fields, with no way to cancel the call.</summary>
        Task<UdbUser> GetUdbUser() => GetUdbUser(CancellationToken.None);

        /// <summary>The user's profile as the push registration reads it: the contact id (CcId); no data when the user has none.</summary>
        async Task<Jalvitor.Udb.Client.Models.UdbResponse<Jalvitor.Udb.Client.Models.UserContactProfile>> GetUserProfile()
        {
            var contactId = await GetUserContactId(CancellationToken.None);
            return new Jalvitor.Udb.Client.Models.UdbResponse<Jalvitor.Udb.Client.Models.UserContactProfile>
            {
                Data = int.TryParse(contactId, out var ccId) ? new Jalvitor.Udb.Client.Models.UserContactProfile { CcId = ccId } : null
            };
        }

        /// <summary>The user (the SSN step's form), and its save, which the caller does not wait for.</summary>
        Task<UdbUser> GetUdbUserAsync(CancellationToken cancellationToken = default(CancellationToken));
        void UpdateUdbUser(UdbUser udbUser) => _ = SaveOptimisticConcurrencyAsync(udbUser);

        /// <summary>
        /// Verifies the applicant's SSN (the request's service, a hard inquiry): gives the application's
        /// status after it and the credit history's length.
        /// </summary>
        Task<Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbUpdateSsnDobResponse> UpdateSsnAndDob(Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbUpdateSsnDobRequest request);

        /// <summary>
        /// The user as the app keeps it locally: the last one the back end gave or saved (an empty
        /// one before any), whose profile holds the enrollment being edited.
        /// </summary>
        UdbUser GetUdbUserLocal();

        /// <summary>The user profile kept (the one last read or set).</summary>
        UdbUser UdbUser { get; set; }

        /// <summary>The signed-in customer's details (their customer id), as the profile gives them.</summary>
        Task<CustomerDetailsResponse> GetCachedCustomer() => GetCustomerDetails(CancellationToken.None);

        /// <summary>
        /// Saves the locally kept user and its profile to the back end, and keeps the saved copy.
        /// </summary>
        Task SaveOptimisticConcurrencyAsync(UdbUser udbUser);

        /// <summary>A choice list of the profile's metadata, by its name.</summary>
        Task<T> RetrieveMetadataAsync<T>(string listName, CancellationToken cancellationToken);

        /// <summary>A choice list of the profile's reference data, by its name.</summary>
        Task<T> RetrieveReferenceDataAsync<T>(string listName, CancellationToken cancellationToken);

        /// <summary>Changes the customer's name; gives the user as it stands after.</summary>
        Task<UdbUser> UpdateCustomerProfileName(ProfileNameRequest request);

        /// <summary>
        /// Retrieves the list of User Preferences
        /// </summary>
        /// <param name="onlyCheck">if the list returned is filtered by owner</param>      
        /// <param name="cancellationToken"></param>
        /// <returns>The list of user preferences</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Preference>> GetUserPreferences(int userId, bool onlyCheck, CancellationToken cancellationToken);

        /// <summary>
        /// Update the phone information
        /// </summary>
        /// <param name="udbUpdateUserPhonesRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>The user information</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<CustomerPhoneNumbersResponse> UdbUpdatePhonesAsync(CustomerPhoneNumbersRequest udbUpdateUserPhonesRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Update the Email Information about the user using the request
        /// </summary>
        /// <param name="customerEmailsRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>The http response</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<CustomerEmailsResponse> UpdateEmailInfoAsync(CustomerEmailsRequest customerEmailsRequest, CancellationToken cancellationToken);
        /// <summary>
        /// One phone of the customer changed (the request's number and type); the answer carries
        /// the change's risk assessment.
        /// </summary>
        Task<CustomerPhoneNumbersResponse> PostComPhoneProfile(CustomerPhoneNumbersRequest udbUpdateUserPhonesRequest, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Determine if the user agreed to terms and conditions
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>If user has agreed</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> GetUserTermsandConditions(int userId, CancellationToken cancellationToken);

        /// <summary>
        /// Update the user if has agreed on the terms and conditions
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> UpdateUserTermsandConditions(int userId, CancellationToken cancellationToken);

        /// <summary>
        /// Determine if the user has accounts in a  ria
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> RIAUserHasJalvitorAccounts(CancellationToken cancellationToken);

        /// <summary>
        ///  Update the user information to show the the sms has been opt in.
        /// </summary>
        /// <param name="smsOptin"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateSmsOptin(bool smsOptin, CancellationToken cancellationToken);

        /// <summary>
        /// Has Secured Borrowing Accounts
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> HasSbbAccounts(CancellationToken cancellationToken);

        /// <summary>
        /// Sends the picture at the path as the user's profile picture, in place of any before it.
        /// </summary>
        Task<ProfilePictureResponse> UploadOrReplaceProfilePictureAsync(string filePath, CancellationToken cancellationToken = default);

        /// <summary>
        /// The managed portfolio recommended for a risk score: no route gives it.
        /// </summary>
        Task<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.MpAssetsAllocation> GetRecommendedPortfolioBasedonRiskScoreAsync(string riskScore) => throw new System.NotSupportedException();
    }
}
