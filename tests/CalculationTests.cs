/*
 * Checks the two calculation methods and the Polish number spelling against hand-worked numbers.
 * KCS turns a price span and weighted marks into a value. PRC corrects each transaction price by
 * the mark differences. PLSpelling writes numbers out in words. Each test builds its own inputs,
 * so no state passes between tests.
 */
using System.Collections.Generic;
using ValmeNix.Core.DataModel.CalcModel.KCS;
using ValmeNix.Core.DataModel.CalcModel.PRC;
using ValmeNix.Core.DataModel.CalcModel.Tools;
using ValmeNix.Core.DataModel.Project;
using Xunit;
using KCSPosition = ValmeNix.Core.DataModel.CalcModel.KCS.CharacteristicCalcPosition;
using PRCPosition = ValmeNix.Core.DataModel.CalcModel.PRC.CharacteristicCalcPosition;

namespace Torretor.Tests
{
    public class CalculationTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the environment is started before every
        /// test.
        /// </summary>
        public CalculationTests()
        {
            TestEnvironment.StartAsProgram();
        }

        private static KCSMethod Kcs()
        {
            KCSMethod kcs = new KCSMethod { Cmin = 800, Cavg = 1000, Cmax = 1200 };
            kcs.CalcPositions.Add(new KCSPosition(new Characteristic("Lokalizacja", 0.6)) { mark = new Mark("dobra", 1) });
            kcs.CalcPositions.Add(new KCSPosition(new Characteristic("Stan", 0.4)) { mark = new Mark("średni", 0.5) });
            return kcs;
        }

        [Fact]
        public void KcsTurnsPricesAndMarksIntoTheValue()
        {
            KCSMethod kcs = Kcs();

            kcs.Calculate();

            // The expected numbers trace as follows: Wmin = 800 / 1000 = 0.8 and Wmax = 1200 /
            // 1000 = 1.2. The first span runs from 0.6 × 0.8 = 0.48 to 0.6 × 1.2 = 0.72, and mark
            // 1 takes its top, 0.72. The second span runs from 0.32 to 0.48, and mark 0.5 gives
            // 0.4. Then 0.72 + 0.4 = 1.12, and 1000 × 1.12 = 1120.
            Assert.Equal(0.8, kcs.Wmin);
            Assert.Equal(1.2, kcs.Wmax);
            Assert.Equal(0.48, kcs.CalcPositions[0].CoefficientFrom);
            Assert.Equal(0.72, kcs.CalcPositions[0].CoefficientTo);
            Assert.Equal(0.72, kcs.CalcPositions[0].Coefficient);
            Assert.Equal(0.4, kcs.CalcPositions[1].Coefficient);
            Assert.Equal(1.12, kcs.CorrectionCoeffSUM, 10);
            Assert.Equal(1120, kcs.Result, 10);
            Assert.Equal("tysiąc sto dwadzieścia", kcs.ResultLiteraly);
        }

        [Fact]
        public void KcsLeavesItsResultsWhenCavgIsZeroOrCalculationIsSuspended()
        {
            KCSMethod kcs = Kcs();
            kcs.Calculate();

            kcs.Cavg = 0;
            kcs.Calculate();
            Assert.Equal(1120, kcs.Result, 10);

            // While calculation is suspended, a new Cavg of 2000 changes nothing; after resuming,
            // Wmin becomes 800 / 2000 = 0.4.
            kcs.Cavg = 2000;
            kcs.SuspendCalculating();
            kcs.Calculate();
            Assert.Equal(1120, kcs.Result, 10);
            Assert.Equal(0.8, kcs.Wmin);

            kcs.ResumeCalculating();
            kcs.Calculate();
            Assert.Equal(0.4, kcs.Wmin);
        }

        [Fact]
        public void PrcCorrectsEachTransactionPriceByTheMarkDifferences()
        {
            Characteristic location = new Characteristic("Lokalizacja", 0.2);
            PRCMethod prc = new PRCMethod { Cmin = 1000, Cmax = 2000, KCoefficient = 1.1, Precision = 2, Transactions = new List<TransactionElement>() };
            TransactionElement a = new TransactionElement(1, 1500);
            a.CalcPositions.Add(new PRCPosition(location) { X_mark = new Mark("dobra", 1), A_mark = new Mark("średnia", 0.5) });
            TransactionElement b = new TransactionElement(2, 1700);
            b.CalcPositions.Add(new PRCPosition(location) { X_mark = new Mark("średnia", 0.5), A_mark = new Mark("dobra", 1) });
            prc.Transactions.Add(a);
            prc.Transactions.Add(b);

            prc.Calculate();

            // With weight 0.2 over prices 1000 to 2000, the range is 0.2 × 1000 = 200. Transaction
            // a is marked 1 − 0.5 better, so 1500 + 200 × 0.5 = 1600. Transaction b is 0.5 worse,
            // so 1700 − 100 = 1600. Finally 1600 × 1.1 = 1760.
            Assert.Equal(200, a.CalcPositions[0].PriceRange);
            Assert.Equal(100, a.CalcPositions[0].PriceCorrection);
            Assert.Equal(1600, a.PriceCorrected);
            Assert.Equal(1600, b.PriceCorrected);
            Assert.Equal(1760, prc.Result, 6);
            Assert.Equal("tysiąc siedemset sześćdziesiąt", prc.ResultLiteraly);

            prc.Transactions.Clear();
            prc.Calculate();
            Assert.Equal("zero", prc.ResultLiteraly);
        }

        [Theory]
        [InlineData(0, 0, "zero")]
        [InlineData(1, 0, "jeden")]
        [InlineData(1000, 0, "tysiąc")]
        [InlineData(2_000_000, 0, "dwa miliony")]
        [InlineData(12_000, 0, "dwanaście tysięcy")]
        [InlineData(22_000, 0, "dwadzieścia dwa tysiące")]
        [InlineData(5_347, 0, "pięć tysięcy trzysta czterdzieści siedem")]
        [InlineData(-15, 0, "minus piętnaście")]
        [InlineData(3.5, 1, "trzy i pięć dziesiątych")]
        [InlineData(3.01, 2, "trzy i jedna setna")]
        [InlineData(3.02, 2, "trzy i dwie setne")]
        [InlineData(3.129, 2, "trzy i trzynaście setnych")]
        public void NumbersAreSpelledInPolish(double number, int decimalPlaces, string words)
        {
            // The cases cover Polish plural forms (12 000 takes tysięcy, 22 000 takes tysiące),
            // the sign, and fractions rounded to DecimalPlaces: 3.129 with two places reads as
            // thirteen hundredths.
            Assert.Equal(words, new PLSpelling { DecimalPlaces = decimalPlaces }.SpellDouble(number));
        }
    }
}
