using System;
using System.IO;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Data
{
    public sealed partial class Seeder
    {
        private BRIVODORDataContext Context { get; }

        /// <summary>
        /// The seed files shipped beside the application, in its Seed folder.
        /// </summary>
        private static string GetPath() => Path.Combine(AppContext.BaseDirectory, "Seed");
    }
}
