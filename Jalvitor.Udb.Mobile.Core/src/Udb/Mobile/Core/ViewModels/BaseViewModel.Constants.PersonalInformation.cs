namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The type code of the home phone in a phone change.
            /// </summary>
            public const string HomeString = "Home";

            /// <summary>
            /// The keys of the message an edit screen sends when it has deleted a value.
            /// </summary>
            public const string Message = nameof(Message);
            public const string SuccessMessage = nameof(SuccessMessage);
            public const string DeleteSuccess = nameof(DeleteSuccess);
            public const string DeleteSuccessPhone = nameof(DeleteSuccessPhone);

            /// <summary>
            /// The query keys of the marital status screen's values.
            /// </summary>
            public const string MaritalStatus = nameof(MaritalStatus);
            public const string Dependents = nameof(Dependents);

            /// <summary>
            /// A picker's first option while nothing is chosen, from the app's text store.
            /// </summary>
            public static string Selection_None => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(Selection_None)];
        }
    }
}
