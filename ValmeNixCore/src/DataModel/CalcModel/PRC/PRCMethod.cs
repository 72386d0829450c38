/*
 * Values a subject by adjusting the prices of comparable transactions. For each transaction, every
 * position gets a price range equal to its characteristic force times (Cmax − Cmin). The
 * position's correction is that range times the gap between the gradations of X_mark and A_mark,
 * and the transaction price plus these corrections becomes PriceCorrected. Result is the mean of
 * the corrected prices times KCoefficient, spelled out with Precision decimal places.
 * CharacteristicCalcPosition forwards force to its Characteristic, and TransactionElement holds a
 * fixed ID and price together with its positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using ValmeNix.Core.DataModel.CalcModel;
using ValmeNix.Core.DataModel.CalcModel.PRC;
using ValmeNix.Core.DataModel.CalcModel.Tools;

namespace ValmeNix.Core.DataModel.CalcModel.PRC
{
    /// <summary>
    /// Spell is not serialized; a new one is made after deserialization.
    /// </summary>
    [Serializable]
    public class PRCMethod
    {
        [NonSerialized]
        private IPLSpelling Spell;

        private bool IsCalculationAllowed { get; set; }
        public Project.CharacteristicsSet CharSet { get; set; }
        
        public bool IsActive                                { get; set; }
        public double Result                                { get; set; }
        public string ResultLiteraly                        { get; set; }
        public DataTable SelectedTransactions               { get; set; }

        public int Precision                                { get; set; }
        public double Cmin                                  { get; set; }
        public double Cmax                                  { get; set; }
        public double KCoefficient                          { get; set; }

        public PRC_CParamSource CParamSource                { get; set; }
        public List<TransactionElement> Transactions        { get; set; }


        /// <summary>
        /// Recomputed on every read, so a change to Cmin or Cmax takes effect at the next
        /// Calculate.
        /// </summary>
        public double Delta { get { return Cmax - Cmin; } }

        public PRCMethod()
        {
            IsActive                = false;
            IsCalculationAllowed    = true;

            CParamSource            = PRC_CParamSource.FROM_SELECTED_TRANSACTIONS;
            KCoefficient            = 1.0;

            Spell                   = new PLSpelling();
            Precision               = 0;
            Spell.DecimalPlaces     = Precision;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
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
                Logging.Logger.GetLogger().Debug("Calculating PRC Method");
                //Check calculate permission
                if (!IsCalculationAllowed)
                {
                    Logging.Logger.GetLogger().Warn("Calculation is not allowed, operation canceled");
                    return;
                }

                //Check for Transaction object
                if (Transactions == null)
                {
                    Logging.Logger.GetLogger().Warn("Transactions is null, operation canceled");
                    return;
                }

                double priceTotalCorrectedSum = 0.0;

                #region Calculating TransactionsPrice correction
                Logging.Logger.GetLogger().Debug("Calculating CalcPositions");
                // An empty Transactions list gives a Result of 0, as an empty KCS position list does.
                foreach (TransactionElement trans in Transactions)
                {
                    double transCorrection = 0.0;

                    foreach(CharacteristicCalcPosition pos in trans.CalcPositions)
                    {
                        // For example, force 0.2 with Delta 500 gives a PriceRange of 100; X_mark
                        // gradation 1.0 and A_mark gradation 0.5 then give a correction of +50,
                        // and swapping the two marks gives −50.
                        pos.PriceRange = Math.Round(pos.characteristicForce * Delta, 2);
                        pos.PriceCorrection = Math.Round((pos.X_mark.Gradation - pos.A_mark.Gradation) * pos.PriceRange, 2);
                        
                        transCorrection += pos.PriceCorrection;
                    }

                    // For example, a price of 2000 plus corrections of 50 gives 2050; a
                    // transaction with no positions keeps its own price.
                    trans.PriceCorrected = Math.Round(trans.TransactionPrice + transCorrection, 2);
                    priceTotalCorrectedSum += trans.PriceCorrected;
                }
                #endregion

                #region Calculating result
                Logging.Logger.GetLogger().Debug("Calculating PRC result");
                // Corrected prices of 2050 and 1950 average to 2000, times KCoefficient; the count
                // check avoids 0/0, and this step is not rounded, unlike the values above it.
                Result = Transactions.Count == 0 ? 0.0 : (priceTotalCorrectedSum / Transactions.Count) * KCoefficient;

                Spell.DecimalPlaces = Precision;
                ResultLiteraly = Spell.SpellDouble(Result);
                #endregion

            }
            catch (Exception ex)
            {
                Logging.Logger.GetLogger().Error("PRC Method failed", ex);
            }
        }


    }

    /// <summary>
    /// PRC variant of the KCS class of the same name.
    /// </summary>
    [Serializable]
    public class CharacteristicCalcPosition
    {
        public Project.Characteristic characteristic    { get; set; }
        public double PriceRange                        { get; set; }
        public double PriceCorrection                   { get; set; }
        public Project.Mark A_mark                      { get; set; }
        public Project.Mark X_mark                      { get; set; }

        /// <summary>
        /// Reads and writes go straight through to the Characteristic, so setting the value changes
        /// Force for every position that holds the same object; a null characteristic makes this
        /// throw.
        /// </summary>
        public double characteristicForce
        {
            get { return characteristic.Force; }
            set { characteristic.Force = value; }
        }

        /// <summary>
        /// A_mark and X_mark stay null until assigned, and Calculate needs both of them set.
        /// </summary>
        public CharacteristicCalcPosition(Project.Characteristic characteristic)
        {
            this.characteristic = characteristic;
        }
    }

    /// <summary>
    /// One comparable transaction: ID and price are fixed at construction, and PriceCorrected is
    /// written by PRCMethod.Calculate.
    /// </summary>
    [Serializable]
    public class TransactionElement
    {
        public int TransactionID                                { get; private set; }
        public double TransactionPrice                          { get; private set; }
        public double PriceCorrected                            { get; set; }
        public List<CharacteristicCalcPosition> CalcPositions   { get; set; }

        public TransactionElement(int id, double price)
        {
            TransactionID   = id;
            TransactionPrice = price;
            // Starting with an empty list lets Calculate loop over a new transaction without a
            // null check.
            CalcPositions   = new List<CharacteristicCalcPosition>();
        }
    }
}
