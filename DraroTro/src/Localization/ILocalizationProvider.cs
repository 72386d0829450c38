namespace DraroTro.Localization
{
    /// <summary>
    /// Interface for providing string localization. DraroTro.dll uses this interface to display messages to user.
    /// </summary>
    public interface ILocalizationProvider
    {
        /// <summary>
        /// Function searches for message string in dictionary. If not exist, the empty string will be returned.
        /// </summary>
        /// <param name="id">Index of string in dictionary</param>
        /// <returns>Localized string</returns>
        string GetLocalizedString(StringIDs id);
    }
}
