using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Resources
{
    /// <summary>
    /// {ugresources:Style Key}: the style registered in the application's resources under Key.
    /// </summary>
    [ContentProperty(nameof(Key))]
    public sealed class StyleExtension : IMarkupExtension<Style>
    {
        public string Key { get; set; }

        public Style ProvideValue(IServiceProvider serviceProvider) => AppResourceLookup.Find<Style>(Key, null);

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
