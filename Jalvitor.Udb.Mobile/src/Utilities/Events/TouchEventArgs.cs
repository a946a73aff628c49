/*
 * Carries one touch payload of any type from an event's raiser to its handlers; the payload is set
 * at construction and can be replaced later through EventData.
 */
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Utilities.Events
{
    /// <summary>
    /// Event arguments that carry a touch payload of any type.
    /// </summary>
    public sealed class TouchEventArgs<T> : EventArgs
    {
        private T eventData;

        [MethodImpl(MethodImplOptions.NoInlining)]
		public TouchEventArgs(T eventData)
		{
			this.eventData = eventData;
		}

        public T EventData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.eventData;
			}
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.eventData = value;
			}
		}
    }
}
