namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A call on a user's profile, made with the user's tokens.
    /// </summary>
    public abstract class UserTokensRequest
    {
        protected UserTokensRequest(int userId, string userToken, string deviceToken)
        {
            UserId = userId;
            UserToken = userToken;
            DeviceToken = deviceToken;
        }

        public int UserId { get; set; }
        public string UserToken { get; set; }
        public string DeviceToken { get; set; }
    }

    /// <summary>
    /// Reads a user's profile.
    /// </summary>
    public class UserProfileRequest : UserTokensRequest
    {
        public UserProfileRequest(int userId, string userToken, string deviceToken) : base(userId, userToken, deviceToken)
        {
        }
    }

    /// <summary>
    /// Reads a user's profile with its UDB customer profile.
    /// </summary>
    public class UserProfileInfoRequest : UserTokensRequest
    {
        public UserProfileInfoRequest(int userId, string userToken, string deviceToken) : base(userId, userToken, deviceToken)
        {
        }
    }

    /// <summary>
    /// Renames a registered user (its first login name is its account number).
    /// </summary>
    public class UpdateCurrentRegisteredUserNameRequest : UserTokensRequest
    {
        public UpdateCurrentRegisteredUserNameRequest(int userId, string userToken, string deviceToken, string userName) : base(userId, userToken, deviceToken)
        {
            UserName = userName;
        }

        public string UserName { get; set; }
    }

    /// <summary>
    /// Replaces a user's UDB customer profile.
    /// </summary>
    public class UpdateUdbCustomerProfileRequest : UserTokensRequest
    {
        public UpdateUdbCustomerProfileRequest(int userId, string userToken, string deviceToken, UdbCustomerProfileModel udbCustomerProfile) : base(userId, userToken, deviceToken)
        {
            UdbCustomerProfile = udbCustomerProfile;
        }

        public UdbCustomerProfileModel UdbCustomerProfile { get; set; }
    }
}
