namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// A state's full name with its abbreviation.
    /// </summary>
    public sealed class State
    {
        public State()
        {
        }

        public string StateName { get; set; }

        public string StateNameAbbreviation { get; set; }

        public string DisplayValue => StateName;

        public string Value => StateNameAbbreviation;
    }
}
