namespace Jalvitor.Udb.Models.Enums
{
    /// <summary>
    /// How often a transfer is sent: once, or repeated (the new-transfer form's frequencies).
    /// </summary>
    public enum TransferFrequency
    {
        OneTime,
        Once,
        Weekly,
        EveryTwoWeeks,
        EveryFourWeeks,
        Monthly,
        EveryThreeMonths,
        EverySixMonths,
        Annually
    }
}
