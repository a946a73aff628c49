/*
 * Base for class-based enumerations. Each subclass exposes its values as public static fields,
 * GetAll finds them by reflection, and equality and ordering go by Id.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;

	public abstract class Enumeration : IComparable
	{
		public string Name { get; private set; }

		public int Id { get; private set; }

		protected Enumeration(int id, string name) => (Id, Name) = (id, name);

		/// <summary>
		/// Reads only public static fields declared directly on T, so if one of them held another
		/// type, Cast would throw.
		/// </summary>
		public static IEnumerable<T> GetAll<T>() where T : Enumeration =>
			typeof(T).GetFields(BindingFlags.Public |
								BindingFlags.Static |
								BindingFlags.DeclaredOnly)
					 .Select(f => f.GetValue(null))
					 .Cast<T>();

		/// <summary>
		/// Two values are equal only when they share both runtime type and Id.
		/// </summary>
		public override bool Equals(object obj) =>
			obj is Enumeration otherValue &&
				this.GetType().Equals(obj.GetType()) &&
				this.Id.Equals(otherValue.Id);

		/// <summary>
		/// Throws if other is null or not an Enumeration, and compares Ids only, so ordering
		/// ignores the runtime type.
		/// </summary>
		public int CompareTo(object other) => this.Id.CompareTo(((Enumeration)other).Id);

	}
}
