/*
 * A DatePicker that adds one bindable flag, DisplayYearView. Its property has only a setter, so
 * reading the stored value takes GetValue with DisplayYearViewProperty.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.PlatformConfiguration;
using Application = Xamarin.Forms.Application;
using DatePicker = Xamarin.Forms.DatePicker;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The JalvitorCustomDatePicker
    /// </summary>
    /// <seealso cref="Xamarin.Forms.DatePicker" />
    public sealed class JalvitorCustomDatePicker : DatePicker
    {
        #region BinableContols
        /// <summary>
        /// Typed as bool? with no default given, so the stored value is null until something sets
        /// it.
        /// </summary>
        public static readonly BindableProperty DisplayYearViewProperty = BindableProperty.Create(nameof(DisplayYearView), typeof(bool?), typeof(JalvitorCustomDatePicker));
        public bool DisplayYearView { set => SetValue(DisplayYearViewProperty, value); }
        #endregion
        #region Constructor
        public JalvitorCustomDatePicker()
        {
        }
        #endregion
    }
}
