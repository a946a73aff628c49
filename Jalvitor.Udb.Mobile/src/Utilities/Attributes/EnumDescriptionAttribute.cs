/*
 * Attaches one description text to an enum member. AttributeUsage allows it only on fields and
 * only once per field, and the text is fixed when the attribute is constructed.
 */
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Utilities.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class EnumDescriptionAttribute: System.Attribute
    {
        private readonly string description;

		public string Description
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return description; }
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public EnumDescriptionAttribute(string description)
		{
			this.description = description;
		}
    }
}
