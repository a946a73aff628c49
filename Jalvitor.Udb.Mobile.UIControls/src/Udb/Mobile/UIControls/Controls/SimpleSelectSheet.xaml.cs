/*
 * A stacked sheet built in XAML with a title label, a subtitle label and the item list
 * _itemsCollection. Write-only properties set text, style, colour, automation ID and accessibility
 * ID on each label. The items, their text colour and the click command are forwarded to
 * _itemsCollection, which handles showing and selecting them. No value is stored on the sheet
 * itself.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public partial class SimpleSelectSheet : StackLayout
    {
        public string Title
        {
            set
            {
                _title_Label.Text = value;
            }
        }

        public Style TitleStyle
        {
            set
            {
                // A style applies only where no local value exists, so a TitleColor set directly
                // wins over the style's text colour, whichever of the two is assigned first.
                _title_Label.Style = value;
            }
        }

        public Color TitleColor
        {
            set
            {
                // A colour set directly on the label overrides any TextColor setter from
                // TitleStyle.
                _title_Label.TextColor = value;
            }
        }

        public string TitleAutomationID
        {
            set
            {
                // AutomationId can be set only once per element; assigning it a second time
                // throws.
                _title_Label.AutomationId = value;
            }
        }

        public string TitleDescription
        {
            set
            {
                _title_Label.AccessibilityId = value;
            }
        }

        public string SubTitle
        {
            set
            {
                _subTitle_Label.Text = value;
            }
        }

        public Style SubTitleStyle
        {
            set
            {
                _subTitle_Label.Style = value;
            }
        }

        public Color SubTitleColor
        {
            set
            {
                // As with the title, a colour set directly here takes precedence over
                // SubTitleStyle.
                _subTitle_Label.TextColor = value;
            }
        }

        public string SubTitleAutomationID
        {
            set
            {
                // The same set-once AutomationId rule applies to the subtitle label.
                _subTitle_Label.AutomationId = value;
            }
        }

        public string SubTitleDescription
        {
            set
            {
                _subTitle_Label.AccessibilityId = value;
            }
        }

        public Color ActionItemsTextColor
        {
            set
            {
                _itemsCollection.ActionItemsTextColor = value;
            }
        }

        public ObservableCollection<ActionSheetItem> ActionSheetItems
        {
            set
            {
                // The items, the text colour and the click command are passed to _itemsCollection,
                // which is responsible for what is shown and what a tap runs.
                _itemsCollection.ActionSheetItems = value;
            }
        }

        public ICommand ItemClickCommand
        {
            set
            {
                _itemsCollection.ItemClickCommand = value;
            }
        }

        #region Constructor
        public SimpleSelectSheet()
        {
            InitializeComponent();
        }
        #endregion
    }
}
