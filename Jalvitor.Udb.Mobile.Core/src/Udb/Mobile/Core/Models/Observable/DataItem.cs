using System;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    public partial class DataItem : IEquatable<DataItem>
    {
        private string _name;
        private decimal? _value;
        /// <summary>
        /// Color.Default lets the view use its own color until a real one is set.
        /// </summary>
        private Color _iconColor = Xamarin.Forms.Color.Default;
        /// <summary>
        /// Starts half transparent. Callers raise it to mark an item as active.
        /// </summary>
        private double _opacity = 0.5;
        private DateTime? _date;
        private string _valueWithPercentage;
        private string _relationship;

        #region Properties

        public string Name { get => _name; set => _name = value; }
        /// <summary>The item's label: its name.</summary>
        public string Label { get => _name; set => _name = value; }
        public decimal? Value { get => _value; set => _value = value; }
        public Color IconColor { get => _iconColor; set => _iconColor = value; }
        public double Opacity { get => _opacity; set => _opacity = value; }
        public DateTime? Date { get => _date; set => _date = value; }
        /// <summary>
        /// A preformatted label, so no percentage is worked out from Value here.
        /// </summary>
        public string ValueWithPercentage { set => _valueWithPercentage = value; }
        /// <summary>The item's share of the whole, in percent (the doughnut chart lists only the items above zero).</summary>
        public decimal Percentage { get; set; }
        public string Relationship { get => _relationship; set => _relationship = value; }
        /// <summary>The vertical (the kind of account) the item stands for.</summary>
        public string VerticalType { get; set; }
        /// <summary>
        /// The item's own colour in a chart (its IconColor); none (null) leaves the chart's palette
        /// colour.
        /// </summary>
        public Color? Color { get => _iconColor; set => _iconColor = value ?? Xamarin.Forms.Color.Default; }

        #endregion

        /// <summary>A chart's point: its time and its value.</summary>
        public System.DateTime? Timestamp { get => _date; set => _date = value; }
        public System.DateTime? DateTime { get => _date; set => _date = value; }
        public double YValue { get => (double)(_value ?? 0); set => _value = (decimal)value; }
        /// <summary>The item's value as a doughnut's slice reads it.</summary>
        public decimal YAxis { get => _value ?? 0; set => _value = value; }
        /// <summary>The point's time as a chart's x axis reads it.</summary>
        public System.DateTime XAxis { get => _date ?? default; set => _date = value; }
        /// <summary>The point's time as the RIA chart reads it.</summary>
        public System.DateTime? Time { get => _date; set => _date = value; }

        /// <summary>A copy of the item with the same fields.</summary>
        public object Clone() => MemberwiseClone();
    }
}
