using Newtonsoft.Json;
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    /// <summary>
    /// Component as an initial Media for all Components in Innovation Studio. This object provides Alert Type Information for the rendering of an alert Component. <br></br>
    /// <b><u>NOTE: This Media cannot exist alone within a Component, it must be used in combination with a BaseComponent.</u></b>
    /// <b>Properties of the Alert Type Fields:</b>
    /// <b>Source</b>- The Source by which the alert derived.
    /// <b>Description</b>- The Description of the Alert Component.
    /// <b>Type</b>- The AlertType of the Alert Component.
    /// <b>TypeDescription</b>- A breakdown of the AlertType of the Alert Component.
    /// </summary>
   public sealed class AlertTypeFieldsOutput
    {
        /// <summary>Alert Source</summary>
        public string Source { private get; set; }

        /// <summary>Alert Description</summary>
        public string Description { private get; set; }

        /// <summary>Alert Type</summary>
        public AlertType Type { private get; set; }

        /// <summary>Alert Type Description</summary>
        public string TypeDescription { get; }

        /// <summary>
        /// AlertTypeFields constructor is to create instance to the characteristics of the component.
        /// </summary>
        /// <param name="source">source of all of the alert components</param>
        /// <param name="description">description of all of the alert components</param>
        /// <param name="alertType">generic enum made to determine what type of alert it is</param>
        public AlertTypeFieldsOutput(string source, string description, AlertType alertType)
        {
            // TypeDescription is get-only and never assigned in this constructor, so it always
            // serialises as null.
            Source = source;
            Description = description;
            Type = alertType;
        }
    }
}
