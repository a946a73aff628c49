namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// The account types a deep link opens the account-opening screen on (DeepLinksRoutes), in the
    /// order the routes list them. Not the member's module (Jalvitor.Udb.Models.Enums.ModuleType).
    /// </summary>
    public static class ModuleType
    {
        public static class AcctTypeShow
        {
            public const int AcctOpnAccountTypeID = 1;
            public const int AcctOpnAccountTypeID2 = 2;
            public const int AcctOpnAccountTypeID3 = 3;
            public const int AcctOpnAccountTypeID4 = 4;
        }
    }
}
