using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// Two items are equal when every field that describes them is equal.
    /// </summary>
    public sealed partial class MpDataItem
    {
        public bool Equals(MpDataItem other)
            => other is not null && Equals(_name, other._name) && Equals(_value, other._value) && Equals(_iconColor, other._iconColor) && Equals(_opacity, other._opacity) && Equals(_date, other._date) && Equals(_type, other._type);

        public override bool Equals(object obj) => Equals(obj as MpDataItem);

        public override int GetHashCode() => HashCode.Combine(_name, _value, _iconColor, _opacity, _date, _type);
    }
}
