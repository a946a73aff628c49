using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The dialogs' messages, read by entry name from Resources/MessageResources.resx (null while the store has none).
    /// </summary>
    public static class DialogLocalizedMessages
    {
        public static string LoadingAccountNickname => MessageResources.ResourceManager.GetString(nameof(LoadingAccountNickname));

        public static string AccountNicknameUpdated => MessageResources.ResourceManager.GetString(nameof(AccountNicknameUpdated));

        public static string AccountNicknameNotUpdated => MessageResources.ResourceManager.GetString(nameof(AccountNicknameNotUpdated));
    }
}
