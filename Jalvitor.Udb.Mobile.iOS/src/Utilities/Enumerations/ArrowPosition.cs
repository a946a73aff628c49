namespace Jalvitor.Udb.Mobile.iOS.Utilities.Enumerations
{
    /// <summary>
    /// The position of the arrow of a popover window
    /// </summary>
    public enum ArrowPosition
    {
        /// <summary>
        /// The arrow can be attached to any position
        /// </summary>
        Any,
        /// <summary>
        /// The arrow is attached to the top of the popover window
        /// </summary>
        Top,
        /// <summary>
        /// The arrow is attached to the bottom of the popover window
        /// </summary>
        Bottom,
        /// <summary>
        /// The arrow is attached to the right side of the popover window
        /// </summary>
        Right,
        /// <summary>
        /// The arrow is attached to the left side of the popover window
        /// </summary>
        Left
    }
}
