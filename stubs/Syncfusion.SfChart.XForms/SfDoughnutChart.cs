// Stand-in for Syncfusion.SfChart.XForms (not served here): the doughnut chart view this app's doughnut controls
// drive, with only the members they call. It holds one doughnut series over ItemsSource; nothing is drawn, so no
// chart regions exist (ChartRegions stays null).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace Syncfusion.SfChart.XForms
{
    /// <summary>A part of the chart that can be shown or hidden.</summary>
    public sealed class ChartElement : BindableObject
    {
        public bool IsVisible { get; set; } = true;
    }

    /// <summary>A hole in the middle of the doughnut and the view shown in it.</summary>
    public sealed class ChartHole : BindableObject
    {
        /// <summary>Radius of the hole as a share of the doughnut's radius.</summary>
        public double HoleRadius { get; set; }

        public double S { get; set; }

        public DataTemplate ContentTemplate { get; set; }
    }

    public sealed class ChartHoleCollection : ObservableCollection<ChartHole>
    {
    }

    /// <summary>The drawn area of one segment.</summary>
    public sealed class ChartRegion
    {
        public Path _path = new Path();

        public double InnerRadius { get; set; }

        /// <summary>The hole's centre, as a share of the region's size.</summary>
        public Point InnerCenter { get; set; }
    }

    public class SfDoughnutChart : SfChart
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfDoughnutChart), null,
                propertyChanged: (b, o, n) => ((SfDoughnutChart)b).OnItemsSourceChanged((IEnumerable)n));

        private readonly DoughnutSeries _series = new DoughnutSeries { XBindingPath = "XAxis", YBindingPath = "YAxis" };

        public SfDoughnutChart()
        {
            Series.Add(_series);
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        /// <summary>Colours given to the segments in turn.</summary>
        public IList<Color> PaletteBrushes
        {
            get => _series.PaletteBrushes;
            set => _series.PaletteBrushes = value;
        }

        public double StrokeWidth
        {
            get => _series.StrokeWidth;
            set => _series.StrokeWidth = value;
        }

        /// <summary>The segment labels.</summary>
        public ChartElement Label { get; } = new ChartElement();

        /// <summary>The primary (centre) element.</summary>
        public ChartElement Primary { get; } = new ChartElement();

        public ChartHoleCollection Holes { get; set; } = new ChartHoleCollection();

        public bool EnableTapSelection { get; set; } = true;

        public bool EnableDoubleTapSelection { get; set; } = true;

        /// <summary>Indexes of the selected segments.</summary>
        public ObservableCollection<int> SelectedSegmentsIndexes { get; } = new ObservableCollection<int>();

        /// <summary>The drawn regions of the segments; null while nothing is drawn.</summary>
        public IList<ChartRegion> ChartRegions { get; private set; }

        public ObservableCollection<object> LegendItems { get; } = new ObservableCollection<object>();

        /// <summary>The segments of the chart's series.</summary>
        public ReadOnlyObservableCollection<ChartSegment> Segments => _series.Segments;

        public event PropertyChangedEventHandler ItemsSourceChanged;

        /// <summary>Raised when the screen reader acts on the chart.</summary>
        public event EventHandler AccessibilityAction;

        /// <summary>Reads the source again and raises SeriesRendered.</summary>
        public void InvalidateSeries() => _series.BuildSegments();

        /// <summary>Runs the screen reader's action on the chart.</summary>
        public void PerformAccessibilityAction() => AccessibilityAction?.Invoke(this, EventArgs.Empty);

        /// <summary>Selects segment <paramref name="index"/> as a tap does, when tap selection is on.</summary>
        public void SelectSegment(int index)
        {
            if (!EnableTapSelection || index < 0 || index >= Segments.Count)
                return;
            SelectedSegmentsIndexes.Clear();
            SelectedSegmentsIndexes.Add(index);
        }

        private void OnItemsSourceChanged(IEnumerable source)
        {
            SelectedSegmentsIndexes.Clear();
            _series.ItemsSource = source;
            ItemsSourceChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ItemsSource)));
        }
    }
}
