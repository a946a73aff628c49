using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// An add-and-edit card's body line for an object item: its text (Text1) over its value.
    /// </summary>
    public sealed class AddEditListObjectView : StackLayout
    {
        public Label Text1 { get; } = new Label { FontSize = 13 };

        public Label Text2 { get; } = new Label { FontSize = 13 };

        public AddEditListObjectView()
        {
            Spacing = 2;
            Text1.SetBinding(Label.TextProperty, "Text");
            Text1.SetBinding(AutomationIdProperty, "AutomationId");
            Text2.SetBinding(Label.TextProperty, "Value");
            Children.Add(Text1);
            Children.Add(Text2);
        }
    }

    /// <summary>
    /// An add-and-edit card's body line for a status item: its text and its status.
    /// </summary>
    public sealed class StatusLabelView : StackLayout
    {
        public StatusLabelView()
        {
            Orientation = StackOrientation.Horizontal;
            var text = new Label { FontSize = 13 };
            text.SetBinding(Label.TextProperty, "Text");
            text.SetBinding(AutomationIdProperty, "AutomationId");
            var status = new Label { FontSize = 13, FontAttributes = FontAttributes.Bold };
            status.SetBinding(Label.TextProperty, "Value");
            Children.Add(text);
            Children.Add(status);
        }
    }
}
