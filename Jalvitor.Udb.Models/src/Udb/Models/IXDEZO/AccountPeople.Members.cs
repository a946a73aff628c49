using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// The account the people belong to, and its trusted contact (the first of its trusted contacts).
    /// </summary>
    public sealed partial class AccountPeople
    {
        public Account Account { get; set; }

        [JsonIgnore]
        public TrustedContact TrustedContact => TrustedContacts?.FirstOrDefault();
    }

    /// <summary>
    /// The RIA account's people (beneficiaries, trusted contact, interested and authorized parties),
    /// handed with the account to its people screen.
    /// </summary>
    public sealed partial class Account
    {
        public AccountPeople People { get; set; }
    }

    /// <summary>
    /// A beneficiary's share: its primary share, else its contingent one.
    /// </summary>
    public sealed partial class Beneficiary
    {
        [JsonIgnore]
        public int BeneficiaryPercentage => PrimaryPercentage > 0 ? PrimaryPercentage : ContingentPercentage;
    }

    /// <summary>
    /// An interested party's surname, and whether its name is a person's (0: surname and name) or a
    /// single name (1: an entity).
    /// </summary>
    public sealed partial class InterestedParty
    {
        public string Surname { get; set; }

        public int PrimaryContactId { get; set; }
    }

    /// <summary>
    /// The authorized parties listed by their names (kept as an object in JSON).
    /// </summary>
    [JsonObject]
    public sealed partial class AccountAuthorizedParties : IEnumerable<AuthorizedParty>
    {
        public IEnumerator<AuthorizedParty> GetEnumerator()
            => (AuthorizedParties ?? Enumerable.Empty<string>()).Select(name => new AuthorizedParty { Name = name }).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>One authorized party of an account.</summary>
    public sealed class AuthorizedParty
    {
        public string Name { get; set; }
    }
}
