using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    /// <summary>The keyboard toolbar's help texts: each is the entry of its own name in the app's text store.</summary>
    internal static class AppStrings
    {
        static string Text([CallerMemberName] string key = null) => AppResources.ResourceManager.GetString(key, AppResources.Culture);

        public static string WhatIsInFrontOfCardChip => Text();
        public static string Ok => Text();
    }
}
