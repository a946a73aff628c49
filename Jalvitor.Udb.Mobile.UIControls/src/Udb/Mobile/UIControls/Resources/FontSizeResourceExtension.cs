using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Resources
{
    /// <summary>
    /// {ugresources:FontSizeResource Key}: the font size registered in the application's resources
    /// under Key; -1 (the control's default size) when the key is not registered.
    /// </summary>
    [ContentProperty(nameof(Key))]
    public sealed class FontSizeResourceExtension : IMarkupExtension<double>
    {
        public string Key { get; set; }

        public double ProvideValue(IServiceProvider serviceProvider) => AppResourceLookup.Find<double>(Key, -1d);

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
