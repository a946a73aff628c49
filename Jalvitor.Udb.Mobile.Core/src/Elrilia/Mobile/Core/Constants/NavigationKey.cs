namespace Jalvitor.Elrilia.Mobile.Core.Constants
{
    /// <summary>
    /// Keys of the values the brokerage transfer pages hand on. No value is given anywhere, so each
    /// key is its own name.
    /// </summary>
    public static partial class NavigationKey
    {
        public const string BrokerageTransferForm = nameof(BrokerageTransferForm);
        public const string NavigationUrl = nameof(NavigationUrl);
    }
}
