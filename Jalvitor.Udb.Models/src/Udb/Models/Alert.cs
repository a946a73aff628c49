using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Models
{
    /// <summary>
    /// An alert of the user's account as the set-up screens hand it on: its id, type, account,
    /// entity, state, contact and the parameters of its kind (a threshold, a number of days).
    /// </summary>
    public sealed class Alert
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string Account { get; set; }
        public string EntityId { get; set; }
        public string State { get; set; }
        public string Contact { get; set; }
        public List<AlertParameter> Parameters { get; set; }

        /// <summary>
        /// The current parameters with the given values set over them by name.
        /// </summary>
        public static IEnumerable<AlertParameterValue> UpdateParameters<TKey>(IEnumerable<AlertParameter> current, IDictionary<TKey, string> values) where TKey : Enum
        {
            var updated = (current ?? Enumerable.Empty<AlertParameter>()).ToDictionary(p => p.Name, p => p.Value);
            foreach (var value in values)
                updated[value.Key.ToString()] = value.Value;
            return updated.Select(p => new AlertParameterValue(p.Key, p.Value));
        }
    }

    public sealed class AlertParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public bool IsMatching(Enum parameter) => string.Equals(Name, parameter.ToString(), StringComparison.OrdinalIgnoreCase);
    }

    public sealed class AlertParameterValue
    {
        private readonly string _name;
        private readonly string _value;

        public AlertParameterValue(string name, string value)
        {
            _name = name;
            _value = value;
        }

        public AlertParameter ToAlertParameter() => new AlertParameter { Name = _name, Value = _value };
    }
}

namespace Jalvitor.Udb
{
    public static class AlertValueExtensions
    {
        /// <summary>
        /// Whether the text holds anything but white space.
        /// </summary>
        public static bool HasValue(this string value) => !string.IsNullOrWhiteSpace(value);
    }
}
