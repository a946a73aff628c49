namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The back-end environment the app talks to, in the order the environment picker lists them.
    /// </summary>
    public enum Environments
    {
        Devtest,
        Sit,
        Stage,
        StageUat,
        StageCloud,
        Production,
        ProductionCloud,
        Rehost
    }
}
