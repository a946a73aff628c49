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

    public KeyboardEventArgs() : this(false)
    {
    }

    /// <summary>
    /// The keyboard's height, as the platform's keyboard service reports it.
    /// </summary>
    public double KeyboardHeight { get; set; }

    /// <summary>
    /// The platform's keyboard service sets the visibility under this name.
    /// </summary>
    public bool KeyboardVisible
    {
        set => IsVisible = value;
    }

    /// <summary>
    /// Whether the keyboard is shown or hidden.
    /// </summary>
    /// <summary>
    /// Whether the keyboard is shown, under the name the enrollment edit screens read.
    /// </summary>
    public bool Visible => IsVisible;

    /// <summary>
    /// Whether the keyboard is shown, under the name the SSN screen reads.
    /// </summary>
    public bool IsShowing => IsVisible;
    public bool IsKeyboardOpen => IsVisible;
    public bool IsKeyboardVisible => IsVisible;
    public bool IsClosed => !IsVisible;

    public KeyboardVisibility Visibility => IsVisible ? KeyboardVisibility.Shown : KeyboardVisibility.Hidden;

    /// <summary>The visibility under the name the frequency screen reads.</summary>
    public KeyboardEventType KeyboardEventType => IsVisible ? KeyboardEventType.Visible : KeyboardEventType.Hidden;
}

public enum KeyboardEventType
{
    Hidden,
    Visible
}

public enum KeyboardVisibility
{
    Hidden,
    Shown
}
