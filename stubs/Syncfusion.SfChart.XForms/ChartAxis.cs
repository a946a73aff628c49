// Stand-in for Syncfusion.SfChart.XForms (not served here): only the members this app calls. An axis keeps its
// settings and the range its chart's data spans, and builds its labels when asked; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    public enum DateTimeIntervalType
    {
        Auto,
        Hours,
        Days,
        Weeks,
        Months,
        Years
    }

    public enum AxisLabelsIntersectAction
    {
        Hide,
        MultipleRows
    }

    /// <summary>Where an axis element (tick, label) sits against the axis line.</summary>
    public enum ChartAxisLabelPosition
    {
        Inside
    }

    /// <summary>A range of axis values.</summary>
    public readonly struct DoubleRange
    {
        public DoubleRange(double start, double end)
        {
            Start = Math.Min(start, end);
            End = Math.Max(start, end);
        }

        public double Start { get; }

        public double End { get; }

        public double Delta => End - Start;
    }

    public class ChartLabelStyle : BindableObject
    {
        public double FontSize { get; set; }

        public FontAttributes FontAttributes { get; set; }

        public Color TextColor { get; set; }
    }

    public sealed class ChartAxisLabelStyle : ChartLabelStyle
    {
        public Thickness Margin { get; set; }
    }

    public sealed class ChartAxisTickStyle : BindableObject
    {
        public Color StrokeColor { get; set; }
    }

    /// <summary>One label of an axis: its position in axis units and its text.</summary>
    public sealed class ChartAxisLabel
    {
        public ChartAxisLabel(double position, object labelContent)
        {
            Position = position;
            LabelContent = labelContent;
        }

        public double Position { get; }

        public object LabelContent { get; set; }
    }

    public sealed class ChartAxisLabelEventArgs : EventArgs
    {
        internal ChartAxisLabelEventArgs(dynamic position, string labelContent, ChartAxisLabelStyle labelStyle)
        {
            Position = position;
            LabelContent = labelContent;
            LabelStyle = labelStyle;
        }

        /// <summary>The label's value: an item index on a category axis, else the value in axis units
        /// (OLE Automation date on a date-time axis).</summary>
        public dynamic Position { get; }

        /// <summary>The text shown; a handler may change it.</summary>
        public string LabelContent { get; set; }

        /// <summary>The style of this label; a handler may change it.</summary>
        public ChartAxisLabelStyle LabelStyle { get; }
    }

    public abstract class ChartAxis : Element
    {
        private const int DefaultLabelsCount = 5;

        private readonly List<ChartAxisLabel> _labels = new List<ChartAxisLabel>();

        public bool ShowMajorGridLines { get; set; } = true;

        public bool ShowMinorGridLines { get; set; }

        public ChartAxisTickStyle MajorTickStyle { get; set; } = new ChartAxisTickStyle();

        public ChartAxisLabelStyle LabelStyle { get; set; } = new ChartAxisLabelStyle();

        public ChartAxisLabelPosition TickPosition { get; set; }

        public double StrokeWidth { get; set; } = 1;

        public Color Stroke { get; set; } = Color.Default;

        public AxisLabelsIntersectAction LabelsIntersectAction { get; set; }

        /// <summary>Distance between labels in axis units (a count of IntervalType units on date axes); null is automatic.</summary>
        public double? Interval { get; set; }

        /// <summary>Format of the label text.</summary>
        public string LabelFormat { get; set; }

        /// <summary>The range the chart's data spans on this axis, within any Minimum and Maximum set.</summary>
        public DoubleRange ActualRange { get; private set; }

        /// <summary>How many labels OnCreateLabels builds.</summary>
        public int LabelsCount { get; set; } = DefaultLabelsCount;

        /// <summary>Every label built.</summary>
        public IList<ChartAxisLabel> Labels => _labels;

        /// <summary>The labels shown.</summary>
        public ObservableCollection<ChartAxisLabel> VisibleLabels { get; } = new ObservableCollection<ChartAxisLabel>();

        /// <summary>Builds the labels for the current range.</summary>
        public void CreateLabels() => OnCreateLabels();

        /// <summary>Builds LabelsCount labels evenly over ActualRange and raises LabelCreated for each.</summary>
        protected virtual void OnCreateLabels()
        {
            _labels.Clear();
            VisibleLabels.Clear();
            var count = Math.Max(0, LabelsCount);
            var step = count > 1 ? ActualRange.Delta / (count - 1) : 0;
            for (var i = 0; i < count; i++)
            {
                var position = ActualRange.Start + i * step;
                var args = new ChartAxisLabelEventArgs(LabelPositionValue(position), FormatLabel(position), LabelStyle);
                OnLabelCreated(args);
                var label = new ChartAxisLabel(position, args.LabelContent);
                _labels.Add(label);
                VisibleLabels.Add(label);
            }
        }

        /// <summary>The value of label <paramref name="index"/> in axis units, as <typeparamref name="T"/> values are held on this axis.</summary>
        protected double LabelCreated<T>(int index) => _labels[index].Position;

        /// <summary>Replaces the text of label <paramref name="index"/>.</summary>
        protected void SetLabelContent(int index, string content) => _labels[index].LabelContent = content;

        protected abstract void OnLabelCreated(ChartAxisLabelEventArgs e);

        /// <summary>The value handed to LabelCreated for a position.</summary>
        protected virtual object LabelPositionValue(double position) => position;

        protected virtual string FormatLabel(double position) =>
            position.ToString(string.IsNullOrEmpty(LabelFormat) ? "G" : LabelFormat, CultureInfo.CurrentCulture);

        /// <summary>Converts an item's value to axis units.</summary>
        protected internal virtual double? ToAxisValue(object value, int index)
        {
            switch (value)
            {
                case null:
                    return null;
                case DateTime date:
                    return date.ToOADate();
                case DateTimeOffset date:
                    return date.DateTime.ToOADate();
                case IConvertible convertible when !(value is string):
                    return convertible.ToDouble(CultureInfo.InvariantCulture);
                default:
                    return index;
            }
        }

        protected virtual double? MinimumValue => null;

        protected virtual double? MaximumValue => null;

        /// <summary>Sets ActualRange from the values the chart's series hold on this axis.</summary>
        internal void UpdateRange(IReadOnlyList<double> values)
        {
            var start = MinimumValue;
            var end = MaximumValue;
            if (values.Count > 0)
            {
                var min = double.MaxValue;
                var max = double.MinValue;
                foreach (var value in values)
                {
                    min = Math.Min(min, value);
                    max = Math.Max(max, value);
                }
                start ??= min;
                end ??= max;
            }
            ActualRange = new DoubleRange(start ?? 0, end ?? 0);
            if (Interval is double interval && interval > 0)
                LabelsCount = (int)Math.Floor(ActualRange.Delta / IntervalInAxisUnits(interval)) + 1;
        }

        protected virtual double IntervalInAxisUnits(double interval) => interval;
    }

    public class NumericalAxis : ChartAxis
    {
        private double? _minimum;
        private double? _maximum;

        public event EventHandler<ChartAxisLabelEventArgs> LabelCreated;

        /// <summary>Lowest value shown (any number; null is automatic).</summary>
        public object Minimum
        {
            get => _minimum;
            set => _minimum = ToDouble(value);
        }

        /// <summary>Highest value shown (any number; null is automatic).</summary>
        public object Maximum
        {
            get => _maximum;
            set => _maximum = ToDouble(value);
        }

        /// <summary>The value where the other axis crosses this one.</summary>
        public object CrossesAt { get; set; }

        protected override double? MinimumValue => _minimum;

        protected override double? MaximumValue => _maximum;

        protected override void OnLabelCreated(ChartAxisLabelEventArgs e) => LabelCreated?.Invoke(this, e);

        private static double? ToDouble(object value) =>
            value == null ? null : Convert.ToDouble(value, CultureInfo.InvariantCulture);
    }

    public class DateTimeAxis : ChartAxis
    {
        public event EventHandler<ChartAxisLabelEventArgs> LabelCreated;

        public DateTime? Minimum { get; set; }

        public DateTime? Maximum { get; set; }

        public DateTimeIntervalType IntervalType { get; set; }

        protected override double? MinimumValue => Minimum?.ToOADate();

        protected override double? MaximumValue => Maximum?.ToOADate();

        protected override void OnLabelCreated(ChartAxisLabelEventArgs e) => LabelCreated?.Invoke(this, e);

        protected override string FormatLabel(double position) =>
            DateTime.FromOADate(position).ToString(string.IsNullOrEmpty(LabelFormat) ? "d" : LabelFormat, CultureInfo.CurrentCulture);

        protected override double IntervalInAxisUnits(double interval)
        {
            switch (IntervalType)
            {
                case DateTimeIntervalType.Hours: return interval / 24;
                case DateTimeIntervalType.Weeks: return interval * 7;
                case DateTimeIntervalType.Months: return interval * 365.25 / 12;
                case DateTimeIntervalType.Years: return interval * 365.25;
                default: return interval;
            }
        }
    }

    /// <summary>A date axis that places items by their index, one slot each.</summary>
    public class DateTimeCategoryAxis : ChartAxis
    {
        private readonly List<DateTime> _dates = new List<DateTime>();

        public event EventHandler<ChartAxisLabelEventArgs> LabelCreated;

        public DateTimeIntervalType IntervalType { get; set; }

        protected override void OnLabelCreated(ChartAxisLabelEventArgs e) => LabelCreated?.Invoke(this, e);

        protected override object LabelPositionValue(double position) => (int)Math.Round(position);

        protected internal override double? ToAxisValue(object value, int index)
        {
            if (index == 0)
                _dates.Clear();
            if (value is DateTime date)
                _dates.Add(date);
            return index;
        }

        protected override string FormatLabel(double position)
        {
            var index = (int)Math.Round(position);
            return index >= 0 && index < _dates.Count
                ? _dates[index].ToString(string.IsNullOrEmpty(LabelFormat) ? "d" : LabelFormat, CultureInfo.CurrentCulture)
                : string.Empty;
        }
    }
}
