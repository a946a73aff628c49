/*
 * Implements the seeder interface with a Seed that does nothing, so code needing an ISeeder runs
 * without seeding data for any path or environment.
 */
using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Data
{
    public sealed class SeederMock : ISeeder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Seed(string path, string env)
        {
            // No implementation needed for unit tests;
        }
    }
}
