/*
 * Holds three user values for identity and registration. IdentityStatus is a nullable int, so an
 * unset status stays null and stays distinct from a status of 0. Both strings read null until they
 * are assigned.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    public sealed class UdbApplicationUser
    {
        public int? IdentityStatus
        {
            get => identityStatus;
            set => identityStatus = value;
        }

        public string RegistrationStatus
        {
            get => registrationStatus;
            set => registrationStatus = value;
        }

        public string UserIdentity
        {
            get => userIdentity;
            set => userIdentity = value;
        }

        private int? identityStatus;
        private string registrationStatus;
        private string userIdentity;
    }
}
