namespace Jalvitor.Udb.Models.Alerts
{
    public sealed class UdbUpdateRuleBase
    {
    }
}
