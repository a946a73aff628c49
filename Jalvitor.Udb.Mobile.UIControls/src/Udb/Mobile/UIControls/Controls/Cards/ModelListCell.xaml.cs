/*
 * Code-behind for a grid cell that shows a model's name, portfolio share, total value and two
 * value-movement rows, one for today and one for all time. Property-change callbacks copy the
 * cell's bindable values into the TodayValue and AllValue child elements. The broad callbacks
 * rerun InitProperties for both rows, the percentage callbacks update one row's percentage, and
 * the market-open callback only recomputes both rows' text colors. Text color comes from GetColor
 * applied to AnyValueCondition of the market flag, amount and percentage.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ModelListCell : Grid
    {
        public double PortfolioPercentage { set => SetValue(PortfolioPercentageProperty, value); }

        public string ModelName { set => SetValue(ModelNameProperty, value); }

        public double TotalValue { set => SetValue(TotalValueProperty, value); }

        public string ValueMovementTodayDescription { get => (string)GetValue(ValueMovementTodayDescriptionProperty); set => SetValue(ValueMovementTodayDescriptionProperty, value); }

        public double ValueMovementTodayAmount { get => (double)GetValue(ValueMovementTodayAmountProperty); set => SetValue(ValueMovementTodayAmountProperty, value); }

        public double ValueMovementTodayPercentage { get => (double)GetValue(ValueMovementTodayPercentageProperty); set => SetValue(ValueMovementTodayPercentageProperty, value); }

        public string ValueMovementTodayText { get => (string)GetValue(ValueMovementTodayTextProperty); set => SetValue(ValueMovementTodayTextProperty, value); }

        public ValueMovementType ValueMovementTodayType { get => (ValueMovementType)GetValue(ValueMovementTodayTypeProperty); set => SetValue(ValueMovementTodayTypeProperty, value); }

        public string ValueMovementAllDescription { get => (string)GetValue(ValueMovementAllDescriptionProperty); set => SetValue(ValueMovementAllDescriptionProperty, value); }

        public double ValueMovementAllAmount { get => (double)GetValue(ValueMovementAllAmountProperty); set => SetValue(ValueMovementAllAmountProperty, value); }

        public double ValueMovementAllPercentage { get => (double)GetValue(ValueMovementAllPercentageProperty); set => SetValue(ValueMovementAllPercentageProperty, value); }

        public ValueMovementType ValueMovementAllType { get => (ValueMovementType)GetValue(ValueMovementAllTypeProperty); set => SetValue(ValueMovementAllTypeProperty, value); }

        public ICommand SelectCommand { set => SetValue(SelectCommandProperty, value); }

        public string ADADescription { set => SetValue(ADADescriptionProperty, value); }

        public string ViewCellAutomationId { set => SetValue(ViewCellAutomationIdProperty, value); }

        public bool IsMarketOpen { get => (bool)GetValue(IsMarketOpenProperty); set => SetValue(IsMarketOpenProperty, value); }

        public ModelListCell()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Recolors from the amounts and percentages already on the child elements rather than the
        /// cell's own properties, so it reflects whatever InitProperties or the percentage
        /// callbacks last copied.
        /// </summary>
        private void MarketOpenChanged()
        {
            TodayValue.TextColor = GetColor(AnyValueCondition(IsMarketOpen, TodayValue.AmountValue, TodayValue.PercentageValue));
            AllValue.TextColor = GetColor(AnyValueCondition(IsMarketOpen, AllValue.AmountValue, AllValue.PercentageValue));
        }

        private static void IsMarketOpenPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is ModelListCell control))
                return;

            control.MarketOpenChanged();
        }

        private static void OnTodayPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is ModelListCell control))
                return;

            // A broad change on either row refreshes both rows, because InitProperties rewrites
            // TodayValue and AllValue together.
            control.InitProperties();
        }

        private static void OnAllValuePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is ModelListCell control))
                return;

            control.InitProperties();
        }

        /// <summary>
        /// Method for initialliza the component properties
        /// </summary>
        private void InitProperties()
        {
            // Values are copied field by field, so a change to any single today or all-time
            // property recopies every field and both colors. The colors here use the cell's
            // properties, which are the same values MarketOpenChanged later reads back from the
            // children.
            TodayValue.Percentage = ValueMovementTodayPercentage;
            TodayValue.Amount = ValueMovementTodayAmount;
            TodayValue.ValueType = ValueMovementTodayType;
            TodayValue.Description = ValueMovementTodayDescription;
            // The today row's automation id takes ValueMovementTodayText; the all-time row gets no
            // automation id in this method.
            TodayValue.AutomationId = ValueMovementTodayText;
            TodayValue.TextColor = GetColor(AnyValueCondition(IsMarketOpen, ValueMovementTodayAmount, ValueMovementTodayPercentage));
            AllValue.Percentage = ValueMovementAllPercentage;
            AllValue.Amount = ValueMovementAllAmount;
            AllValue.ValueType = ValueMovementAllType;
            AllValue.Description = ValueMovementAllDescription;
            AllValue.TextColor = GetColor(AnyValueCondition(IsMarketOpen, ValueMovementAllAmount, ValueMovementAllPercentage));
        }

        private static void OnPortfolioPercentagePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null new value makes TryParse fail and the callback does nothing; ToString and
            // TryParse both use the current culture, so the round trip stays in one number format.
            if (bindable is ModelListCell control && double.TryParse(newValue?.ToString(),
                                                                    out double portfolioValue))
            {
                control.SetPortfolioValue(portfolioValue);
            }
        }

        private void SetPortfolioValue(double portfolioPercentage)
        {
            // Writes the parsed number back through SetValue into the same
            // PortfolioPercentageProperty whose change raised this callback.
            PortfolioPercentage = portfolioPercentage;
        }

        private static void AllPercentagePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is ModelListCell control))
                return;

            // Updates only AllValue.Percentage, leaving that row's amount, type, description and
            // color unchanged.
            control.AddAllPercentageValue();
        }

        private static void TodayPercentagePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is ModelListCell control))
                return;

            control.AddTodayPercentageValue();
        }

        /// <summary>
        /// Method for add the all percentage value
        /// </summary>
        private void AddAllPercentageValue()
        {
            AllValue.Percentage = ValueMovementAllPercentage;
        }

        /// <summary>
        /// Method for add the today percentage value
        /// </summary>
        private void AddTodayPercentageValue()
        {
            // Only TodayValue.Percentage changes, so the row's text color is not recomputed until
            // InitProperties or MarketOpenChanged runs.
            TodayValue.Percentage = ValueMovementTodayPercentage;
        }
    }
}
