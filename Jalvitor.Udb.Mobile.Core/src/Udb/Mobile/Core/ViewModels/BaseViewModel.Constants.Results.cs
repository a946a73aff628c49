namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The local storage key the results screen keeps a declined applicant's reason under.
            /// </summary>
            public const string Decline = nameof(Decline);
        }
    }
}
