namespace Jalvitor.Udb.Models.Constants
{
    /// <summary>
    /// The card types the dispute flow tells apart: a virtual card is left out of the cards a
    /// pending transaction may have been made with.
    /// </summary>
    public static class CardType
    {
        public const string VIRTUAL_TYPE = "Virtual";
    }
}
