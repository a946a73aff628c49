using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    /// <summary>
    /// The attached values that the platform effect reads, each adding the effect through the
    /// change handler beside its setter; the effect resolves as "Jalvitor.SemanticEffect".
    /// </summary>
    public sealed partial class SemanticEffect
    {
        public SemanticEffect() : base("Jalvitor." + nameof(SemanticEffect))
        {
        }

        public static readonly BindableProperty HeadingLevelProperty =
            BindableProperty.CreateAttached("HeadingLevel", typeof(HeadingLevel), typeof(SemanticEffect), default(HeadingLevel), propertyChanged: OnPropertyChanged);

        public static HeadingLevel GetHeadingLevel(BindableObject view) => (HeadingLevel)view.GetValue(HeadingLevelProperty);

        public static readonly BindableProperty DescriptionProperty =
            BindableProperty.CreateAttached("Description", typeof(string), typeof(SemanticEffect), null, propertyChanged: OnPropertyChanged);

        public static string GetDescription(BindableObject view) => (string)view.GetValue(DescriptionProperty);
    }
}
