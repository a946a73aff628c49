using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// Two items are equal when every field that describes them is equal.
    /// </summary>
    public sealed partial class AssetsData
    {
        public bool Equals(AssetsData other)
            => other is not null && Equals(_category, other._category) && Equals(_name, other._name) && Equals(_code, other._code) && Equals(_targetAllocationRate, other._targetAllocationRate) && Equals(_date, other._date);

        public override bool Equals(object obj) => Equals(obj as AssetsData);

        public override int GetHashCode() => HashCode.Combine(_category, _name, _code, _targetAllocationRate, _date);
    }
}
