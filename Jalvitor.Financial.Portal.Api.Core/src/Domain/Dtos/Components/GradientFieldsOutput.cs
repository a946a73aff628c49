/*
 * Gradient description made of an angle string and a sequence of color strings.
 */
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public sealed class GradientFieldsOutput
    {
        public string Angle
        {
            get => angle;
            set => angle = value;
        }

        public IEnumerable<string> Colors
        {
            get => colors;
            set => colors = value;
        }

        /// <summary>
        /// Stores the colors reference as given, without enumerating or copying it, so a lazy
        /// sequence is only evaluated when something later reads it.
        /// </summary>
        public GradientFieldsOutput(string angle, IEnumerable<string> colors)
        {
            this.angle = angle;
            this.colors = colors;
        }

        private string angle;
        private IEnumerable<string> colors;
        public GradientFieldsOutput() { }
        /// <summary>
        /// Rotation aliases Angle through the shared angle field.
        /// </summary>
        public string Rotation { get => angle; set => angle = value; }
    }
}
