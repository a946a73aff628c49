namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The preferences the security word screen reads: the device remembered, the screen
            /// opened from an intercept, the account's nickname, the user's data to sync after a save.
            /// </summary>
            public const string RegisteredDeviceFlag = nameof(RegisteredDeviceFlag);
            public const string FromInterceptFlag = nameof(FromInterceptFlag);
            public const string AccountNickname = nameof(AccountNickname);
            public const string ToCheckForUdbDataSynced = nameof(ToCheckForUdbDataSynced);
        }
    }
}
