/*
 * Wraps one value of type T behind a public read-only Value; the setter is protected, so only the
 * class itself can replace it.
 */
namespace Jalvitor.Integration.Core.Extensions
{
    internal sealed class Converter<T> : IConverter<T>
    {
        private T _value;

        public Converter(T value) : base()
        {
            this._value = value;
        }

        public T Value
        {
            get { return this._value; }
            protected set { this._value = value; }
        }
    }
}
