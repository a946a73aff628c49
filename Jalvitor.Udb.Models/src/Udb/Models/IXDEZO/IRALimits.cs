namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// The most a user of an age may contribute to retirement accounts in a year.
    /// </summary>
    public sealed class IRALimits
    {
        public decimal MaxIraContribution { get; set; }
    }
}
