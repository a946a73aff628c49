/*
 * Carries an application being bundled: its optional public id, its type name, and its product
 * codes held as a sequence.
 */
namespace Jalvitor.Udb.Models.Enrollment.Bundling
{
    using System;
    using System.Collections.Generic;

    public sealed partial class CurrentBundlingApplication
    {
        public Guid? ApplicationPublicId { get; set; }
        public IEnumerable<string> ProductCode { get; set; }
        public string ApplicationTypeName { get; set; }
    }
}
