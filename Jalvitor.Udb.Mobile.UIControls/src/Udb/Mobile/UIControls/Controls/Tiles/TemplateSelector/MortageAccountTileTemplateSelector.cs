using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.TemplateSelector
{
    public sealed partial class MortageAccountTileTemplateSelector : DataTemplateSelector
    {
        private DataTemplate _percentageTemplate;

        private DataTemplate _accountTemplate;
        /// <summary>
        /// PercentageTemplate and AccountTemplate are write-only and stay null until XAML assigns
        /// them.
        /// </summary>
        public DataTemplate PercentageTemplate { set => _percentageTemplate = value; }
        public DataTemplate AccountTemplate { set => _accountTemplate = value; }

        /// <summary>
        /// A mortgage row drawn as a percentage gets the percentage layout; every other item the
        /// account one.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            => item is MortageAccountItem { Template: MortageAccountTemplate.Percentage } ? _percentageTemplate : _accountTemplate;
    }
}
