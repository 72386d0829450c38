/*
 * Gives Telerik controls Polish texts by overriding GetLocalizedString. The grid provider
 * translates two identifiers and the message box provider seven button captions. Every other
 * identifier falls back to the base provider's text. The dock provider overrides nothing, so it
 * yields only the base texts.
 */
using Telerik.WinControls;
using Telerik.WinControls.UI.Localization;

namespace ValmeNix.Language
{
    /// <summary>
    /// Polskie teksty tabel
    /// </summary>
    public class PolishRadGridLocalizationProvider : RadGridLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadGridStringId.AddNewRowString: return "Kliknij tutaj, aby dodać nowy wiersz";
                case RadGridStringId.FilterRowString: return "Wpisz wartość, aby filtrować";
                default: return base.GetLocalizedString(id);
            }
        }
    }

    /// <summary>
    /// Polskie teksty okien dokowanych
    /// </summary>
    public class PolishRadDockLocalizationProvider : RadDockLocalizationProvider
    {
    }

    /// <summary>
    /// Polskie teksty przycisków okien komunikatów
    /// </summary>
    public class PolishRadMessageBoxLocalizationProvider : RadMessageLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                // OK reads the same in Polish, but it is still returned here so that every message
                // box button caption comes from this switch.
                case RadMessageStringID.OKButton: return "OK";
                case RadMessageStringID.CancelButton: return "Anuluj";
                case RadMessageStringID.YesButton: return "Tak";
                case RadMessageStringID.NoButton: return "Nie";
                case RadMessageStringID.AbortButton: return "Przerwij";
                case RadMessageStringID.RetryButton: return "Ponów";
                case RadMessageStringID.IgnoreButton: return "Ignoruj";
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
