using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Events;

public sealed class KeyboardEventArgs : EventArgs
{
    private bool _isVisible;

    public bool IsVisible
    {
        get => _isVisible;
        private set => _isVisible = value;
    }

    public KeyboardEventArgs(bool isVisible)
    {
        IsVisible = isVisible;
    }
}
