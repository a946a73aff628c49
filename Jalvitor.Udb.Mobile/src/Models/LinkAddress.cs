namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// An address of the bank's site: SelfTransform is the address itself, built on the back end's
    /// base address.
    /// </summary>
    public sealed class LinkAddress
    {
        public LinkAddress(string selfTransform) => SelfTransform = selfTransform;

        public string SelfTransform { get; }
    }
}
