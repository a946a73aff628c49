namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    /// <summary>
    /// Marker for the field bag of a component; BaseFieldConverter writes the concrete type.
    /// </summary>
    public interface IBaseFieldsOutput
    {
    }
}
