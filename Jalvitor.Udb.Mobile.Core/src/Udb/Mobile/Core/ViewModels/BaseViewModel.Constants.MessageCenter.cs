namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The message reply editor's heights: as a page sheet, as a page, and while typing.
            /// </summary>
            public const string PageSheetEditorHeight = "150";
            public const string PageEditorHeight = "200";
            public const string PageMaxiumEditorHeight = "300";

            /// <summary>
            /// The query keys and messages the message centre's screens pass on.
            /// </summary>
            public static class NavigationParams
            {
                public const string IsToastupdated = nameof(IsToastupdated);
                public const string MessageReplyComponentsToggled = nameof(MessageReplyComponentsToggled);
                public const string ComponentsToggled = nameof(ComponentsToggled);
            }

            /// <summary>
            /// The routes of the message centre's pages the reply opens.
            /// </summary>
            public static partial class Pages
            {
                public static class MessageCenter
                {
                    public const string CameraNativePage = nameof(CameraNativePage);
                }
            }
        }
    }
}
