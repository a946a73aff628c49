namespace Jalvitor.Udb.Mobile.Core.Models.DTOs.Response
{
    /// <summary>The answer's data under the name the document viewers read, and the status's values.</summary>
    public sealed partial class ResponseResult<T>
    {
        public T Object => Data;

        /// <summary>The <see cref="Status"/> of an answer.</summary>
        public static class ResponseStatus
        {
            public const string Success = nameof(Success);
            public const string Failure = nameof(Failure);
        }
    }

    public sealed partial class ResponseDocument
    {
        /// <summary>The file, Base64-encoded (null when nothing was received).</summary>
        public string Base64Data => File == null ? null : System.Convert.ToBase64String(File);
    }
}
