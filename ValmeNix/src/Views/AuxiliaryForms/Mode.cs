namespace ValmeNix.Views.AuxiliaryForms
{
    /// <summary>
    /// Tryb okna postępu
    /// </summary>
    public enum Mode
    {
        AnalysingFile,
        LoadingData
    }
}
