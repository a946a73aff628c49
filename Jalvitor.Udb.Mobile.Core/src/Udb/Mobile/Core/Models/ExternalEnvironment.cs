using System;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// A back end the app reaches outside its clients' own environments: its name and address.
    /// </summary>
    public sealed class ExternalEnvironment
    {
        public string Name { get; set; }

        public Uri FullUri { get; set; }
    }
}
