namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The signed-in customer's own settings on this device (whether archived accounts are shown).
    /// </summary>
    public static class User
    {
        public static UserData Data { get; } = new UserData();

        public sealed class UserData
        {
            public bool ShowArchiveAccounts { get; set; }
        }
    }
}
