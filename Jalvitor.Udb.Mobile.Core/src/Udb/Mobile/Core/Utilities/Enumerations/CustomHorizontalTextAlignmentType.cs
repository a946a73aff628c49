namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The values a label's custom horizontal text alignment is given.
    /// </summary>
    public static class CustomHorizontalTextAlignmentType
    {
        public const string RightTextAlign = nameof(RightTextAlign);
    }
}
