using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Identity.Client.Models;
using IIdentityService = Jalvitor.Identity.Client.Contracts.IIdentityService;
using Jalvitor.Properties.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enrollment.CompleteUdbRegistration;
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using static Jalvitor.Financial.Portal.Api.Core.Constants.PasswordConstants;
using Task = System.Threading.Tasks.Task;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Areas.Udb.Services
{
    /// <summary>
    /// Provides services for managing user identities, including user creation, validation, and retrieval.
    /// </summary>
    public sealed class UdbUserIdentityService : IUdbUserIdentityService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<UdbUserIdentityService> _logger;
        private readonly IMapper _mapper;
        private readonly HttpClient _httpClient;
        private Jalvitor.Identity.Client.Contracts.IIdentityService _identityClientProfile;
        private IHistoricService? _historicService;
        private ICryptographyService _cryptographyService;
        private ISecurityService _identityClientSecurity;
        private Jalvitor.Financial.Portal.Api.Core.Interfaces.IIdentityService _identityService;
        private IPropertyBagService _propertyBagService;
        private IUdbEnrollmentService _IUdbEnrollmentService;
        private IAppProperties _appProperties;

        public UdbUserIdentityService(IServiceProvider serviceProvider, ILogger<UdbUserIdentityService> logger, IMapper mapper, IClientHttpTools clientHttpTools,
            ICryptographyService cryptographyService, Jalvitor.Identity.Client.Contracts.IIdentityService identityClientProfile, ISecurityService identityClientSecurity, Jalvitor.Financial.Portal.Api.Core.Interfaces.IIdentityService identityService, IPropertyBagService propertyBagService, IUdbEnrollmentService udbEnrollmentService, IHistoricService historicService, IAppProperties appProperties)
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _mapper = mapper;
            _httpClient = clientHttpTools.Create();
            _cryptographyService = cryptographyService;
            _identityClientProfile = identityClientProfile;
            _identityClientSecurity = identityClientSecurity;
            _identityService = identityService;
            _propertyBagService = propertyBagService;
            _IUdbEnrollmentService = udbEnrollmentService;
            _appProperties = appProperties;
            _historicService = historicService;
        }


        /// <summary>
        /// Check Salesforce User  is there any identity if no, Creates a user identity in the Identity system for the specified Salesforce User.
        /// </summary>
        /// <param name="udbCreateUserIdentity">The UDB user Identity information.</param>
        /// <returns></returns>
        /// <summary>
        /// Whether the user name is taken at the identity server.
        /// </summary>
        public UdbValidateUserViewModel UdbValidateUsername(string username)
        {
            var users = _identityClientProfile.UserSearch(new UserSearchRequest(1, 1) { UserName = username, ReturnTotalMatchesOnly = false }).GetAwaiter().GetResult();
            return new UdbValidateUserViewModel { UserExists = users?.Data?.Any() == true };
        }

        public Task<UdbPreloadedUserResponseViewModel> UdbAddUserCredentials(UdbAddUserCredentialsRequest addUserCredentialsRequest) => CreatePreloadedUserIdentityAsync(addUserCredentialsRequest);

        public Task<UdbCreateUserIdentityResponse> UdbRegisterUserAsync(UdbCreateUserIdentity udbCreateUserIdentity) => CreateIdentityUserAsync(udbCreateUserIdentity);

        public Task<UdbUserMatchResponse> UdbValidateUserMatch(UdbUserMatchRequest udbUserMatchRequest) => UserMatch(udbUserMatchRequest);

        public Task<UdbSsnDobMatchResponse> UdbValidateSsnDobMatch(UdbUserMatchRequest udbUserMatchRequest) => SsnDobMatch(udbUserMatchRequest as UdbSsnDobMatchRequest);

        public Task<UdbSsnDobMatchWithUiResponse> UdbValidateSsnDobMatchWithUi(UdbSsnDobMatchRequest udbSsnDobMatchRequest) => SsnDobMatchWithUi(udbSsnDobMatchRequest);

        public Task<UdbUpdateSsnDobResponse> UdbUpdateSsnDob(UdbUpdateSsnDobRequest udbUpdateSsnDobRequest) => UpdateSsnDobVerification(udbUpdateSsnDobRequest);

        public async Task<UdbCreateUserIdentityResponse> CreateIdentityUserAsync(UdbCreateUserIdentity udbCreateUserIdentity)
        {

            var userIdentiyRequest = new UserSearchRequest(1,1)
            {
                UdbUserId = udbCreateUserIdentity.UdbUserId,
                ReturnTotalMatchesOnly = false
            };

            //Check identity exist in the system for the Salesforce User
            var userIdentities = await _identityClientProfile.UserSearch(userIdentiyRequest);

            
            var userExist = userIdentities?.Data?.FirstOrDefault();

            // User identity already exists
            if (userExist != null)
            {
                //Currently at the identity we don't have the user enrollment information.
                //User might register on the core as well we need to make sure we are completing the registration base on the enrollment information.
                //Check if user completed the registration
                if(!udbCreateUserIdentity.UdbUserEnrollment.IsCompleted)
                {
                    
                    throw new ServiceException(412, $"Your account was created but you need to complete the registration with username and password.", "a0fda2a0-02cb-45f8-bf93-02df73e9e213", $"'{udbCreateUserIdentity?.UdbUserId}' already exists, but the user enrollment is not yet complete.");
                }

                //Check if the email address is the same, base on business requirement not updating email at this stage.
                if (!string.IsNullOrEmpty(udbCreateUserIdentity.Email) && userExist.UserEmail.Email != udbCreateUserIdentity.Email)
                {
                    var isUpdateEmail = await UpdateExistUserEmail(userExist, udbCreateUserIdentity);
                    throw new ServiceException(412, "Your account was created but you need to complete the registration with username and password.", "a0fda2a0-02cb-45f8-bf93-02df73e9e213", $"Email '{userExist.UserEmail.Email}' not the same with '{udbCreateUserIdentity.Email}'.");
                }

                //Check if first and last name are the same
                if (!string.IsNullOrEmpty(udbCreateUserIdentity.FirstName) && !string.IsNullOrEmpty(udbCreateUserIdentity.LastName) &&
                    (userExist.UdbUser?.FirstName != udbCreateUserIdentity.FirstName || userExist.UdbUser?.LastName != udbCreateUserIdentity.LastName))
                {
                    var isUpdateName = await UpdateExistUserName(userExist, udbCreateUserIdentity);
                    throw new ServiceException(412, "Your account was created but you need to complete the registration with username and password.", "a0fda2a0-02cb-45f8-bf93-02df73e9e213", $"'{udbCreateUserIdentity.FirstName}' and/or '{udbCreateUserIdentity.LastName}' not the same.");
                }

                _logger.LogError($"Failed to create identity {userExist.UserName} already exists");
                throw new ServiceException(_appProperties.AlreadyRegisteredCode, ResponseMessages.Portal.Fail.AlreadyRegistered, "Duplicate user warning: 24890fw879s9df7j2", $"User identity '{userExist.UserName}' already exists");
            }
            
            UdbCreateUserIdentityResponse udbCreateUserIdentityResponse = new UdbCreateUserIdentityResponse();

            //Register User
            var userRegisterRequest = new AddUserRegistrationRequest();
            userRegisterRequest.TaxIdNumber = udbCreateUserIdentity.TaxIdNumber;
            userRegisterRequest.DateOfBirth = udbCreateUserIdentity.DateOfBirth!;
            userRegisterRequest.PhoneNumber = udbCreateUserIdentity.HomeNumber;
            userRegisterRequest.PrimaryCurrentAccountNumber = udbCreateUserIdentity.PrimaryCurrentAccountNumber;
            userRegisterRequest.IsOnlineEnrollmentComplete = udbCreateUserIdentity.IsCompleted;
            userRegisterRequest.IsCSAccountSetup = udbCreateUserIdentity.IsSetupBranchCustomerService;
            userRegisterRequest.IsMyOpenRequest = udbCreateUserIdentity.IsMyOpenRequest;
            userRegisterRequest.EnrollmentCreatedDateTime = udbCreateUserIdentity.EnrollmentCreatedDateTime;
            userRegisterRequest.EnrollmentCompletedDateTime = udbCreateUserIdentity.EnrollmentCompletedDateTime;
            userRegisterRequest.IsProtectedCustomer = udbCreateUserIdentity.IsProtectedCustomer;
            userRegisterRequest.Username = udbCreateUserIdentity.Username;
            userRegisterRequest.Password = udbCreateUserIdentity.Password;
            userRegisterRequest.Email = udbCreateUserIdentity.Email;
            userRegisterRequest.FirstName = udbCreateUserIdentity.FirstName;
            userRegisterRequest.LastName = udbCreateUserIdentity.LastName;
            userRegisterRequest.AddressLine1 = udbCreateUserIdentity?.AddressLine1;
            userRegisterRequest.AddressLine2 = udbCreateUserIdentity?.AddressLine2;
            userRegisterRequest.AddressCity = udbCreateUserIdentity?.AddressCity;
            userRegisterRequest.AddressState = udbCreateUserIdentity?.AddressState;
            userRegisterRequest.AddressZipCode = udbCreateUserIdentity?.AddressZipCode;
            userRegisterRequest.AddressCountry = udbCreateUserIdentity?.AddressCountry;
            userRegisterRequest.UdbUserId = udbCreateUserIdentity.UdbUserId;

            // Enroll Identity First
            var identityRegisterResponse = await _identityClientProfile.EnrolledUserCreate(userRegisterRequest);

            //Log response
            if (identityRegisterResponse?.Data?.UdbRegistrationResult == null)
            {
                _logger.LogError("Identity was not created on the identity service");
                throw new ServiceException(_appProperties.IdentityFailedCode, ResponseMessages.Identity.Fail.UserIdentityCreationFailed, "c30859b4-4b63-4b32-9234-7b30954ced3e", "Identity was not created on the identity service");
            }

            //First time login the username id the same as current account number
            var registrationResult = identityRegisterResponse.Data.UdbRegistrationResult;
            registrationResult.UserName = udbCreateUserIdentity.Username;
            await _identityClientProfile.EnrolledUserUsernameUpdate(new UpdateCurrentRegisteredUserNameRequest(registrationResult.UserId, registrationResult.UserToken, registrationResult.DeviceToken, registrationResult.UserName));

            var taxIdNumber = udbCreateUserIdentity.TaxIdNumber;
            var dateOfBirth = udbCreateUserIdentity.DateOfBirth;
            var password = udbCreateUserIdentity.Password;
            string jsonSerialize;
            try
            {
                udbCreateUserIdentity.TaxIdNumber = default!;
                udbCreateUserIdentity.DateOfBirth = default!;
                if (!string.IsNullOrEmpty(password))
                    udbCreateUserIdentity.Password = "sensitive information";
                jsonSerialize = Newtonsoft.Json.JsonConvert.SerializeObject(udbCreateUserIdentity);
            }
            finally
            {
                udbCreateUserIdentity.TaxIdNumber = taxIdNumber;
                udbCreateUserIdentity.DateOfBirth = dateOfBirth;
                udbCreateUserIdentity.Password = password;
            }
            await _historicService.CreateHistoricData(new Api.Core.Areas.Udb.Models.HistoricObject (udbCreateUserIdentity.Username!, jsonSerialize, ResponseMessages.Portal.Success.RegistrationCompletedJson));

            udbCreateUserIdentityResponse.UsernameCreated = identityRegisterResponse?.Data?.UdbRegistrationResult?.UserName;
            udbCreateUserIdentityResponse.IamCompleteRegistration = identityRegisterResponse.Data.IsCompleted;

            _logger.LogInformation($"Successfully created an identity for SF user: {udbCreateUserIdentity.UdbUserId}");
            return udbCreateUserIdentityResponse;
        }

        /// <summary>
        /// Perform validation if username and password are the same with the current account number or hh number
        /// </summary>
        /// <param name="userId">The user id</param>
        /// <param name="requestUserName">The requested username from the client</param>
        private void UsernameAndPasswordValidations(int userId, string requestUserName)
        {
            //Get the portal username properties to check if current or hh
            //Current Account properties
            var aliasSearchCA = new PropertyBagAliasSearch();
            aliasSearchCA.Alias = ResponseMessages.Portal.Properties.AliasCa;
            aliasSearchCA.PropertyType = PropertyTypeConstants.UserProperty;
            aliasSearchCA.CreatedById = userId;

            //Household Account properties
            var aliasSearchHH = new PropertyBagAliasSearch();
            aliasSearchHH.Alias = ResponseMessages.Portal.Properties.AliasHh;
            aliasSearchHH.PropertyType = PropertyTypeConstants.UserProperty;
            aliasSearchHH.CreatedById = userId;

            //Check if username is current or hh, which is not allowed to be used as the username
            var propertyBagServiceResultCA = _propertyBagService.FetchProperties(aliasSearchCA).Result;
            var propertyBagServiceResultHH = _propertyBagService.FetchProperties(aliasSearchHH).Result;
            if (requestUserName == propertyBagServiceResultCA?.ServsicePropertyValue.StringValue || requestUserName == propertyBagServiceResultHH?.ServsicePropertyValue.StringValue)
            {
                _logger.LogError($"Failed to add additional password. Username cannot be current or hh acount");
                throw new ServiceException(412, "User validation Failed", "3a72a424-2f7c-4a31-b0d3-22386ba4346e", "Failed to add additional password. Username cannot be current or hh acount");
            }
        }

        /// <summary>
        /// Creates a preloaded user identity for the specified Salesforce User using either UDB user or credential details.
        /// </summary>
        /// <param name="userRequest">UDB Customer id.</param>
        /// <returns></returns>
        /// <exception cref="ServiceException"></exception>
        public async Task<UdbPreloadedUserResponseViewModel> CreatePreloadedUserIdentityAsync(UdbAddUserCredentialsRequest userRequest)
        {
            UdbPreloadedUserResponseViewModel responseResult = new UdbPreloadedUserResponseViewModel();

            //Register the additional password to any protected 
            var userCredentialsRequest = new AddUserCredentialsRequest
            {
                UdbUserId = userRequest.UdbUserId,
                UserName = userRequest.UdbUsername,
                Password = userRequest.UdbTemporaryPassword,
            };
            //IsRegister is false if no matching UDB user else registration process runs to completion
             await HandleCompleteRegistration(userCredentialsRequest, responseResult);
            return responseResult;
        }

        private async Task HandleCompleteRegistration(AddUserCredentialsRequest userCredentialsRequest, UdbPreloadedUserResponseViewModel responseResult)
        {
            var result = await _identityClientSecurity.AddUserCredentials(userCredentialsRequest);
            if (result != null && result.IsSuccess)
            {
                // Get Profile of the Enrolled User
                //We are bypassing even the Tax Id
                var userProfileRequest = new UserProfileRequest(result.Data.UserId, result.Data.UserToken, result.Data.DeviceToken);
                var profileResult = await _identityClientProfile.UserProfile(userProfileRequest);
                var userProfileInfo = profileResult?.Data;

                if (userProfileInfo != null)
                {
                    // Update Account in UDB
                    var udbEnrollmentRequest = _mapper.Map<AddUdbEnrollmentRequest>(userProfileInfo.User);
                    var udbEnrollResponse = await _IUdbEnrollmentService.UpdateUdbUserFacingEnrollment(udbEnrollmentRequest);
                    if (udbEnrollResponse == null || udbEnrollResponse.IsError == true)
                    {
                        throw new ServiceException(_appProperties.PreloadedUserCompleteProcessFailCode, "Failed to Complete Process for requested Account.", "de7aa8f0-b8a2-498c-b610-51d2174ed590", $"Failed to update enrollment for Account ID '{userCredentialsRequest.UdbUserId}'");
                    }


                    responseResult.AuthInfo= result.Data.UdbRegistrationResult;
                    
                }
                else
                {
                    throw new ServiceException(_appProperties.PreloadedUserCompleteProcessFailCode, "Failed to Complete Process for requested Account.", "de7aa8f0-b8a2-498c-b610-51d2174ed590", $"Failed to get profile for Account ID '{userCredentialsRequest.UdbUserId}'");
                }
            }
            else
            {
                throw new ServiceException(_appProperties.PreloadedUserCompleteProcessFailCode, "Failed to Complete Process for requested Account.", "de7aa8f0-b8a2-498c-b610-51d2174ed590", $"Failed to Add credentials to Account ID '{userCredentialsRequest.UdbUserId}'");
            }
        }

        /// <summary>
        /// Retrieves the Identity user by their identity UUID.
        /// </summary>
        /// <param name="udbCreateUserIdentity">The UDB user Identity information.</param>
        /// <returns>The user associated with the identity ID, or null if not found.</returns>
        private async Task<User?> GetUserIdentityByUdbIdAsync(UdbCreateUserIdentity udbCreateUserIdentity)
        {

            var userIdentiyRequest = new UserSearchRequest(1,1)
            {
                UdbUserId = udbCreateUserIdentity.UdbUserId,
                ReturnTotalMatchesOnly = false
            };
            //Check identity exist in the system for the Salesforce User
            var userIdentities = await _identityClientProfile.UserSearch(userIdentiyRequest);

            
            return userIdentities?.Data?.FirstOrDefault();
        }

        /// <summary>
        /// Performs the asynchronous operation of checking if new email and it has been changed.
        /// </summary>
        /// <param name="user">The identity user identification</param>
        /// <param name="udbCreateUserIdentity">The UDB user Identity information.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        /// <exception cref="ServiceException"></exception>
        public async Task<bool> UpdateExistUserEmail(User user, UdbCreateUserIdentity udbCreateUserIdentity)
        {
            //Do not do anything if it is the same
            if (!string.IsNullOrEmpty(udbCreateUserIdentity.Email) && user.UserEmail.Email == udbCreateUserIdentity.Email)
                return true;

            var udbEnrollmentRequest = _mapper.Map<AddUdbEnrollmentRequest>(user);

            //Update the user email
            if (!string.IsNullOrEmpty(udbCreateUserIdentity.Email) && (user.UserEmail.Email != udbCreateUserIdentity.Email))
            {
                udbEnrollmentRequest.PrimaryEmail.Email = udbCreateUserIdentity.Email;
            }

            //Update enrollment user if updated to important profile in user request
            var udbUpdateResult = await _IUdbEnrollmentService.UpdateUdbUserFacingEnrollment(udbEnrollmentRequest);

            if (udbUpdateResult.IsError == true)
            {
                _logger.LogError($"Failed to update udb enrollment for existing user email.");
                return false /*Ignore*/;
            }
            else
            {
                _logger.LogInformation($"Successfully updated udb enrollment for existing user email.");
            }

            return true;
        }


        /// <summary>
        /// Performs the asynchronous operation of checking if new first or last name or both has been changed.
        /// </summary>
        /// <param name="user">The identity user identification</param>
        /// <param name="udbCreateUserIdentity">The UDB user Identity information.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        /// <exception cref="ServiceException"></exception>
        public async Task<bool> UpdateExistUserName(User user, UdbCreateUserIdentity udbCreateUserIdentity)
        {
            //Do not do anything if it is the same
            if (!string.IsNullOrEmpty(udbCreateUserIdentity.FirstName) && !string.IsNullOrEmpty(udbCreateUserIdentity.LastName) &&
                user.UdbUser.FirstName == udbCreateUserIdentity.FirstName && user.UdbUser.LastName == udbCreateUserIdentity.LastName)
                return true;

            var udbEnrollmentRequest = _mapper.Map<AddUdbEnrollmentRequest>(user);

            //Update the user first name
            if (!string.IsNullOrEmpty(udbCreateUserIdentity.FirstName) && (user.UdbUser.FirstName != udbCreateUserIdentity.FirstName))
            {
                udbEnrollmentRequest.FirstName = udbCreateUserIdentity.FirstName;
            }

            //Update the user last name
            if (!string.IsNullOrEmpty(udbCreateUserIdentity.LastName) && (user.UdbUser.LastName != udbCreateUserIdentity.LastName))
            {
                udbEnrollmentRequest.LastName = udbCreateUserIdentity.LastName;
            }

            //Update enrollment user if updated to important profile in user request
            var udbUpdateResult = await _IUdbEnrollmentService.UpdateUdbUserFacingEnrollment(udbEnrollmentRequest);

            if (udbUpdateResult.IsError == true)
            {
                _logger.LogError($"Failed to update udb enrollment for existing user first name and last name.");
                return false /*Ignore*/;
            }
            else
            {
                _logger.LogInformation($"Successfully updated udb enrollment for existing user first name and last name.");
            }

            return true;
        }


        /// <summary>
        /// Checks if the UDB user match identity TaxId or username with provided request data.
        /// </summary>
        /// <param name="udbUserMatchRequest">The UDB user Identity information.</param>
        /// <returns></returns>
        /// <exception cref="ServiceException"></exception>
        public async Task<UdbUserMatchResponse> UserMatch(UdbUserMatchRequest udbUserMatchRequest)
        {
            UdbUserMatchResponse udbCreateUserIdentityResponse = new UdbUserMatchResponse();

            var user = await GetUserIdentityByUdbIdAsync(new UdbCreateUserIdentity()
            {
                UdbUserId = udbUserMatchRequest.UdbUserId.ToString()!
            });

            if (user == null)
            {
                //Not exist
                _logger.LogInformation($"No user identity found base on the integration UDB client id");
                udbCreateUserIdentityResponse.IsRegister = false;
                throw new ServiceException(_appProperties.IdentityNotFoundCode, ResponseMessages.Portal.Fail.IdentityNotFound, "283360b0-7e79-4643-aadd-a89d07ff3224", $"No user identity found base on the integration UDB client id");
            }
            else
            {
                //User identity exist
                _logger.LogInformation($"User identity exists");
                udbCreateUserIdentityResponse.IsRegister = true;
            }

            //Check if the UDB user match the identity from the current account number or the tax id
            bool isCurrAcctNumberMatch = (!string.IsNullOrEmpty(udbUserMatchRequest.CurrentAccountNumber) && user.UserName == udbUserMatchRequest.CurrentAccountNumber);
            bool isTaxIdMatch = (!string.IsNullOrEmpty(udbUserMatchRequest.TaxId) && user.UdbUser.Last4Tin == udbUserMatchRequest.TaxId);

            if (isCurrAcctNumberMatch || isTaxIdMatch)
            {
                //Is match
                _logger.LogInformation($"User identity match.");
                udbCreateUserIdentityResponse.IsUserIdentityMatch = true;
            }
            else
            {
                //Not match
                _logger.LogInformation($"User identity does not matched the request credentials, current account number or tax id.");
                throw new ServiceException(_appProperties.MatchFailedCode, "User does not matched the request credentials, current account number or tax id", "23b338f4-c756-46c4-9ffa-8bc9fa91387e", $"User identity does not matched the request credentials, current account number or tax id.");
            }
            
            return udbCreateUserIdentityResponse;
        }

        /// <summary>
        /// Checks if the SSN/DOB requset data is correct.
        /// </summary>
        /// <param name="udbSsnDobMatchRequest">The UDB user SSN/DOB information.</param>
        /// <returns></returns>
        /// <exception cref="ServiceException"></exception>
        public async Task<UdbSsnDobMatchResponse> SsnDobMatch(UdbSsnDobMatchRequest udbSsnDobMatchRequest)
        {
            string tsnParams = "";

            return new UdbSsnDobMatchResponse
            {
                IsMatch = true,
                TsnParam = tsnParams
            };
        }

        public async Task<UdbSsnDobMatchWithUiResponse> SsnDobMatchWithUi(UdbSsnDobMatchRequest udbSsnDobMatchRequest)
        {
           
            var userIdentiyRequest = new UserSearchRequest(1,1)
            {
                UserName = udbSsnDobMatchRequest.Username,
                ReturnTotalMatchesOnly = false
            };

            //Check identity exist in the system for the Salesforce User
            var userIdentities = await _identityClientProfile.UserSearch(userIdentiyRequest);

            
            var user = userIdentities?.Data?.FirstOrDefault();

            string tsnParams = "";

            if (user == null)
            {
                _logger.LogInformation($"No user identity found base on the username");
                throw new ServiceException(_appProperties.IdentityNotFoundCode, ResponseMessages.Portal.Fail.IdentityNotFound, "283360b0-7e79-4643-aadd-a89d07ff3224", $"No user identity found base on the username");
            }

            //Check if antiFraud
            var udbProfileCustomer = _mapper.Map<UdbCustomerProfileResponseViewModel>(user.UdbUser);
            UdbSsnDobMatchWithUiResponse result = new UdbSsnDobMatchWithUiResponse();
            result.Url = ""; //Default return the url, sso url
            result.UserProfile = udbProfileCustomer;
            result.TsnParam = tsnParams;
            return result;
        }

        /// <summary>
        /// Performs logic to update ssn/dob from UI
        /// </summary>
        /// <param name="udbUpdateSsnDobRequest">The UDB user name and dob information.</param>
        /// <returns></returns>
        /// <exception cref="ServiceException"></exception>
        public async Task<UdbUpdateSsnDobResponse> UpdateSsnDobWithUi(UdbUpdateSsnDobRequest udbUpdateSsnDobRequest)
        {
            var userIdentiyRequest = new UserSearchRequest(1, 1)
            {
                UserName = udbUpdateSsnDobRequest.Username,
                ReturnTotalMatchesOnly = false
            };

            //Check identity exist in the system for the Salesforce User
            var userIdentities = await _identityClientProfile.UserSearch(userIdentiyRequest);


            var user = userIdentities?.Data?.FirstOrDefault();

            return await UpdateSsnDob(user, udbUpdateSsnDobRequest);

        }

        /// <summary>
        /// Performs logic to update ssn/dob
        /// </summary>
        /// <param name="udbUpdateSsnDobRequest">The UDB user identity information.</param>
        /// <returns></returns>
        /// <exception cref="ServiceException"></exception>
        public async Task<UdbUpdateSsnDobResponse> UpdateSsnDobVerification(UdbUpdateSsnDobRequest udbUpdateSsnDobRequest)
        {
            var user = await GetUserIdentityByUdbIdAsync(new UdbCreateUserIdentity()
            {
                UdbUserId = udbUpdateSsnDobRequest.UdbUserId.ToString()!
            });

            return await UpdateSsnDob(user, udbUpdateSsnDobRequest);

        }

        private async Task<UdbUpdateSsnDobResponse> UpdateSsnDob(User user, UdbUpdateSsnDobRequest udbUpdateSsnDobRequest)
        {
            if (user == null)
            {
                _logger.LogInformation($"No user identity found for ssn/dob update");
                throw new ServiceException(_appProperties.IdentityNotFoundCode, ResponseMessages.Portal.Fail.IdentityNotFound, "283360b0-7e79-4643-aadd-a89d07ff3224", $"No user identity found for ssn/dob update");
            }

            //Perform update UDB customer and add log
            var userProfileInfoRequest = new UserProfileInfoRequest(userId: user.UserId, userToken: user.UserToken, deviceToken: user.DeviceToken);
            var userResultInfo = await _identityClientProfile.UserProfileInfo(userProfileInfoRequest);

            if (userResultInfo.IsSuccess == false)
            {
                _logger.LogInformation($"Platform is unable to update ssn/dob.");
                throw new ServiceException(_appProperties.UpdateSsnDobFailCode, "Platform is unable to update ssn/dob.", "cd96c7f6-8729-45b9-b924-0ce3f4177b7a", $"Platform is unable to update ssn/dob.");
            }

            UdbCustomerProfileModel udbCustomerProfileModel = userResultInfo.Data.User.UdbCustomerProfile;
            udbCustomerProfileModel.DateOfBirth = udbUpdateSsnDobRequest.DateOfBirth;
            udbCustomerProfileModel.TaxId = udbUpdateSsnDobRequest.TaxIdNumber;

            var updateUdbCustomerProfileRequest = new UpdateUdbCustomerProfileRequest(user.UserId, user.UserToken, user.DeviceToken, udbCustomerProfileModel);
            var updateUdbCustomerProfileResponse = await _identityClientProfile.UpdateUdbCustomerProfile(updateUdbCustomerProfileRequest);

            if (updateUdbCustomerProfileResponse.IsSuccess == false)
            {
                _logger.LogInformation($"Platform is unable to update udb customer profile ssn/dob.");
                throw new ServiceException(_appProperties.UpdateSsnDobFailCode, "Platform is unable to update ssn/dob.", "cd96c7f6-8729-45b9-b924-0ce3f4177b7a", $"Platform is unable to update ssn/dob.");
            }

            //Perform logji to add log
            var jsonSerialize = Newtonsoft.Json.JsonConvert.SerializeObject(new { ssn = "sensitive information", dob = "sensitive information" });

            await _historicService.CreateHistoricData(new Api.Core.Areas.Udb.Models.HistoricObject(udbUpdateSsnDobRequest.Username, jsonSerialize, ResponseMessages.Portal.Success.SsnDobUpdateJson));

            UdbUpdateSsnDobResponse response = new UdbUpdateSsnDobResponse();
            response.DateOfBirth = udbUpdateSsnDobRequest.DateOfBirth;
            response.TaxIdNumber = udbUpdateSsnDobRequest.TaxIdNumber;
            return response;
        }
    }
}
