namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// The keys of the theme's colours in the app's resource dictionary.
    /// </summary>
    public sealed class ThemeColors
    {
        public string PrimaryGreen { get; set; } = nameof(PrimaryGreen);
    }

    /// <summary>
    /// Reads the theme's colour keys.
    /// </summary>
    public static class ResourceUtility
    {
        public static ThemeColors GetResourceColors() => new ThemeColors();
    }
}
