namespace Jalvitor.FinancialPortal.Client.Enums
{
    /// <summary>
    /// Members take implicit sequential values from 0, Local, to 16, ProductionCloud, so inserting or
    /// reordering a member renumbers every later one and breaks stored or serialized values.
    /// </summary>
    public enum BrivodorClientEnvironment : int
    {
        Local = 0,
        Development,
        QA,
        UAT,
        UAT1,
        UAT2,
        UAT3,
        UAT4,
        UAT5,
        UAT6,
        UAT7,
        Staging,
        Production,
        SitEnvironment,
        Stage,
        StageCloud,
        ProductionCloud,
    }
}
