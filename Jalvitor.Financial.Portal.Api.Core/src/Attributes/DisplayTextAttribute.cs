/*
 * Attribute carrying one string. The constructor sets it, and a named Text argument, which is
 * applied afterward, replaces that value.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Attributes
{
    public sealed class DisplayTextAttribute : Attribute
    {
        public string Text
        {
            get => text;
            set => text = value;
        }

        public DisplayTextAttribute(string Text)
        {
            text = Text;
        }

        private string text;
    }
}
