namespace Jalvitor.Udb.Mobile.Core.Utilities.Resources
{
    /// <summary>
    /// Keys of the texts the app's code looks up through the text localization service (each key is
    /// its own name).
    /// </summary>
    public static class StringResources
    {
        public const string General_HomeMenu_Home = nameof(General_HomeMenu_Home);
        public const string General_BottomNavigation_Plan = nameof(General_BottomNavigation_Plan);
        public const string General_BottomNavigation_Bank = nameof(General_BottomNavigation_Bank);
        public const string General_BottomNavigation_Borrow = nameof(General_BottomNavigation_Borrow);
        public const string General_BottomNavigation_Invest = nameof(General_BottomNavigation_Invest);
    }
}
