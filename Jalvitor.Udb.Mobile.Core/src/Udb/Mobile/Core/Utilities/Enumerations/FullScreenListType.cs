namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The layout of a row in a full-screen list.
    /// </summary>
    public enum FullScreenListType
    {
        SelectionList,
        SingleLineLargeWithIcon,
        GeneralInformationRadio
    }
}
