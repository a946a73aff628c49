/*
 * Checks two enrollment views built in code. EnrollmentElementsListContent makes one Label per
 * item of ElementList and sets SelectedItemProperty on a tap. SecurityQuesTitleView shows its
 * TitleText in its content Label.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Models.Enrollment;
using Jalvitor.Udb.Mobile.Views;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.App
{
    [Collection("Xamarin.Forms device")]
    public class ViewsTests : HeadlessDeviceTests
    {
        [Fact]
        public void EnrollmentElementsList_ShowsOneLabelAnItem_AndATapSelectsThatItem()
        {
            var checking = new AccountTypeModel { Title = "A" };
            var savings = new AccountTypeModel { Title = "B" };
            var list = new EnrollmentElementsListContent();

            list.ElementList = new ObservableCollection<AccountTypeModel> { checking, savings };

            // The labels follow the item order and show each item's Title.
            var labels = list.Children.Cast<Label>().ToList();
            Assert.Equal(new[] { "A", "B" }, labels.Select(l => l.Text));

            ((TapGestureRecognizer)labels[1].GestureRecognizers[0]).SendTapped(labels[1]);
            // The selected value is the item object itself, not its title.
            Assert.Same(savings, list.GetValue(EnrollmentElementsListContent.SelectedItemProperty));
        }

        [Fact]
        public void EnrollmentElementsList_KeepsItsLabels_WhenTheListIsCleared()
        {
            var list = new EnrollmentElementsListContent();
            list.ElementList = new ObservableCollection<AccountTypeModel> { new AccountTypeModel { Title = "A" } };

            // Setting the list to null leaves the labels already built in place.
            list.ElementList = null;

            Assert.Single(list.Children);
        }

        [Fact]
        public void SecurityQuestionTitle_ShowsTheTitle_AndIgnoresABlankOne()
        {
            var view = new SecurityQuesTitleView();

            view.TitleText = "Question";
            // A blank title is ignored, so the earlier text stays.
            view.TitleText = "  ";

            Assert.Equal("Question", ((Label)view.Content).Text);
        }
    }
}
