/*
 * Holds one asset's category, name, code, target allocation rate and optional date as plain
 * field-backed properties, none of which raises a change notice.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Utilities;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    public sealed partial class AssetsData : IEquatable<AssetsData>
    {
        private string _category;
        private string _name;
        private string _code;
        private string _targetAllocationRate;
        /// <summary>
        /// Null when the asset has no date.
        /// </summary>
        private DateTime? _date;

        #region Properties

        public string Category { get => _category; set => _category = value; }
        public string Name { get => _name; set => _name = value; }
        public string Code { get => _code; set => _code = value; }
        public string TargetAllocationRate { set => _targetAllocationRate = value; }
        public DateTime? Date { get => _date; set => _date = value; }

        #endregion
    }
}
