/*
 * Holds one named data point: an optional amount and date, an icon color, an opacity and a type
 * text, as plain fields that raise no change notifications.
 */
using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

public sealed partial class MpDataItem : IEquatable<MpDataItem>
{
    #region -- Private Fields --
    private string _name;
    /// <summary>
    /// Nullable, so an item can exist without an amount or a date, and readers must handle the
    /// missing case.
    /// </summary>
    private decimal? _value;
    private Color _iconColor;
    private double _opacity;
    private DateTime? _date;
    private string _type;
    #endregion
    #region -- Public Properties --
    public string Name { get => _name; set => _name = value; }
    public decimal? Value { get => _value; set => _value = value; }
    public Color IconColor { get => _iconColor; set => _iconColor = value; }
    public double Opacity { get => _opacity; set => _opacity = value; }
    public DateTime? Date { get => _date; set => _date = value; }
    public string Type { get => _type; set => _type = value; }
    #endregion
}
