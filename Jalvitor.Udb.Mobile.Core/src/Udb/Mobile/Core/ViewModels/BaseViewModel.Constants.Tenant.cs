namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>The keys the enrollment keeps its data under on the device.</summary>
            public static class Tenant
            {
                /// <summary>The applicants the enrollment keeps for the signed-in user.</summary>
                public const string UDB_USER_APPLICANT = nameof(UDB_USER_APPLICANT);
            }
        }
    }
}
