/*
 * Whether the user name exists, with a message to go with it.
 */
namespace Jalvitor.Udb.Login.Core.Models.UserProfile.Response
{
    public sealed class ValidateUsernameResponseDto
    {
        public bool UserExists { get; set; }
        public string Message { get; set; }
    }
}
