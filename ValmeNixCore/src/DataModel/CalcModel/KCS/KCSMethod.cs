/*
 * Turns a list of characteristic positions into a weighted valuation. Calculate first scales Cmin
 * and Cmax by Cavg to get the relative bounds Wmin and Wmax. It then maps each position's force
 * into a coefficient range and picks a point in that range using the position's mark gradation.
 * Finally it multiplies the sum of these coefficients by Cavg and KCoefficient, and spells the
 * result in words with Precision decimal places. SuspendCalculating turns off a flag that makes
 * Calculate return at once and leave every output as it was, until ResumeCalculating turns the
 * flag back on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ValmeNix.Core.DataModel.CalcModel;
using ValmeNix.Core.DataModel.CalcModel.KCS;
using ValmeNix.Core.DataModel.CalcModel.Tools;

namespace ValmeNix.Core.DataModel.CalcModel.KCS
{
    /// <summary>
    /// Result is Cavg times the sum of the weighted coefficients of all characteristics, times
    /// KCoefficient. Spell is not serialized; a new one is made after deserialization.
    /// </summary>
    [Serializable]
    public class KCSMethod
    {
        [NonSerialized]
        private IPLSpelling Spell;

        /// <summary>
        /// Its backing field is serialized along with the other fields, so a method saved while
        /// suspended stays suspended after it is loaded.
        /// </summary>
        private bool IsCalculationAllowed { get; set; }
        public Project.CharacteristicsSet CharSet { get; set; }
        
        public double Result                                    { get; set; }
        public string ResultLiteraly                            { get; set; }
        public bool IsActive                                    { get; set; }
        
        public int Precision                                    { get; set; }
        public double Cmin                                      { get; set; }
        public double Cmax                                      { get; set; }
        public double Cavg                                      { get; set; }
        public double Wmin                                      { get; set; }
        public double Wmax                                      { get; set; }

        public KCS_CParamSource CParamSource                    { get; set; }
        public List<CharacteristicCalcPosition> CalcPositions   { get; set; }
        public double CorrectionCoeffSUM                        { get; set; }
        public double KCoefficient                              { get; set; }

        public KCSMethod()
        {
            IsActive                = false;
            CParamSource            = KCS_CParamSource.FROM_TABLE;
            IsCalculationAllowed    = true;
            KCoefficient            = 1.0;
            
            Spell                   = new PLSpelling();
            Precision               = 0;
            Spell.DecimalPlaces     = Precision;

            CalcPositions           = new List<CharacteristicCalcPosition>();
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // The new speller starts with its own default of two decimal places; Calculate sets
            // DecimalPlaces from Precision before spelling, so a loaded method still spells with
            // its saved Precision.
            Spell = new PLSpelling();
        }

        public void SuspendCalculating() 
        { 
            IsCalculationAllowed = false; 
        }

        public void ResumeCalculating() 
        { 
            IsCalculationAllowed = true; 
        }

        public void Calculate()
        {
            try
            {
                Logging.Logger.GetLogger().Debug("Calculating KCS Method");
                //Check calculate permission
                if (!IsCalculationAllowed)
                {
                    Logging.Logger.GetLogger().Warn("Calculation is not allowed, operation canceled");
                    return;
                }

                //Check for CalcPosition object
                if (CalcPositions == null)
                {
                    Logging.Logger.GetLogger().Warn("CalcPosition is null, operation canceled");
                    return;
                }

                // Cavg is the divisor below, and a double divided by zero gives Infinity or NaN
                // rather than throwing, so this check keeps such values out of Wmin, Wmax and
                // Result.
                if (Cavg == 0.0)
                {
                    Logging.Logger.GetLogger().Warn("Cavg equals 0.0, operation canceled");
                    return;
                }

                // For example, Cmin 80, Cmax 120 and Cavg 100 give Wmin 0.8 and Wmax 1.2.
                Wmin = Math.Round(Cmin / Cavg, 4);
                Wmax = Math.Round(Cmax / Cavg, 4);
                // Reset here so that a repeated Calculate does not add onto the previous run's
                // sum.
                CorrectionCoeffSUM = 0.0;


                #region Calculating CalcPosition Coefficients
                Logging.Logger.GetLogger().Debug("Calculating CalcPositions");
                foreach (CharacteristicCalcPosition pos in CalcPositions)
                {
                    // With Wmin 0.8, Wmax 1.2 and force 0.3, the range is 0.24 to 0.36 and delta
                    // is 0.12, so a gradation of 0.5 gives 0.30; gradation 0 picks the lower end
                    // and 1 the upper end.
                    pos.CoefficientFrom = Math.Round(Wmin * pos.characteristicForce, 4);
                    pos.CoefficientTo = Math.Round(Wmax * pos.characteristicForce, 4);
                    double delta = Math.Round(pos.CoefficientTo - pos.CoefficientFrom, 4);
                    pos.Coefficient = Math.Round(pos.CoefficientFrom + delta * pos.mark.Gradation, 4);
                    CorrectionCoeffSUM += pos.Coefficient;
                }
                #endregion

                #region Calculating result
                Logging.Logger.GetLogger().Debug("Calculating KCS result");
                // For example, Cavg 100, a coefficient sum of 0.95 and KCoefficient 1.0 give a
                // Result of 95.
                Result = Math.Round(Cavg * CorrectionCoeffSUM * KCoefficient, 4);

                Spell.DecimalPlaces = Precision;
                ResultLiteraly = Spell.SpellDouble(Result);
                #endregion
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown; values assigned before the failure,
                // such as Wmin or some positions' coefficients, keep their new values, while
                // Result keeps its old one.
                Logging.Logger.GetLogger().Error("KCS Method failed", ex);
            }
        }
    }
}
