using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// Home's tiles in the running program against the back end's stand-in: signed in, the greeting
    /// tile names the customer (the first name the home tiles read from the profile).
    /// </summary>
    public sealed class HomeTilesTests
    {
        [Fact]
        public async Task Home_greets_the_signed_in_customer_by_first_name()
        {
            await BackendStandIn.RunAsync(async (address, backend) =>
            {
                var (_, _, screens) = await StartTests.RunProgramAsync(address, StartTests.SignedInThen(backend, new[]
                {
                    "until Label \"Jane .\"", "screen", "quit"
                }));
                var home = screens.Split("=== ").Last();

                Assert.StartsWith("HomePage in AppShell", home);
                Assert.Contains("Label \"Jane .\"", home);
                Assert.Contains("Label \"Good ", home);
            });
        }
    }
}
