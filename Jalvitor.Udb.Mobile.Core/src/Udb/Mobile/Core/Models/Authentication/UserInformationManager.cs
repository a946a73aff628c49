using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.DebitCards;

namespace Jalvitor.Udb.Mobile.Core.Models.Authentication
{
    /// <summary>
    /// What the screens know of the signed-in user: the registered user of the session (its token and
    /// user name), none while no one is signed in.
    /// </summary>
    public sealed class UserInformationManager
    {
        public static UserInformationManager Shared { get; } = new UserInformationManager();

        public UserInformation UserInformation
        {
            get
            {
                var user = UserManager.Shared.DefaultEntity;
                return new UserInformation
                {
                    RegisteredUserResponse = string.IsNullOrEmpty(user.Token.BearerToken) ? null : new RegisteredUserResponse
                    {
                        UserToken = user.Token.BearerToken,
                        Username = user.Identity?.Backend?.AuthenticationInfo?.Claims?.Username
                    }
                };
            }
        }
    }

    public sealed class UserInformation
    {
        public RegisteredUserResponse RegisteredUserResponse { get; set; }
    }

    /// <summary>
    /// The signed-in user: the session's token, the user's name and e-mail, and the debit cards of
    /// their accounts when the user's answer carries them.
    /// </summary>
    public sealed class RegisteredUserResponse
    {
        public string UserToken { get; set; }
        public string Username { get; set; }
        public string Email { get; set; }
        public IEnumerable<AccountDebitCard> AccountDebitCards { get; set; }

        public bool HasCards() => AccountDebitCards?.Any() == true;

        public Jalvitor.Elrilia.Mobile.Core.Models.Cache.DebitCardsResponseDataModel ToDebitCardsResponseDataModel() =>
            new Jalvitor.Elrilia.Mobile.Core.Models.Cache.DebitCardsResponseDataModel
            {
                AccountDebitCards = AccountDebitCards.ToDictionary(cards => cards.BankAccountId.ToString())
            };
    }
}
