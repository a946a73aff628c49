using System.Collections.Generic;

namespace Jalvitor.Udb.Models
{
    /// <summary>
    /// A service's answer that is a list of items.
    /// </summary>
    public sealed class ResponseArray<T> : List<T>
    {
    }
}
