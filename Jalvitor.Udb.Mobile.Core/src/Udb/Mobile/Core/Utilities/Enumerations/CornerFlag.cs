using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The corners a border effect rounds; no caller names a member yet.
    /// </summary>
    [Flags]
    public enum CornerFlag
    {
    }
}
