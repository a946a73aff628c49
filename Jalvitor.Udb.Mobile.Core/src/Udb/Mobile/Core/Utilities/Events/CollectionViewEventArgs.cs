using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Events; 

/// <summary>
/// The vertical position is read back as ScrollY; the horizontal one has a setter only.
/// </summary>
public sealed class CollectionViewEventArgs : EventArgs
{
    private double _yPosition;
    private double _xPosition;

    public double YPosition
    {
        get => _yPosition;
        set => _yPosition = value;
    }

    public double ScrollY => _yPosition;

    public double XPosition
    {
        set => _xPosition = value;
    }

    public CollectionViewEventArgs(double y, double x)
    {
        _xPosition = x;
        _yPosition = y;
    }

    public CollectionViewEventArgs()
    {
    }

    /// <summary>
    /// A carousel's scroll: its horizontal offset, and the items it shows.
    /// </summary>
    public int CurrentPosition { get; set; }

    public object NexItem { get; set; }
}
