using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Utilities.MarkupExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Utilities.MarkupExtensions;

[ContentProperty(nameof(Text))]
public sealed partial class TextLocalizationExtension : IMarkupExtension<string>, ITextLocalization
{
    /// <summary>
    /// Set through SetCulture so texts follow the chosen culture; stays null until it is called.
    /// </summary>
    CultureInfo ci;

    CultureInfo CustomCultureInfo { set { ci = value; } }
    public string Text { get => text; set { text = value; } }
    /// <summary>
    /// The visible-text resource set; Text is the key looked up in it.
    /// </summary>
    const string ResourceId = "Jalvitor.Udb.Mobile.Resources.TextResources";
    string text;

    public void SetCulture(CultureInfo culture)
    {
        CustomCultureInfo = culture;
    }

    /// <summary>
    /// The entry of the Text key in the ResourceId resource set, in the culture given through
    /// SetCulture (the current UI culture when none is); the key itself when the set has no such
    /// entry, and an empty string when no key is given.
    /// </summary>
    public string ProvideValue(System.IServiceProvider serviceProvider)
    {
        if (text == null)
            return string.Empty;
        var resourceManager = new ResourceManager(ResourceId, typeof(TextLocalizationExtension).Assembly);
        return resourceManager.GetString(text, ci) ?? text;
    }

    /// <summary>
    /// The entry of the key in the ResourceId resource set, looked up as ProvideValue does.
    /// </summary>
    public string GetString(string key)
        => key == null ? string.Empty : new ResourceManager(ResourceId, typeof(TextLocalizationExtension).Assembly).GetString(key, ci) ?? key;

    public string GetText(string key) => GetString(key);

    public string GetLocalization(string key) => GetString(key);

    object IMarkupExtension.ProvideValue(System.IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
}
