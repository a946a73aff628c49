// Stand-in for Syncfusion.SfChart.XForms (not served here): only the members this app calls. A series keeps its
// items and one segment per item (X and Y read through the binding paths); nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    /// <summary>One data point of a series.</summary>
    public sealed class ChartSegment
    {
        internal ChartSegment(object item, object xValue, object yValue)
        {
            Item = item;
            XValue = xValue;
            YValue = yValue;
        }

        public object Item { get; }

        public object XValue { get; }

        public object YValue { get; }
    }

    public sealed class ChartDataMarker : BindableObject
    {
        public Color MarkerBorderColor { get; set; }

        public double MarkerBorderWidth { get; set; }

        public bool ShowLabel { get; set; }

        public bool ShowMarker { get; set; }
    }

    public abstract class ChartSeries : BindableObject
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ChartSeries), null,
                propertyChanged: (b, o, n) => ((ChartSeries)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty XBindingPathProperty =
            BindableProperty.Create(nameof(XBindingPath), typeof(string), typeof(ChartSeries), null,
                propertyChanged: (b, o, n) => ((ChartSeries)b).BuildSegments());

        public static readonly BindableProperty YBindingPathProperty =
            BindableProperty.Create(nameof(YBindingPath), typeof(string), typeof(ChartSeries), null,
                propertyChanged: (b, o, n) => ((ChartSeries)b).BuildSegments());

        public static readonly BindableProperty ColorProperty =
            BindableProperty.Create(nameof(Color), typeof(Color), typeof(ChartSeries), Color.Default);

        public static readonly BindableProperty IsVisibleProperty =
            BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(ChartSeries), true);

        public static readonly BindableProperty PaletteBrushesProperty =
            BindableProperty.Create(nameof(PaletteBrushes), typeof(IList<Color>), typeof(ChartSeries), null);

        public static readonly BindableProperty StrokeWidthProperty =
            BindableProperty.Create(nameof(StrokeWidth), typeof(double), typeof(ChartSeries), 2d);

        private readonly ObservableCollection<ChartSegment> _segments = new ObservableCollection<ChartSegment>();

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public string XBindingPath
        {
            get => (string)GetValue(XBindingPathProperty);
            set => SetValue(XBindingPathProperty, value);
        }

        public string YBindingPath
        {
            get => (string)GetValue(YBindingPathProperty);
            set => SetValue(YBindingPathProperty, value);
        }

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        public bool IsVisible
        {
            get => (bool)GetValue(IsVisibleProperty);
            set => SetValue(IsVisibleProperty, value);
        }

        /// <summary>Colours given to the segments in turn.</summary>
        public IList<Color> PaletteBrushes
        {
            get => (IList<Color>)GetValue(PaletteBrushesProperty);
            set => SetValue(PaletteBrushesProperty, value);
        }

        public double StrokeWidth
        {
            get => (double)GetValue(StrokeWidthProperty);
            set => SetValue(StrokeWidthProperty, value);
        }

        /// <summary>
        /// EnableAnimation and EnableTooltip are only stored here and nothing reads them, so no
        /// series animates and no tooltip shows, unlike the library, which animates the series and
        /// shows a tooltip on tapping a data point when these are true.
        /// </summary>
        public bool EnableAnimation { get; set; }

        public bool EnableTooltip { get; set; }

        /// <summary>
        /// DataMarker is only stored in this stub, so no markers or labels appear, whereas the
        /// library draws them for each data point when ShowMarker or ShowLabel is true.
        /// </summary>
        public ChartDataMarker DataMarker { get; set; }

        /// <summary>One segment per item of the source, in order.</summary>
        public ReadOnlyObservableCollection<ChartSegment> Segments => new ReadOnlyObservableCollection<ChartSegment>(_segments);

        /// <summary>The chart that holds this series.</summary>
        public SfChart Chart { get; internal set; }

        /// <summary>Raised after the segments are rebuilt from the source.</summary>
        public event EventHandler SegmentsChanged;

        private void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
        {
            if (oldSource is INotifyCollectionChanged oldObservable)
                oldObservable.CollectionChanged -= OnSourceCollectionChanged;
            if (newSource is INotifyCollectionChanged newObservable)
                newObservable.CollectionChanged += OnSourceCollectionChanged;
            BuildSegments();
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => BuildSegments();

        /// <summary>Reads the source again into segments.</summary>
        public void BuildSegments()
        {
            _segments.Clear();
            var source = ItemsSource;
            if (source != null)
            {
                foreach (var item in source)
                    _segments.Add(new ChartSegment(item, ReadPath(item, XBindingPath), ReadPath(item, YBindingPath)));
            }
            SegmentsChanged?.Invoke(this, EventArgs.Empty);
            Chart?.OnSeriesChanged(this);
        }

        private static object ReadPath(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path))
                return null;
            object value = item;
            foreach (var part in path.Split('.'))
            {
                if (value == null)
                    return null;
                value = value.GetType().GetProperty(part)?.GetValue(value);
            }
            return value;
        }
    }

    public class LineSeries : ChartSeries
    {
    }

    public class SplineSeries : ChartSeries
    {
    }

    public class ColumnSeries : ChartSeries
    {
    }

    public enum AreaType
    {
        Spline
    }

    public class AreaSeries : ChartSeries
    {
        public static readonly BindableProperty AreaTypeProperty =
            BindableProperty.Create(nameof(AreaType), typeof(AreaType), typeof(AreaSeries), AreaType.Spline);

        public static readonly BindableProperty BackgroundColorProperty =
            BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(AreaSeries), Color.Default);

        public AreaType AreaType
        {
            get => (AreaType)GetValue(AreaTypeProperty);
            set => SetValue(AreaTypeProperty, value);
        }

        /// <summary>Colour under the area's line.</summary>
        public Color BackgroundColor
        {
            get => (Color)GetValue(BackgroundColorProperty);
            set => SetValue(BackgroundColorProperty, value);
        }
    }

    public class SplineAreaSeries : AreaSeries
    {
    }

    public class DoughnutSeries : ChartSeries
    {
        public static readonly BindableProperty ExplodeAllProperty =
            BindableProperty.Create(nameof(ExplodeAll), typeof(bool), typeof(DoughnutSeries), false);

        /// <summary>Every segment is pulled out from the centre.</summary>
        public bool ExplodeAll
        {
            get => (bool)GetValue(ExplodeAllProperty);
            set => SetValue(ExplodeAllProperty, value);
        }
    }

    public sealed class ChartSeriesCollection : ObservableCollection<ChartSeries>
    {
    }
}
