/*
 * A label that offers extra write-only properties. It converts a pixel line height with
 * UIResources and passes letter spacing to CharacterSpacing. It maps a text name to horizontal
 * alignment and can turn on underlining. HasClickableLinks is a bindable flag that defaults to
 * false.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Utilities;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed class LineHeightLabel : Label
    {
        public static readonly BindableProperty HasClickableLinksProperty =
            BindableProperty.Create(nameof(HasClickableLinks), typeof(bool), typeof(LineHeightLabel), false);

        public bool HasClickableLinks
        {
            get => (bool)GetValue(HasClickableLinksProperty);
            set => SetValue(HasClickableLinksProperty, value);
        }

        public LineHeightLabel()
        {
        }

        public double LineHeightPX
        {
            // The pixel value is converted by UIResources.GetValueByPixels before it becomes
            // LineHeight.
            set => LineHeight = UIResources.Instance.GetValueByPixels(value);
        }

        public double LetterSpacing
        {
            set => CharacterSpacing = value;
        }

        public string CustomHorizontalTextAlignment
        {
            set
            {
                // Only a value equal to RightTextAlign right-aligns the text. Any other value,
                // null or empty, sets Start.
                if (!string.IsNullOrEmpty(value) && value.Equals(CustomHorizontalTextAlignmentType.RightTextAlign))
                {
                    HorizontalTextAlignment = TextAlignment.End;
                }
                else 
                {
                    HorizontalTextAlignment = TextAlignment.Start;
                }
            }
        }

        public bool HasUnderline
        {
            set
            {
                // False leaves the decorations alone, so an underline once set is not removed
                // here.
                if (value)
                {
                    TextDecorations = TextDecorations.Underline;
                }
            }
        }
    }
}
