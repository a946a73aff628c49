using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// A scrolling container of anchored sections: each section the selector gives is one child, anchored by its
    /// StyleId (a section that is not a view shows as its text, anchored by that text).
    /// </summary>
    public class AnchoredSectionsContainer : ScrollView
    {
        private readonly StackLayout _sections = new StackLayout();

        public AnchoredSectionsContainer()
        {
            Content = _sections;
        }

        /// <summary>
        /// The container's own state: the alert whose icon name says which section to scroll to.
        /// </summary>
        public AnchoredSectionsContainerViewModel ViewModel { get; } = new AnchoredSectionsContainerViewModel();

        public void Render(object sectionSelector)
        {
            _sections.Children.Clear();
            if (!(sectionSelector is IEnumerable sections) || sectionSelector is string)
            {
                return;
            }
            foreach (var section in sections)
            {
                if (section is View view)
                {
                    _sections.Children.Add(view);
                }
                else if (section != null)
                {
                    _sections.Children.Add(new Label { Text = section.ToString(), StyleId = section.ToString() });
                }
            }
        }

        public Task ScrollToAnchorAsync(string anchor, bool animated)
        {
            var section = _sections.Children.FirstOrDefault(child => child.StyleId == anchor);
            return section == null ? Task.CompletedTask : ScrollToAsync(section, ScrollToPosition.Start, animated);
        }

        public void ScrollToStaticPosition(double positionY, bool animated)
        {
            _ = ScrollToAsync(0, positionY, animated);
        }
    }

    public class AnchoredSectionsContainerViewModel
    {
        /// <summary>The page view model's alert (an object with an IconName), shared with the page.</summary>
        public dynamic DisplayAlert { get; set; }
    }
}
