/*
 * A stacked sheet built in XAML with title and subtitle labels and the list _itemsCollection.
 * Write-only properties copy text, style, colour, automation ID and accessibility ID onto the
 * labels. The items and the IsSelected string are forwarded to _itemsCollection. Unlike
 * SimpleSelectSheet, it passes on no click command and no item text colour.
 */
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public partial class SimpleSheet : StackLayout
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
                // Values set directly, such as TitleColor, take precedence over setters in this
                // style, whichever is assigned first.
                _title_Label.Style = value;
            }
        }

        public Color TitleColor
        {
            set
            {
                _title_Label.TextColor = value;
            }
        }

        public string TitleAutomationID
        {
            set
            {
                // AutomationId can be set only once per element, so a second assignment throws.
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

        public ObservableCollection<ActionSheetItem> ActionSheetItems
        {
            set
            {
                _itemsCollection.ActionSheetItems = value;
            }
        }

        public string IsSelected
        {
            set
            {
                // IsSelected is a string here and is passed to the collection as it is.
                _itemsCollection.IsSelected = value;
            }
        }

        #region Constructor
        public SimpleSheet()
        {
            InitializeComponent();
        }
        #endregion
    }
}
