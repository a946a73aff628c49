using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Events; 

/// <summary>
/// The positions have setters only, so they cannot be read from outside.
/// </summary>
public sealed class CollectionViewEventArgs : EventArgs
{
    private double _yPosition;
    private double _xPosition;

    public double YPosition
    {
        set => _yPosition = value;
    }

    public double XPosition
    {
        set => _xPosition = value;
    }

    public CollectionViewEventArgs(double y, double x)
    {
        _xPosition = x;
        _yPosition = y;
    }
}
