namespace Jalvitor.Udb.Mobile
{
    public sealed partial class GlobalSetting
    {
        /// <summary>The signed-in member's entitlements (none while nothing sets them).</summary>
        public Entitlement Entitlement { get; set; }
    }

    /// <summary>What the member is entitled to: the options account and the elite subscription (unknown while null).</summary>
    public sealed class Entitlement
    {
        public bool? AccountOptionsEntitled { get; set; }
        public bool? EliteSubscriptionEntitled { get; set; }
    }
}
