/*
 * Carries a username in its encrypted form as a single string, storing and returning it unchanged
 * without encrypting or decrypting anything itself.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class UserNameSecurityViewModel
    {
        private string _userNameEncrypted;

        public string UserNameEncrypted
        {
            get => _userNameEncrypted;
            set
            {
                _userNameEncrypted = value;
            }
        }
    }
}
