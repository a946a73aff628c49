using System.Dynamic;
using System.Xml.Linq;
namespace Jalvitor.Integration.Core.Extensions
{
    /// <summary>
    /// the generic interface for string conversions.
    /// </summary>
    /// <typeparam name="T">the destination type</typeparam>
    public interface IConverter<T>
    {
        /// <summary>
        /// the converted value
        /// </summary>
        T Value { get; }
    }
}
