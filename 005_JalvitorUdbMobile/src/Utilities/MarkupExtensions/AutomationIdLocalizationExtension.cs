using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Packages.Cultures;
using Jalvitor.Udb.Mobile.Core.Packages.Dependency;
using Jalvitor.Udb.Mobile.Utilities.MarkupExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Utilities.MarkupExtensions;

[ContentProperty(nameof(Text))]
public sealed partial class AutomationIdLocalizationExtension : IMarkupExtension<string>, ITextLocalization
{
    /// <summary>
    /// Set through SetCulture; stays null until one is supplied, just like the other localization
    /// extensions.
    /// </summary>
    CultureInfo ci;

    CultureInfo CustomCultureInfo { set { ci = value; } }
    public string Text { set { text = value; } }
    /// <summary>
    /// Looks up automation ids from their own resource set, separate from visible texts and labels.
    /// </summary>
    const string ResourceId = "Jalvitor.Udb.Mobile.Resources.AutomationIdResources";
    string text;

    public void SetCulture(CultureInfo culture)
    {
        CustomCultureInfo = culture;
    }
}
