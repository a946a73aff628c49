/*
 * Heading levels, where each member's value equals its level from one to nine, and None is 0.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    public enum HeadingLevel
    {
        None = 0,
        Level1 = 1,
        Level2 = 2,
        Level3 = 3,
        Level4 = 4,
        Level5 = 5,
        Level6 = 6,
        Level7 = 7,
        Level8 = 8,
        Level9 = 9,      
    }
}
