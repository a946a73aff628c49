namespace Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu
{
    /// <summary>
    /// A vertical by its name: whether it is the ZallaLin partner's, its contractors', or a brand
    /// of its affinity partners (each is its own name).
    /// </summary>
    public sealed class VerticalKind
    {
        public const string ZallaLin = nameof(ZallaLin);
        public const string ZallaLinContractor = nameof(ZallaLinContractor);
        public const string ZallaLinAffinityPartner = nameof(ZallaLinAffinityPartner);

        public VerticalKind(string vertical)
        {
            IsZallaLinVertical = vertical == ZallaLin;
            IsZallaLinContractor = vertical == ZallaLinContractor;
            IsBrandNameZallaLinAffinityPartner = vertical == ZallaLinAffinityPartner;
        }

        public bool IsZallaLinVertical { get; }
        public bool IsZallaLinContractor { get; }
        public bool IsBrandNameZallaLinAffinityPartner { get; }
    }
}
