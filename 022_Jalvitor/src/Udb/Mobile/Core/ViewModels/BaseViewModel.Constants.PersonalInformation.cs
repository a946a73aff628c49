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
        }
    }
}
