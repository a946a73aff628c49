using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.GlobalVariables;

namespace Jalvitor.Udb.Mobile.Services.Common
{
    /// <summary>
    /// Starts the content-management session that the app's public content is read through.
    /// </summary>
    public static class ContentManagementSystemService
    {
        /// <summary>
        /// Creates the session for the given service address and keeps it in PublicData.
        /// </summary>
        public static Task CreateSessionAsync(string baseUrl)
        {
            PublicData.Instance.contentManagementSystemSession = new ContentManagementSystemSession(new Uri(baseUrl), DateTime.Now);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// A content-management session: the address it was opened on and when.
    /// </summary>
    public sealed class ContentManagementSystemSession
    {
        public ContentManagementSystemSession(Uri baseAddress, DateTime createdAt)
        {
            BaseAddress = baseAddress;
            CreatedAt = createdAt;
        }

        public Uri BaseAddress { get; }

        public DateTime CreatedAt { get; }
    }
}
