/*
 * Flags for whether the user matched and whether that user has a user name.
 */
namespace Jalvitor.Udb.Login.Core.Models.UserProfile.Response
{
    public sealed class ValidateUserMatchResponse
    {
        public bool IsUserMatched { get; set; }
        public bool HasUsername { get; set; }
    }
}
