/*
 * Bundles an account's profile, contribution totals and required minimum distribution figures, in
 * the same shape as AccountDetails.
 */
namespace Jalvitor.Udb.Models.IXDEZO {
    public sealed class AccountDetailResponse {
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
