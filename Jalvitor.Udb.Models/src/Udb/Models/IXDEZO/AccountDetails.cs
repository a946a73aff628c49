/*
 * The same three parts as AccountDetailResponse, as a separate type; no conversion between the two
 * is defined here.
 */
namespace Jalvitor.Udb.Models.IXDEZO {
    public sealed class AccountDetails {
        public AccountProfile Profile {
            get;
            set;
        }

        public AccountContributions Contributions {
            get;
            set;
        }

        public AccountRequiredMinimumDistribution RequiredMinimumDistribution {
            get;
            set;
        }
    }
}
