/*
 * Where the PRC C parameters come from: a table, selected transactions, or manual entry.
 */
namespace ValmeNix.Core.DataModel.CalcModel.PRC
{
    [System.Serializable]
    public enum PRC_CParamSource
    {
        FROM_TABLE,
        FROM_SELECTED_TRANSACTIONS,
        MANUAL,
    }
}
