using System;
using System.Threading.Tasks;

namespace Jalvitor.Extensions
{
    /// <summary>
    /// Waits for an asynchronous answer where the caller can't await it.
    /// </summary>
    public static class AsyncExtension
    {
        public static T RunSync<T>(Func<Task<T>> work) => Task.Run(work).GetAwaiter().GetResult();
    }
}
