using System;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels
{
    /// <summary>
    /// The mobile sign-in's one-time code answer (the reset's code fields are in ElriliaPasswordReset.cs):
    /// the status (SUCCESS, REGAGAIN, ALREADYREGISTERED, NOTIDENTIFIED), its reason, the user's id, the
    /// code's token, where it went, the registration's id and whether the device is known.
    /// </summary>
    public sealed partial class ElriliaOtpChallengeResponse
    {
        public string Status { get; set; }
        public string ReasonCode { get; set; }
        public int UserId { get; set; }
        public Guid Token { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public long RegId { get; set; }
        public bool IsDeviceRegistered { get; set; }
    }

    /// <summary>An answer of the Elrilia sign-in's calls: whether it succeeded, and its data.</summary>
    public sealed class ElriliaResult<T>
    {
        public bool IsSuccess { get; set; }
        public T Data { get; set; }
    }

    /// <summary>The identity provider that serves a customer.</summary>
    public sealed class ElriliaIdentitySearchResponse
    {
        public ElriliaIdentityProvider IdentityProvider { get; set; }
    }

    public sealed class ElriliaIdentityProvider
    {
        public string Id { get; set; }
        public string ClientId { get; set; }
        public string Realm { get; set; }
    }

    /// <summary>A challenge token of the identity provider: the token, when it was asked and its mask.</summary>
    public sealed class ElriliaChallengeTokenResponse
    {
        public string AccessToken { get; set; }
        public DateTime RequestTimeLocal { get; set; }
        public string SecurityMask { get; set; }
    }

    /// <summary>Whether the SSN and date of birth the bank holds match the customer's contact given.</summary>
    public sealed class ElriliaSsnDobMatchResponse
    {
        public ElriliaSsnDobMatchCodenEnum Match { get; set; }
    }

    public enum ElriliaSsnDobMatchCodenEnum
    {
        NOMATCH,
        MATCH,
        MATCHDIFDATASSN
    }

    /// <summary>Whether a phone number is a land line (no text message reaches it).</summary>
    public sealed class ElriliaPhoneNumberInformation
    {
        public bool IsLinePhoneNumber { get; set; }
    }
}
