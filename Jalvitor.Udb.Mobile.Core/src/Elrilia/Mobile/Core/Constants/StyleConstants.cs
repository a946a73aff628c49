/*
 * Gives code the literal keys of style and color resources. The values are written out rather than
 * taken by nameof, so renaming a constant leaves its key unchanged.
 */
namespace Jalvitor.Elrilia.Mobile.Core.Constants
{
    /// <summary>
    /// Keys of the app's style and color resources that the controls look up in code.
    /// </summary>
    public static class StyleConstants
    {
        /// <summary>
        /// Most constants add a Key suffix that the value drops: AC4ColorKey reads "AC4Color".
        /// </summary>
        public const string AC4ColorKey = "AC4Color";
        public const string BlackTheme = "BlackTheme";
        public const string WhiteBackgroundKey = "WhiteBackground";
        public const string JalvitorGray37ColorKey = "JalvitorGray37Color";
        public const string JalvitorGray54ColorKey = "JalvitorGray54Color";
        public const string JalvitorGray57ColorKey = "JalvitorGray57Color";
        public const string JalvitorGray73ColorKey = "JalvitorGray73Color";
        public const string PropsIconGrayBackgroundKey = "PropsIconGrayBackground";
        public const string FilledTealContainerViewStyleKey = "FilledTealContainerViewStyle";
        public const string RegularWhiteContainerViewStyleKey = "RegularWhiteContainerViewStyle";
    }
}
