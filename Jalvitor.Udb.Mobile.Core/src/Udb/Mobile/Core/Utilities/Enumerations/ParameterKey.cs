namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The names a tile hands its values on to the product tile under (BaseProductTileViewModel.ReceiveParameters).
    /// </summary>
    public enum ParameterKey
    {
        Data
    }
}
