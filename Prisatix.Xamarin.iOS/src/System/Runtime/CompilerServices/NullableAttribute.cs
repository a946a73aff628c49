/*
 * An attribute that holds nullable flags as a byte array. The single-byte constructor wraps its
 * value in a one-element array.
 */
namespace System.Runtime.CompilerServices
{
    using System;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.GenericParameter | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        public NullableAttribute(byte e)
        {
            NullableFlags = new byte[] { e };
        }

        public NullableAttribute(byte[] e)
        {
            // Stores the caller's array itself and not a copy, so later changes to that array show
            // through NullableFlags.
            NullableFlags = e;
        }
    }
}
