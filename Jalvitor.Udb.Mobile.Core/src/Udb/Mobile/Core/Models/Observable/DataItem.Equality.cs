/*
 * Gives DataItem value equality over its seven fields, and hashes the same seven fields so equal
 * items hash alike.
 */
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// Two items are equal when every field that describes them is equal.
    /// </summary>
    public partial class DataItem
    {
        /// <summary>
        /// Each field goes through the static object.Equals, so two null fields count as equal; a
        /// null other is unequal.
        /// </summary>
        public bool Equals(DataItem other)
            => other is not null && Equals(_name, other._name) && Equals(_value, other._value) && Equals(_iconColor, other._iconColor) && Equals(_opacity, other._opacity) && Equals(_date, other._date) && Equals(_valueWithPercentage, other._valueWithPercentage) && Equals(_relationship, other._relationship);

        public override bool Equals(object obj) => Equals(obj as DataItem);

        public override int GetHashCode() => HashCode.Combine(_name, _value, _iconColor, _opacity, _date, _valueWithPercentage, _relationship);
    }
}
