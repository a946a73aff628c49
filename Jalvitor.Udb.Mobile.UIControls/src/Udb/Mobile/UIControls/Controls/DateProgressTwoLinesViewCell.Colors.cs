namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class DateProgressTwoLinesViewCell
    {
        /// <summary>
        /// The selected cell's border: the app's blue (its PrimaryColor, SteelBlue).
        /// </summary>
        private const string COLOR_AXOSBLUE = "#4682B4";

        /// <summary>
        /// The border of a cell not selected: the on-surface colour (black) at 12% opacity.
        /// </summary>
        private const string COLOR_ONSURFACE_0_12 = "#1F000000";
    }
}
