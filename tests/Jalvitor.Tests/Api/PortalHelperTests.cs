/*
 * Checks that BrandHelper reads brand id lists from settings and accepts only the ids those lists
 * contain.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Infrastructure.Helpers;
using Xunit;

namespace Jalvitor.Tests.Api
{
    public class BrandHelperTests
    {
        [Fact]
        public void BrandsAreReadFromTheSettingsAndOnlyListedIdsAreValid()
        {
            // Worked example: entries split on commas or semicolons and are trimmed, and "x" is
            // dropped as non-numeric. The whitelist joins the three lists in order to 1, 2, 7, 9;
            // IsBrandValid trims its input and refuses names, unlisted ids and null.
            var helper = new BrandHelper(new AppProperties { JalvitorBrands = "1, 2", NationwideBrands = "7", ElvatroBrands = "x;9" });

            Assert.Equal(new[] { 1, 2 }, helper.JalvitorBrands);
            Assert.Equal(new[] { 9 }, helper.ElvatroBrands);
            Assert.Equal(new[] { 1, 2, 7, 9 }, helper.BrandWhiteList);
            Assert.True(helper.IsBrandValid(" 7 "));
            Assert.False(helper.IsBrandValid("3"));
            Assert.False(helper.IsBrandValid("JALVITOR"));
            Assert.False(helper.IsBrandValid(null));
        }
    }
}
