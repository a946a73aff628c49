namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
    /// <summary>
    /// Campaign statistic reported back to the personalisation service.
    /// </summary>
    public enum Stat
    {
        Impression = 0,
        Clickthrough = 1,
        Dismissal = 2
    }
}
