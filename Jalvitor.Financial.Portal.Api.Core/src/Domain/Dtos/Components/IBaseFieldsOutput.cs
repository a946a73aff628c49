namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    /// <summary>
    /// Marker for the field bag of a component; BaseFieldConverter writes the concrete type.
    /// </summary>
    public interface IBaseFieldsOutput
    {
        /// <summary>The text of the field of that name (its value as text; null when the bag holds none).</summary>
        string this[string fieldName] => GetType().GetProperty(fieldName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase)?.GetValue(this)?.ToString();
    }
}
