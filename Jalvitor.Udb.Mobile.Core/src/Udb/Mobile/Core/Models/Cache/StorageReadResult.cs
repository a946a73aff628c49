using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// A value read from the device's store: whether it was found, the value, and the errors of a
    /// failed read.
    /// </summary>
    public sealed class StorageReadResult<T>
    {
        public StorageReadResult(T value, params string[] errors)
        {
            Response = new StorageResponse<T> { Value = value, Success = value != null, ErrorQueue = new Queue<string>(errors) };
        }

        public StorageResponse<T> Response { get; }
    }

    /// <summary>The read's outcome: found or not, its value and its errors in order.</summary>
    public sealed class StorageResponse<T>
    {
        public bool Success { get; set; }
        public T Value { get; set; }
        public Queue<string> ErrorQueue { get; set; }
    }
}
