using Jalvitor.Udb.Mobile.Resources;
using Xunit;

namespace Jalvitor.Tests.App
{
    /// <summary>
    /// The resource stores ship without entries: a text looked up by name reads as absent, it does not
    /// fail for want of the store.
    /// </summary>
    public class ResourceStoreTests
    {
        [Fact]
        public void TextLookupReadsNullWhenTheStoreHoldsNoEntry()
        {
            Assert.Null(TextResources.AddFundsText);
        }
    }
}
