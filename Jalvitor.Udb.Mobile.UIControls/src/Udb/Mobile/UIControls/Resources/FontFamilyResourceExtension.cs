using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Resources
{
    /// <summary>
    /// {ugresources:FontFamilyResource Key}: the font family registered in the application's resources under Key.
    /// </summary>
    [ContentProperty(nameof(Key))]
    public sealed class FontFamilyResourceExtension : IMarkupExtension<string>
    {
        public string Key { get; set; }

        public string ProvideValue(IServiceProvider serviceProvider) => AppResourceLookup.Find<string>(Key, null);

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
