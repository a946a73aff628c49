using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Models.JalvitorInvest;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio
{
    /// <summary>
    /// A goal's projection as the goal projection screen reads it (the back end's answer: its title, balance,
    /// projected amount and date, its automatic deposits) and the projection chart's settings it is drawn with.
    /// </summary>
    public sealed partial class GoalProjectionModel
    {
        public string TitleText { get; set; }
        public double CurrentBalance { get; set; }
        public decimal ProjectionAmount { get; set; }
        public string ProjectDate { get; set; }
        public GoalAutoDeposit AutoDep { get; set; } = new GoalAutoDeposit();

        public ObservableCollection<ColorModel> Colors { get; set; }
        public ObservableCollection<ColorModel> Colors2 { get; set; }
        public TickPlacement TickPlacement { get; set; }
        public ChartLabelStyle ChartLabelStyle { get; set; }
        public ChartAxisLabelStyle ChartAxisLabelStyle { get; set; }
        public double ChartHeightRequest { get; set; }
        public double MaximumLabelWidth { get; set; }
        public int YBarOffset { get; set; }
        public int XBarShort { get; set; }
        public int XBarLong { get; set; }
        public double Spacing { get; set; }
        public double XAxisSpacing { get; set; }
        public int XAxisMaxLines { get; set; }
        public double XAxisInterval { get; set; }
        public IntervalType IntervalType { get; set; }
        public string DateFormat { get; set; }
        /// <summary>The chart's points: a date's text and the value at it.</summary>
        public ObservableCollection<Tuple<string, double>> Entries { get; set; }
        public ObservableCollection<LegendItem> LegendItems { get; set; }
        public string TooltipContent { get; set; }
    }

    /// <summary>A goal's automatic deposits: those scheduled and the one recommended.</summary>
    public sealed class GoalAutoDeposit
    {
        public System.Collections.Generic.List<MilestoneRecommendedAutoDeposit> Schedules { get; set; } = new System.Collections.Generic.List<MilestoneRecommendedAutoDeposit>();
        public MilestoneRecommendedAutoDeposit RecommendedAutoDeposit { get; set; }
    }

    /// <summary>A gradient stop of the projection chart: where it starts (a fraction) and its colour.</summary>
    public sealed class ColorModel
    {
        public double Start { get; set; }
        public Color StartColor { get; set; }
    }

    /// <summary>A legend row of the projection chart: its value, its caption, its colour and what a tap opens.</summary>
    public sealed class LegendItem
    {
        public string Text { get; set; }
        public string SubText { get; set; }
        public Color Color { get; set; }
        public ICommand ClickCommand { get; set; }
    }

    /// <summary>Where the chart's axis ticks are drawn.</summary>
    public enum TickPlacement
    {
        Inside,
        Outside
    }

    /// <summary>The unit of the chart's date axis interval.</summary>
    public enum IntervalType
    {
        Months,
        Years
    }
}
