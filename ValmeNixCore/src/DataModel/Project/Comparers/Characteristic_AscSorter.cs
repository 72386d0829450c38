/*
 * Orders characteristics by ascending Index for List.Sort in CharacteristicsSet.Resort; equal
 * indices compare as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeNix.Core.DataModel.Project;

namespace ValmeNix.Core.DataModel.Project.Comparers
{
    class Characteristic_AscSorter : IComparer<Characteristic>
    {
        public int Compare(Characteristic x, Characteristic y)
        {
            try
            {
                if (x.Index == y.Index)
                    return 0;
                if (x.Index < y.Index)
                    return -1;
                else
                    return 1;
            }
            catch (Exception ex)
            {
                // A null argument throws on the Index read; the error is logged and the pair is
                // treated as equal.
                Logging.Logger.GetLogger().Error("Characteristic_AscSorter Compare method failed", ex);
                return 0;
            }
        }
    }
}
