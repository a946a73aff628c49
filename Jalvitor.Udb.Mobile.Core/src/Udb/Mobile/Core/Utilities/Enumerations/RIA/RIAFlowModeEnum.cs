namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// How an RIA account's details open: the state the defined state maps for each mode.
    /// </summary>
    public enum RIAFlowModeEnum
    {
        Default,
        DefinedWithSupport,
        DefinedWithoutSupport,
        DefinedDocument,
        DefinedAccount,
        DefinedRBIA
    }
}
