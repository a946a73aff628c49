// Stands in for Xamarin.iOS's Foundation attributes (Export, Register, Model, Protocol, Field, Outlet,
// Preserve): they only record the Objective-C names the code gives them.
using System;

namespace Foundation
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
	public class ExportAttribute : Attribute
	{
		public ExportAttribute() { }
		public ExportAttribute(string selector) { Selector = selector; }
		public ExportAttribute(string selector, ObjCRuntime.ArgumentSemantic semantic) { Selector = selector; ArgumentSemantic = semantic; }
		public string Selector { get; set; }
		public ObjCRuntime.ArgumentSemantic ArgumentSemantic { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute() { }
		public RegisterAttribute(string name) { Name = name; }
		public RegisterAttribute(string name, bool isWrapper) { Name = name; IsWrapper = isWrapper; }
		public string Name { get; set; }
		public bool IsWrapper { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class ModelAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
	public sealed class ProtocolAttribute : Attribute
	{
		public string Name { get; set; }
	}

	/// <summary>Binds a property to a native global symbol (library and symbol names).</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class FieldAttribute : Attribute
	{
		public FieldAttribute(string symbolName) { SymbolName = symbolName; }
		public FieldAttribute(string symbolName, string libraryName) { SymbolName = symbolName; LibraryName = libraryName; }
		public string SymbolName { get; set; }
		public string LibraryName { get; set; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class OutletAttribute : ExportAttributeBase
	{
		public OutletAttribute() { }
		public OutletAttribute(string name) { Name = name; }
		public string Name { get; set; }
	}

	public abstract class ExportAttributeBase : Attribute { }

	[AttributeUsage(AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;
		public bool Conditional;
	}
}
