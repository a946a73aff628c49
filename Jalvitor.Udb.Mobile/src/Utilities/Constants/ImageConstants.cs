namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// Icons of the recipient screens. Their file names exist nowhere in the tree: each is its
    /// own name, as the project's keys are.
    /// </summary>
    public static class ImageConstants
    {
        public const string InfoIcon = nameof(InfoIcon);
        public const string AddedIcon = nameof(AddedIcon);
        public const string FailToAddIcon = nameof(FailToAddIcon);
        public const string RedCircleIcon = nameof(RedCircleIcon);
    }
}
