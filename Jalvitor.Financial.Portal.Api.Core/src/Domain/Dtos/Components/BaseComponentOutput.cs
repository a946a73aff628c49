using Jalvitor.Financial.Portal.Api.Core.Utilities;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public partial class BaseComponentOutput
    {
        /// <summary>
        /// The value of the component's field of that name (false, and null, when its fields hold none).
        /// </summary>
        public bool TryGetFieldValue(string fieldName, out object value)
        {
            value = Fields?.GetType().GetProperty(fieldName)?.GetValue(Fields);
            return value != null;
        }

        /// <summary>
        /// Parameterless constructor for serializers and object initialisers; origin and type stay
        /// at their enum defaults.
        /// </summary>
        public BaseComponentOutput() { }

        /// <summary>
        /// This constructor is for creation of the componnet. 
        /// </summary>
        /// <param name="componentOrigin">All Components have an origin</param>
        /// <param name="componentType">All Components have a type</param>
        /// <param name="fields">An IBaseFieldsOutput having more specifications to each component</param>
        /// <param name="analytics">enables tracking on each component</param>
        public BaseComponentOutput(ComponentOrigin componentOrigin, ComponentType componentType, IBaseFieldsOutput fields = null, Analytics analytics = null)
        {
            ComponentOrigin = componentOrigin;
            ComponentType = componentType;
            Fields = fields;
            Analytics = analytics;
        }


        /// <summary>
        /// This constructor is for building off of existing components.
        /// </summary>
        /// <param name="ComponentOutput">New Component based off of this component tthere's components</param>
        /// <param name="fields">fields that are not included in components will be enumerated here</param>
        /// <param name="analytics">enables tracking on each component</param>
        public BaseComponentOutput(BaseComponentOutput ComponentOutput, IBaseFieldsOutput fields = null, Analytics analytics = null)
        {

            // Only origin and type are copied from the source component; fields and analytics come
            // from the arguments, and Uid, name, data source and placeholders are not carried
            // over.
            ComponentOrigin = ComponentOutput.ComponentOrigin;
            ComponentType = ComponentOutput.ComponentType;
            Fields = fields;
            Analytics = analytics;
        }

        /// <summary>
        /// This is the plachoder method for the components. This attaches the new object to their respective placeholders. 
        /// </summary>
        /// <param name="componentType">object that defines what placeholder to insert the new component into.</param>
        /// <param name="component">new component that is being added to the set.</param>
        public void AddPlaceholder(ComponentType componentType, BaseComponentOutput component)
        {
            // A null component is ignored rather than inserted.
            if (component != null)
            {
                // Clears the child's own placeholders before nesting it, so a placeholder entry
                // never carries a further placeholder tree; this mutates the caller's object.
                component.Placeholders = null;
                this.AddPlaceholderInsert(componentType, new List<BaseComponentOutput>() { component });
            }
        }

        /// <summary>
        /// This is the plachoder method for the components. This attaches the new object to their respective placeholders. 
        /// </summary>
        /// <param name="componentType">object that defines what placeholder to insert the new component into</param>
        /// <param name="component">new component that is being added to the set</param>
        /// <param name="fieldList">list of fields that are attached to the component</param>
        public void AddPlaceholder(ComponentType componentType, BaseComponentOutput component, List<BaseFieldsOutput> fieldList)
        {
            // fieldList is accepted but not used; this overload behaves like the two-argument
            // component overload.
            if (component != null)
            {
                component.Placeholders = null;
                this.AddPlaceholderInsert(componentType, new List<BaseComponentOutput>() { component });
            }
        }

        /// <summary>
        /// This is the plachoder method for the components. This attaches the new object to their respective placeholders. 
        /// </summary>
        /// <param name="componentType">object that defines what placeholder to insert the new component into</param>
        /// <param name="components">This is a list of components that are all of the same type being inserted into a placeholder.</param>
        public void AddPlaceholder(ComponentType componentType, List<BaseComponentOutput> components)
        {
            // Null or empty lists are skipped, and unlike the single-component overloads the
            // children keep their own placeholders.
            if (components != null && components.Count > 0)
            {
                this.AddPlaceholderInsert(componentType, components);
            }
        }
        /// <summary>
        /// This is the plachoder method for the components. This attaches the new object to their respective placeholders. 
        /// </summary>
        /// <param name="componentType">object that defines what placeholder to insert the new component into</param>
        /// <param name="fieldList">list of fields that are attached to the component</param>
        public void AddPlaceholder(ComponentType componentType, List<BaseFieldsOutput> fieldList)
        {
            if (fieldList != null && fieldList.Count > 0)
            {
                // Each entry of fieldList is wrapped in its own component. The wrappers get
                // default origin and type.
                this.AddPlaceholderInsert(componentType, fieldList.Select(field => new BaseComponentOutput(default(ComponentOrigin), default(ComponentType), field)).ToList());
            }
        }


        /// <summary>ID of the hard-coded component</summary>
        public System.Guid Uid { private get; set; }

        /// <summary>Name of the component.</summary>
        public string ComponentName { private get; set; }

        /// <summary>The source of the data (ie. Lagacy-web, Autrix, etc).</summary>
        public string DataSource { private get; set; }

        /// <summary>Where the component is displayed (ie. Home Page, Lending (specific page), Deposit (specific page), etc).</summary>
        public ComponentOrigin ComponentOrigin { private get; set; }

        /// <summary>
        /// Read-only text form of ComponentOrigin for the response; set ComponentOrigin to change
        /// it.
        /// </summary>
        public string Origin { get { return this.ComponentOrigin.Description(); } }

        ///<summary>The type of component is going to be returned (ie. Hero Banner, Carousel, Billboard, etc).</summary>
        public ComponentType ComponentType { get; set; }

        /// <summary>
        /// Read-only text form of ComponentType for the response.
        /// </summary>
        public string Type { get { return this.ComponentType.Description(); } }

        public Analytics Analytics { get; set; }

        /// <summary>
        /// The declared type is an interface, so BaseFieldConverter decides how the concrete fields
        /// object is written.
        /// </summary>
        [JsonConverter(typeof(BaseFieldConverter))]
        public IBaseFieldsOutput Fields { internal get; set; }

        /// <summary>
        /// Keyed by placeholder name; filled through the AddPlaceholder overloads and null until
        /// then.
        /// </summary>
        public Dictionary<string, List<BaseComponentOutput>> Placeholders { private get; set; }

        /// <summary>
        /// Title of the block the component heads (the home marketing carousel's).
        /// </summary>
        public string BlockTitle { get; set; }
    }

    /// <summary>Analytic API Object, Used for capturing experience data  </summary>
    public sealed class Analytics
    {
        public Analytics() { }

        /// <summary>
        /// Sets only the experience id; campaign fields stay null.
        /// </summary>
        public Analytics(string experienceId)
        {
            this.ExperienceId = experienceId;
        }

        /// <summary> Campaign Id    </summary>
        public string CampaignId { private get; set; }

        /// <summary> Campaign Name    </summary>
        public string CampaignName { private get; set; }

        /// <summary> Campaign Type    </summary>
        public string CampaignType { private get; set; }

        //Return this value when serving up the Experience
        /// <summary> Experience Id    </summary>
        public string ExperienceId { private get; set; }

        /// <summary> Experience Name <br></br>Return this value when serving up the Experience    </summary>
        public string ExperienceName { private get; set; }
    }
}
