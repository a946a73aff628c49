using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    /// <summary>
    /// The data behind a component's fields: the items it refers to.
    /// </summary>
    public sealed class FieldsData
    {
        public List<ReferenceItem> ReferenceItems { get; set; }
    }

    /// <summary>
    /// An item a field refers to, with the components it holds.
    /// </summary>
    public sealed class ReferenceItem
    {
        public List<BaseComponentOutput> ChildComponents { get; set; }
    }

    /// <summary>
    /// Names that pick a page's component by what its name contains.
    /// </summary>
    public static class Component
    {
        public const string KeyDefault = nameof(KeyDefault);
        public const string Factual = nameof(Factual);
        public const string Informational = nameof(Informational);
        public const string Enrollment = nameof(Enrollment);
    }
}
