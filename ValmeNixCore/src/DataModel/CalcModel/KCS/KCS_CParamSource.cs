/*
 * Where the KCS C parameters come from: a table or manual entry.
 */
namespace ValmeNix.Core.DataModel.CalcModel.KCS
{
    [System.Serializable]
    public enum KCS_CParamSource
    {
        FROM_TABLE,
        MANUAL,
    }
}
