namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed partial class DescriptionInvestTileConverter : BaseConverter
    {
    }
}
