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

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// The colours an input's helper text takes from its state.
    /// </summary>
    public static class DynamicResourceSetter
    {
        /// <summary>
        /// Red unless the input is valid; the brand colour while it has focus; grey otherwise (and
        /// when there is no helper text to show).
        /// </summary>
        public static Xamarin.Forms.Color GetHelperTextColor(string helperText, bool isFocused, bool isValid)
        {
            if (!isValid)
                return Xamarin.Forms.Color.Red;
            if (isFocused && !string.IsNullOrEmpty(helperText))
                return AppColors.Blue_Premy;
            return AppColors.Neutral_Gray;
        }
    }
}
