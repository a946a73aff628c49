namespace Jalvitor.Elrilia.Login.Client.Enums
{
    /// <summary>
    /// Members take implicit values from Local = 0 to Stage = 7, so inserting a member shifts
    /// every later value.
    /// </summary>
    public enum LoginClientEnvironment
    {
        Local,
        Development,
        QA,
        UAT,
        Staging,
        Production,
        Sit,
        Stage
    }
}
