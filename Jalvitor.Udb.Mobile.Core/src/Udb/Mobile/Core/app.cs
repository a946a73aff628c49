namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The app's feature controls: the limits the bank sets for a feature, each a constraint with its
    /// value (the README's Settings table lists them).
    /// </summary>
    public static class app
    {
        public static readonly FeatureControls featurE = new FeatureControls();

        public sealed class FeatureControls
        {
            public FeatureControlTree CONT { get; } = new FeatureControlTree();
        }

        public sealed class FeatureControlTree
        {
            public BalanceChangeAlerts balanCE_CHANGE_ALERTS { get; } = new BalanceChangeAlerts();

            public CDMaturityAlerts CD_MATURITY_ALERTS { get; } = new CDMaturityAlerts();
        }

        /// <summary>
        /// "$x.xx" is no minimum set.
        /// </summary>
        public sealed class BalanceChangeAlerts
        {
            public FeatureConstraint balanCE_ALERTS_amOUNT_HARD_MIN_constraint { get; } = new FeatureConstraint("$x.xx");
        }

        /// <summary>
        /// The fewest and most days before a CD matures that its alert may be sent.
        /// </summary>
        public sealed class CDMaturityAlerts
        {
            public FeatureConstraint ALERT_DURATION_DAYS_MIN_constraint { get; } = new FeatureConstraint("1");

            public FeatureConstraint ALERT_DURATION_DAYS_MAX_constraint { get; } = new FeatureConstraint("30");
        }

        public sealed class FeatureConstraint
        {
            public FeatureConstraint(string value)
            {
                vaLUE = value;
            }

            public string vaLUE { get; }
        }
    }
}
