// Stand-in for the Microsoft.AppCenter.Crashes package (not served here): only the members this app calls.
// Nothing is sent anywhere: tracked errors are kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Microsoft.AppCenter.Crashes
{
    /// <summary>
    /// The user's answer to whether crash reports may be sent.
    /// </summary>
    public enum UserConfirmation
    {
        AlwaysSend
    }

    /// <summary>
    /// A file attached to a tracked error.
    /// </summary>
    public sealed class ErrorAttachmentLog
    {
        ErrorAttachmentLog(byte[] data, string fileName, string contentType)
        {
            Data = data;
            FileName = fileName;
            ContentType = contentType;
        }

        public byte[] Data { get; }

        public string FileName { get; }

        public string ContentType { get; }

        /// <summary>
        /// A UTF-8 text attachment under the given file name.
        /// </summary>
        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName) =>
            new ErrorAttachmentLog(Encoding.UTF8.GetBytes(text ?? string.Empty), fileName, "text/plain");
    }

    /// <summary>
    /// One handled error: the exception, its properties and attachments, the user id at the time.
    /// </summary>
    public sealed class TrackedError
    {
        public TrackedError(Exception exception, IReadOnlyDictionary<string, string> properties,
            IReadOnlyList<ErrorAttachmentLog> attachments, string userId, DateTimeOffset timestamp)
        {
            Exception = exception;
            Properties = properties;
            Attachments = attachments;
            UserId = userId;
            Timestamp = timestamp;
        }

        public Exception Exception { get; }

        public IReadOnlyDictionary<string, string> Properties { get; }

        public IReadOnlyList<ErrorAttachmentLog> Attachments { get; }

        public string UserId { get; }

        public DateTimeOffset Timestamp { get; }
    }

    /// <summary>
    /// Keeps the handled errors tracked once Crashes has been started through AppCenter.Start.
    /// </summary>
    public static class Crashes
    {
        static readonly object Sync = new object();
        static readonly List<TrackedError> Tracked = new List<TrackedError>();

        /// <summary>
        /// The last answer given through NotifyUserConfirmation, or null.
        /// </summary>
        public static UserConfirmation? Confirmation { get; private set; }

        /// <summary>
        /// The errors tracked so far, oldest first.
        /// </summary>
        public static IReadOnlyList<TrackedError> Errors
        {
            get
            {
                lock (Sync)
                    return Tracked.ToList();
            }
        }

        public static void NotifyUserConfirmation(UserConfirmation userConfirmation) => Confirmation = userConfirmation;

        /// <summary>
        /// Records the error with a copy of its properties and its attachments. Before
        /// AppCenter.Start named Crashes, the error is dropped, as the service is not running.
        /// </summary>
        public static void TrackError(Exception ex, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments)
        {
            if (ex == null)
                throw new ArgumentNullException(nameof(ex));
            if (!AppCenter.IsStarted(typeof(Crashes)))
                return;

            var copy = properties == null
                ? new Dictionary<string, string>()
                : new Dictionary<string, string>(properties);
            var logs = (attachments ?? Array.Empty<ErrorAttachmentLog>()).Where(a => a != null).ToList();
            lock (Sync)
                Tracked.Add(new TrackedError(ex, copy, logs, AppCenter.UserId, DateTimeOffset.Now));
        }
    }
}
