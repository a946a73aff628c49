namespace Jalvitor.Elrilia.Mobile.Core.Utilities
{
    /// <summary>
    /// The animations the controls play, by their file names.
    /// </summary>
    public static class LottieAnimation
    {
        /// <summary>A card's icon while its item loads.</summary>
        public const string IconLoadingAnimation = "IconLoadingAnimation.json";
    }
}
