using Jalvitor.Udb.Mobile.Services.Common;

namespace Jalvitor.Udb.Mobile.Core.GlobalVariables
{
    /// <summary>
    /// Data shared by the whole app before sign-in.
    /// </summary>
    public sealed class PublicData
    {
        public static PublicData Instance { get; } = new PublicData();

        /// <summary>
        /// The content-management session; null until ContentManagementSystemService creates it.
        /// </summary>
        public ContentManagementSystemSession contentManagementSystemSession;
    }
}
