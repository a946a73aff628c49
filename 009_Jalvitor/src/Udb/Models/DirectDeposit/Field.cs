using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	/// <summary>
	/// Describes one form input: its key, label and type, whether it is required, a validation
	/// pattern with its message, body text and the selectable options.
	/// </summary>
	public sealed class Field {
		#region Field Members

		string _key;
		string _label;
		string _type;
		bool _required;
		string _regex;
		string _validationMessage;
		string _body;
		IEnumerable<GenericOption> _selections;

		#endregion
		

		#region Public Properties

		public string Key { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Label { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Type { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public bool Required { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		/// <summary>
		/// The pattern is held as a plain string. System.Text.RegularExpressions is not imported
		/// here.
		/// </summary>
		public string Regex { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string ValidationMessage { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Body { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public IEnumerable<GenericOption> Selections { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		#endregion
	}
}
