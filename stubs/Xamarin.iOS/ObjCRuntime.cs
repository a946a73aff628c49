// Stands in for Xamarin.iOS's ObjCRuntime namespace: the binding attributes of the API definitions, the
// runtime's exception-marshalling events, selectors, the block/trampoline base types, and System.nfloat (CGFloat). Nothing here talks
// to an Objective-C runtime; the attributes only carry what they are given.
using System;
using System.Runtime.InteropServices;
using Foundation;

namespace ObjCRuntime
{
	public interface INativeObject
	{
		IntPtr Handle { get; }
	}

	public enum ArgumentSemantic
	{
		None = -1, Assign = 0, Copy = 1, Retain = 2, Weak = 3, Strong = Retain, UnsafeUnretained = Assign,
	}

	/// <summary>Names the Objective-C class that a binding interface derives from.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
	public sealed class BaseTypeAttribute : Attribute
	{
		public BaseTypeAttribute(Type t) { BaseType = t; }
		public Type BaseType { get; set; }
		public string Name { get; set; }
		public Type[] Events { get; set; }
		public string[] Delegates { get; set; }
		public bool Singleton { get; set; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public sealed class StaticAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public sealed class NullAllowedAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public sealed class AbstractAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public sealed class SealedAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public sealed class InternalAttribute : Attribute { }

	/// <summary>Gives the selector of a property accessor whose name differs from the export.</summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public sealed class BindAttribute : Attribute
	{
		public BindAttribute(string sel) { Selector = sel; }
		public string Selector { get; set; }
		public bool Virtual { get; set; }
	}

	/// <summary>Makes a strongly typed member that wraps a weakly typed one.</summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class WrapAttribute : Attribute
	{
		public WrapAttribute(string methodname, bool isVirtual = false) { MethodName = methodname; IsVirtual = isVirtual; }
		public string MethodName { get; set; }
		public bool IsVirtual { get; set; }
	}

	/// <summary>Marks an enum whose values are native-sized (NSInteger) on the device.</summary>
	[AttributeUsage(AttributeTargets.Enum)]
	public sealed class NativeAttribute : Attribute
	{
		public NativeAttribute() { }
		public NativeAttribute(string nativeName) { NativeName = nativeName; }
		public string NativeName { get; set; }
	}

	/// <summary>Names the managed delegate type that a trampoline delegate stands for.</summary>
	[AttributeUsage(AttributeTargets.Delegate, AllowMultiple = false)]
	public sealed class UserDelegateTypeAttribute : Attribute
	{
		public UserDelegateTypeAttribute(Type type) { UserDelegateType = type; }
		public Type UserDelegateType { get; }
	}

	/// <summary>An Objective-C selector: here only its name.</summary>
	public class Selector : INativeObject
	{
		public Selector(string name) { Name = name; }
		public string Name { get; }
		public IntPtr Handle => IntPtr.Zero;
		public override string ToString() => Name;
	}

	/// <summary>Base of the protocol wrapper types the binding generator emits.</summary>
	public abstract class BaseWrapper : NSObject
	{
		protected BaseWrapper() { }
		protected BaseWrapper(IntPtr handle, bool owns) : base(handle) { }
	}

	/// <summary>The layout of a native block; the stand-in never receives one from native code.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct BlockLiteral
	{
		IntPtr isa;
		int flags;
		int reserved;
		IntPtr invoke;
		IntPtr block_descriptor;
		IntPtr local_handle;
		IntPtr global_handle;
	}

	/// <summary>Base of the classes that let managed code call a native block.</summary>
	public abstract class TrampolineBlockBase
	{
		readonly IntPtr blockPtr;

		protected unsafe TrampolineBlockBase(BlockLiteral* block) { blockPtr = (IntPtr)block; }

		protected IntPtr BlockPointer => blockPtr;
	}

	public enum MarshalManagedExceptionMode { Default = 0, UnwindNativeCode = 1, ThrowObjectiveCException = 2, Abort = 3, Disable = 4 }

	public enum MarshalObjectiveCExceptionMode { Default = 0, UnwindManagedCode = 1, ThrowManagedException = 2, Abort = 3, Disable = 4 }

	public class MarshalManagedExceptionEventArgs
	{
		public Exception Exception { get; set; }
		public MarshalManagedExceptionMode ExceptionMode { get; set; }
	}

	public class MarshalObjectiveCExceptionEventArgs
	{
		public NSException Exception { get; set; }

		/// <summary>The exception's name (the app's handler reads it here).</summary>
		public string Name => Exception?.Name;

		/// <summary>The exception's reason (the app's handler reads it here).</summary>
		public string Reason => Exception?.Reason;
		public MarshalObjectiveCExceptionMode ExceptionMode { get; set; }
	}

	public delegate void MarshalManagedExceptionHandler(object sender, MarshalManagedExceptionEventArgs args);

	public delegate void MarshalObjectiveCExceptionHandler(object sender, MarshalObjectiveCExceptionEventArgs args);

	/// <summary>
	/// The runtime's exception hooks. With no Objective-C code here, a managed exception that escapes a
	/// callback the stand-in runs (a main-thread action, a timer) is reported through MarshalManagedException.
	/// </summary>
	public static class Runtime
	{
		public static event MarshalManagedExceptionHandler MarshalManagedException;

		public static event MarshalObjectiveCExceptionHandler MarshalObjectiveCException;

		/// <summary>Reports an exception as the device's runtime would when it crosses to native code; true if a handler was there.</summary>
		internal static bool OnMarshalManagedException(Exception exception)
		{
			var handler = MarshalManagedException;
			if (handler == null)
				return false;
			handler(null, new MarshalManagedExceptionEventArgs { Exception = exception, ExceptionMode = MarshalManagedExceptionMode.UnwindNativeCode });
			return true;
		}

		internal static void OnMarshalObjectiveCException(NSException exception)
		{
			MarshalObjectiveCException?.Invoke(null, new MarshalObjectiveCExceptionEventArgs { Exception = exception, ExceptionMode = MarshalObjectiveCExceptionMode.ThrowManagedException });
		}
	}
}

namespace System
{
	/// <summary>Xamarin.iOS's native float (CGFloat): a double here, with the conversions the callers use.</summary>
	[Serializable]
	public readonly struct nfloat : IComparable, IComparable<nfloat>, IEquatable<nfloat>, IFormattable
	{
		readonly double v;

		public nfloat(double value) { v = value; }
		public nfloat(float value) { v = value; }

		public static readonly nfloat MaxValue = new nfloat(double.MaxValue);
		public static readonly nfloat MinValue = new nfloat(double.MinValue);

		public static implicit operator nfloat(double value) => new nfloat(value);
		public static implicit operator nfloat(float value) => new nfloat(value);
		public static implicit operator nfloat(int value) => new nfloat(value);
		public static implicit operator nfloat(long value) => new nfloat(value);
		public static implicit operator double(nfloat value) => value.v;
		public static explicit operator float(nfloat value) => (float)value.v;
		public static explicit operator int(nfloat value) => (int)value.v;
		public static explicit operator long(nfloat value) => (long)value.v;

		public static nfloat operator +(nfloat a, nfloat b) => new nfloat(a.v + b.v);
		public static nfloat operator -(nfloat a, nfloat b) => new nfloat(a.v - b.v);
		public static nfloat operator *(nfloat a, nfloat b) => new nfloat(a.v * b.v);
		public static nfloat operator /(nfloat a, nfloat b) => new nfloat(a.v / b.v);
		public static nfloat operator -(nfloat a) => new nfloat(-a.v);
		public static bool operator ==(nfloat a, nfloat b) => a.v == b.v;
		public static bool operator !=(nfloat a, nfloat b) => a.v != b.v;
		public static bool operator <(nfloat a, nfloat b) => a.v < b.v;
		public static bool operator >(nfloat a, nfloat b) => a.v > b.v;
		public static bool operator <=(nfloat a, nfloat b) => a.v <= b.v;
		public static bool operator >=(nfloat a, nfloat b) => a.v >= b.v;

		public int CompareTo(object obj) => obj is nfloat n ? v.CompareTo(n.v) : 1;
		public int CompareTo(nfloat other) => v.CompareTo(other.v);
		public bool Equals(nfloat other) => v.Equals(other.v);
		public override bool Equals(object obj) => obj is nfloat n && Equals(n);
		public override int GetHashCode() => v.GetHashCode();
		public override string ToString() => v.ToString();
		public string ToString(string format, IFormatProvider provider) => v.ToString(format, provider);
	}
}
