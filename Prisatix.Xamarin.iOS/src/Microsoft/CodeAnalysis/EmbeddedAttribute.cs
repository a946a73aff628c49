/*
 * An empty, sealed, internal attribute class with no members and no usage restrictions.
 */
namespace Microsoft.CodeAnalysis
{
    using System;

    internal sealed class EmbeddedAttribute : Attribute
    {
    }
}
