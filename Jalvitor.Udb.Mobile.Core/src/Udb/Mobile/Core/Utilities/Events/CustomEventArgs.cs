/*
 * Event data that carries an optional boolean, which can only be set.
 */
using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Events;

public sealed class CustomEventArgs : EventArgs
{
    private bool? _customValue;

    public bool? CustomValue
    {
        set => _customValue = value;
    }
}
