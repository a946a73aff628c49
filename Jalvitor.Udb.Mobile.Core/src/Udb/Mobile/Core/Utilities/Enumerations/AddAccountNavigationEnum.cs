namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Where a sheet's action row leads (the get-started message sheet: the application).
    /// </summary>
    public enum AddAccountNavigationEnum
    {
        ApplyNow
    }
}
