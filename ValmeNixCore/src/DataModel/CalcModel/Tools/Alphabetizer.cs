/*
 * Maps a zero-based index to an uppercase letter, 0 to "A" up to 25 to "Z"; any other index,
 * negatives included, is logged and gives null.
 */
using System;
using System.Linq;


namespace ValmeNix.Core.DataModel.CalcModel.Tools
{
    public static class Alphabetizer
    {
        #region FIELDS
        private static char[] letters = Enumerable.Range('A', 26).Select(i => (char)i).ToArray();
        #endregion

        #region METHODS
        public static string GetLetter(int index)
        {
            try
            {
                return letters[index].ToString();
            }
            catch (Exception ex)
            {
                Logging.Logger.GetLogger().Error("Alphabetizer GetLetter method failed", ex);
                return null;
            }
        }
        #endregion
    }
}
