/*
 * Marker attribute with no properties or state; it carries only its presence.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Attributes
{
    public sealed class SeedUpdatableAttribute: Attribute
    {
        public SeedUpdatableAttribute() { }
    }
}
