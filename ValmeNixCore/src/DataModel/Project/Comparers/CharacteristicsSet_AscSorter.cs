/*
 * Orders characteristics sets by ascending Index; Manager.Resort passes it to List.Sort, so
 * indices 3, 1, 2 end up as 1, 2, 3.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeNix.Core.DataModel.Project;

namespace ValmeNix.Core.DataModel.Project.Comparers
{
    class CharacteristicsSet_AscSorter : IComparer<CharacteristicsSet>
    {
        public int Compare(CharacteristicsSet x, CharacteristicsSet y)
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
                // If either set is null, the exception is logged and 0 is returned.
                Logging.Logger.GetLogger().Error("CharacteristicsSet_AscSorter Compare method failed", ex);
                return 0;
            }
        }
    }
}
