/*
 * Keeps an ordered list of marks, can give them evenly spaced gradations from 0 to 1 in either
 * direction, and clones itself by cloning each mark into a new list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeNix.Core.DataModel.Project
{
    [Serializable]
    public class MarkSet : ICloneable
    {
        public List<Mark> Marks { get; set; }

        public MarkSet() { Marks = new List<Mark>(); }

        public void AutoGradation_Asc()
        {
            Logging.Logger.GetLogger().Debug("MarkSet AutoGradation_Asc");

            int marksCount = Marks.Count;
            if (marksCount == 0) { return; }
            else if (marksCount == 1) { Marks[0].Gradation = 0; return; }

            // With 4 marks, the step is 0.3333 and the gradations are 0, 0.3333, 0.6667 and 1.0;
            // the last two are set from 1.0 rather than from the running sum, so rounding drift
            // does not reach them.
            double countGradationParts = Math.Round(1.0 / (marksCount - 1), 4);
            double countGradationSum = 0;
            for (int i = 0; i < marksCount; i++)
            {
                if (i == (marksCount - 2))
                {
                    Marks[i].Gradation = 1.0 - countGradationParts;
                    countGradationSum += countGradationParts;
                }
                else if (i == (marksCount - 1))
                {
                    Marks[i].Gradation = 1.0;
                    countGradationSum = 1.0;
                }
                else
                {
                    Marks[i].Gradation = countGradationSum;
                    countGradationSum += countGradationParts;
                }
            }

        }

        public void AutoGradation_Desc()
        {
            Logging.Logger.GetLogger().Debug("MarkSet AutoGradation_Desc");

            int marksCount = Marks.Count;
            if (marksCount == 0) { return; }
            else if (marksCount == 1) { Marks[0].Gradation = 1; return; }

            // With 4 marks, this gives 1, 0.6667, 0.3333 and 0, the mirror of the ascending case.
            double countGradationParts = Math.Round(1.0 / (marksCount - 1), 4);
            double countGradationSum = 1;
            for (int i = 0; i < marksCount; i++)
            {
                if (i == (marksCount - 2))
                {
                    Marks[i].Gradation = countGradationParts;
                    countGradationSum -= countGradationParts;
                }
                else if (i == (marksCount - 1))
                {
                    Marks[i].Gradation = 0.0;
                    countGradationSum = 0.0;
                }
                else
                {
                    Marks[i].Gradation = countGradationSum;
                    countGradationSum -= countGradationParts;
                }
            }

        }

        public object Clone()
        {
            Logging.Logger.GetLogger().Debug("Cloning MarkSet");

            // The copy gets a new list filled with each Mark's own Clone, so adding or removing
            // marks in the copy leaves this list unchanged.
            MarkSet clone = new MarkSet();

            clone.Marks = new List<Mark>(this.Marks.Count);
            foreach (Mark mark in this.Marks)
            {
                clone.Marks.Add((Mark)mark.Clone());
            }

            return clone;
        }
    }
}
