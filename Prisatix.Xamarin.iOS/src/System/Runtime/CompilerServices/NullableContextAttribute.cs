/*
 * An attribute that keeps one byte flag, given at construction, in a read-only field. It can
 * appear at most once on each target and is not inherited.
 */
namespace System.Runtime.CompilerServices
{
    using System;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableContextAttribute : Attribute
    {
        public readonly byte Flag;
        public NullableContextAttribute(byte e)
        {
            Flag = e;
        }
    }
}
