namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// Keys of the app's color and image resources that the controls look up in code.
    /// </summary>
    public static class ApplicationStyles
    {
        public const string ColorPrimary = "ColorPrimary";
        public const string ColorSecondary = "ColorSecondary";
        public const string ColorWhite = "ColorWhite";
        public const string ResourceAccountIconColorPrimary = "AccountIconColorPrimary";
        public const string ResourceAccountIconColorSecondary = "AccountIconColorSecondary";
        public const string ResourceVeritecIconCirclePrimary = "VeritecIconCirclePrimary";
    }
}
