using System.Text;

namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
    public static class MaskExtension
    {
        #region Mask Extension Class Variables
        /// <summary>
        /// With no initialiser this field holds the default char, '\0'.
        /// </summary>
        public static readonly char DefaultMaskCharacter;

        /// <summary>
        /// Create the mask
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="source"></param>
        /// <param name="mask"></param>
        /// <param name="length"></param>
        private static void CreateAlphaNumMask(StringBuilder buffer, string source, char mask, int length)
        {

        }       
        #endregion
    }
}
