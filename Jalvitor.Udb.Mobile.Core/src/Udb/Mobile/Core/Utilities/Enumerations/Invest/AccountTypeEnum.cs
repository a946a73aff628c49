namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    /// <summary>The kind of a managed portfolio's account its milestone positions are read for.</summary>
    public enum AccountTypeEnum
    {
        Individual
    }
}
