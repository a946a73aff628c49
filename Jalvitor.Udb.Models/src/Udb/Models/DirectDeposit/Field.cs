/*
 * Describes one input field a form presents: its key and label, a type, whether it is required, an
 * optional regular expression with the message to show when input fails it, body text and a set of
 * selectable options. It is plain data; no input is matched against Regex here.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed class Field {
		#region Field Members

		string _key;
		string _label;
		string _type;
		bool _required;
		string _regex;
		string _validationMessage;
		string _body;
		/// <summary>
		/// Each selection pairs a key with a display label, as GenericOption defines.
		/// </summary>
		IEnumerable<GenericOption> _selections;

		#endregion
		

		#region Public Properties

		public string Key { get => _key; [MethodImpl(MethodImplOptions.NoInlining)] set { _key = value; } }
		public string Label { get => _label; [MethodImpl(MethodImplOptions.NoInlining)] set { _label = value; } }
		public string Type { get => _type; [MethodImpl(MethodImplOptions.NoInlining)] set { _type = value; } }
		public bool Required { get => _required; [MethodImpl(MethodImplOptions.NoInlining)] set { _required = value; } }
		public string Regex { get => _regex; [MethodImpl(MethodImplOptions.NoInlining)] set { _regex = value; } }
		public string ValidationMessage { get => _validationMessage; [MethodImpl(MethodImplOptions.NoInlining)] set { _validationMessage = value; } }
		public string Body { get => _body; [MethodImpl(MethodImplOptions.NoInlining)] set { _body = value; } }
		public IEnumerable<GenericOption> Selections { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		#endregion
	}
}
