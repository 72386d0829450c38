/*
 * Selects which of the two Word templates Exporter opens and fills.
 */
namespace WordExport
{
    enum ExportMode
    {
        KCS, PRC
    }
}
