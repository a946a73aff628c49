namespace Jalvitor.Elrilia.Models.AccountAggregation.Enums
{
    /// <summary>
    /// The flow a FastLink session is opened for.
    /// </summary>
    public enum FastlinkFlow
    {
        Auth,
        OnboardingDebitCard,
        FindATM
    }
}
