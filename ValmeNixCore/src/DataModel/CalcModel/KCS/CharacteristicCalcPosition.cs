/*
 * Holds one characteristic's weighted coefficient range for KCS: a caller fills CoefficientFrom,
 * CoefficientTo and Coefficient, and CoefficientRange formats both ends for display. Force is read
 * and written through the wrapped Characteristic, so that object must not be null.
 */
using System;
using ValmeNix.Core.DataModel.CalcModel;

namespace ValmeNix.Core.DataModel.CalcModel.KCS
{
    /// <summary>
    /// KCS variant: a weighted coefficient range for a single characteristic.
    /// </summary>
    [Serializable]
    public class CharacteristicCalcPosition
    {
        public Project.Characteristic characteristic    { get; set; }
        /// <summary>
        /// Writes change the shared Characteristic itself, not a copy held here.
        /// </summary>
        public double characteristicForce
        {
            get { return characteristic.Force; }
            set { characteristic.Force = value; }
        }

        public Project.Mark mark                { get; set; }
        public double CoefficientFrom           { get; set; }
        public double CoefficientTo             { get; set; }
        /// <summary>
        /// Display text, with both ends rounded to 4 places.
        /// </summary>
        public string CoefficientRange
        {
            get 
            {
                // For example, ends of 0.123456 and 0.3 display as 0.1235 and 0.3.
                return String.Format("{0} - {1}", Math.Round(CoefficientFrom, 4), Math.Round(CoefficientTo, 4));
            }
        }
        public double Coefficient               { get; set; }

        public CharacteristicCalcPosition(Project.Characteristic characteristic)
        {
            this.characteristic = characteristic;
        }
    }
}
