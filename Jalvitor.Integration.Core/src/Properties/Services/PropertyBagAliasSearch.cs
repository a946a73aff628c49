namespace Jalvitor.Properties.Services
{
    /// <summary>
    /// Looks a property up by its alias, type and the user who created it.
    /// </summary>
    public sealed class PropertyBagAliasSearch
    {
        public string Alias { get; set; }
        public string PropertyType { get; set; }
        public int CreatedById { get; set; }
    }
}
