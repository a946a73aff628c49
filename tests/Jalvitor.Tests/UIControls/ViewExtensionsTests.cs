/*
 * Checks that marking a layout as part of the accessibility tree throws ArgumentException when one
 * of its children was already marked out of it. A layout whose child was never marked accepts the
 * same call.
 */
using System;
using AccessibleTree = Jalvitor.Udb.Mobile.UIControls.Extensions.ViewExtensions;
using Xamarin.Forms;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    [Collection("Xamarin.Forms device")]
    public class ViewExtensionsTests : HeadlessDeviceTests
    {
        [Fact]
        public void IsInAccessibleTree_RefusesAParentOverAChildMarkedOutOfTheTree()
        {
            var hidden = new Label();
            var shown = new Label();
            var layout = new StackLayout { Children = { shown, hidden } };
            AccessibleTree.SetIsInAccessibleTree(hidden, false);

            Assert.Throws<ArgumentException>(() => AccessibleTree.SetIsInAccessibleTree(layout, true));

            var other = new StackLayout { Children = { new Label() } };
            // There is no assertion here; the test passes if this call ends without an exception.
            AccessibleTree.SetIsInAccessibleTree(other, true);
        }
    }
}
