// Stands in for the native app-performance agent's binding class DTXAction (an action timed by the native agent):
// it keeps its name, parent, start and end, and the values, events and errors reported on it, and sends nothing.
// It is declared in Prisatix.Xamarin.iOS, the namespace of its callers (011's ActionBinding and AgentBinding),
// because 025 compiles an interface of the same name (the binding definition) in Prisatix.Xamarin.Binding.iOS,
// and a caller's own namespace is searched before its usings.
using System;
using System.Collections.Generic;
using Foundation;
using Prisatix.Xamarin.Binding.iOS;

namespace Prisatix.Xamarin.iOS
{
	public sealed class DTXAction
	{
		readonly List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
		readonly List<string> events = new List<string>();
		readonly List<KeyValuePair<string, nint>> errors = new List<KeyValuePair<string, nint>>();
		readonly List<DTXAction> children = new List<DTXAction>();

		DTXAction(string name, DTXAction parent)
		{
			Name = name;
			Parent = parent;
			StartTime = DateTime.UtcNow;
			IsOpen = true;
			Id = DTXAgent.Add(this);
		}

		public static DTXAction EnterAction(string name) => new DTXAction(name, null);

		public static DTXAction EnterAction(string name, DTXAction parent)
		{
			var action = new DTXAction(name, parent);
			lock (DTXAgent.Gate) parent.children.Add(action);
			return action;
		}

		public int Id { get; }
		public string Name { get; }
		public DTXAction Parent { get; }
		public DateTime StartTime { get; }
		public DateTime? EndTime { get; private set; }
		public bool IsOpen { get; private set; }
		public bool IsCancelled { get; private set; }

		public IReadOnlyList<KeyValuePair<string, object>> Values { get { lock (DTXAgent.Gate) return values.ToArray(); } }
		public IReadOnlyList<string> Events { get { lock (DTXAgent.Gate) return events.ToArray(); } }
		public IReadOnlyList<KeyValuePair<string, nint>> Errors { get { lock (DTXAgent.Gate) return errors.ToArray(); } }
		public IReadOnlyList<DTXAction> Children { get { lock (DTXAgent.Gate) return children.ToArray(); } }

		/// <summary>
		/// A tag that ties a request to this action.
		/// </summary>
		public string GetRequestTag(string url) => DTXAgent.RequestTag(Id);

		/// <summary>
		/// Ends the action at the given time (now when null), together with its open children.
		/// </summary>
		public void LeaveAction(NSDate time) => Close(time, false);

		/// <summary>
		/// Drops the action and its open children: they end, marked cancelled.
		/// </summary>
		public void Cancel(NSDate time) => Close(time, true);

		void Close(NSDate time, bool cancelled)
		{
			DTXAction[] open;
			lock (DTXAgent.Gate)
			{
				if (!IsOpen)
				{
					return;
				}
				open = children.FindAll(c => c.IsOpen).ToArray();
			}
			foreach (var child in open)
			{
				child.Close(time, cancelled);
			}
			lock (DTXAgent.Gate)
			{
				IsOpen = false;
				IsCancelled = cancelled;
				EndTime = time == null ? DateTime.UtcNow : (DateTime)time;
			}
		}

		internal void AddValue(string name, object value)
		{
			lock (DTXAgent.Gate) values.Add(new KeyValuePair<string, object>(name, value));
		}

		internal void AddEvent(string name)
		{
			lock (DTXAgent.Gate) events.Add(name);
		}

		internal void AddError(string name, nint code)
		{
			lock (DTXAgent.Gate) errors.Add(new KeyValuePair<string, nint>(name, code));
		}
	}
}
