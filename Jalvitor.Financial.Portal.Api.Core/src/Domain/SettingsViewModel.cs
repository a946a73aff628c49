/*
 * Id, name and value setting where Key aliases Name, so setting Key to "x" sets Name to "x".
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class SettingsViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Key { get => Name; set => Name = value; }
    }
}
