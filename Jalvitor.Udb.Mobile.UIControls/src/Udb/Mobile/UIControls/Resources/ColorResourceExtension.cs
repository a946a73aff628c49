using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Resources
{
    /// <summary>
    /// {ugresources:ColorResource Key}: the color registered in the application's resources under Key.
    /// </summary>
    [ContentProperty(nameof(Key))]
    public sealed class ColorResourceExtension : IMarkupExtension<Color>
    {
        public string Key { get; set; }

        public Color ProvideValue(IServiceProvider serviceProvider) => AppResourceLookup.Find<Color>(Key, Color.Default);

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
