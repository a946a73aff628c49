namespace Jalvitor.BankingCore.Models
{
    /// <summary>How a view answers a touch: not at all, or by fading.</summary>
    public enum TouchBehaviorType
    {
        None,
        Opacity
    }
}
