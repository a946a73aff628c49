using System;

namespace Jalvitor.Udb.Models.IXDEZO
{
    using Jalvitor.Udb.Models.Transfers.Enums;

    /// <summary>
    /// Object that represents an order.
    /// </summary>
    public sealed class Orders : Activity
    {
    }
}
