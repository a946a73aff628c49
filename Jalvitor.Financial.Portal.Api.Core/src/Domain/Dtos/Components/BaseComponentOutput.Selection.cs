namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public partial class BaseComponentOutput
    {
        /// <summary>
        /// A choice of a selection sheet (the CD selection sheet's): its amount, its second line,
        /// whether it is the current choice, and the field subtype that says how the sheet lists it.
        /// </summary>
        public decimal Title { get; set; }
        public string SubTitle { get; set; }
        public bool IsSelected { get; set; }
        public string SubType { get; set; }
    }
}
