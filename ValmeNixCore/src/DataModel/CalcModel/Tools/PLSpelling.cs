/*
 * Spells numbers in Polish words. SpellDouble rounds to DecimalPlaces and spells the integer part
 * through SpellNumber, which splits it into three-digit groups. SpellNumber3c spells each group,
 * and Inflection picks the matching form of thousand, million and so on. A non-zero fraction is
 * added after " i " as a count of tenths, hundredths and so on, with the feminine words for one
 * and two.
 */
using System;
using System.Collections.Generic;

namespace ValmeNix.Core.DataModel.CalcModel.Tools
{
    public class PLSpelling : IPLSpelling
    {
        /// <summary>
        /// Callers that read DecimalPlaces from their own Precision overwrite this default before
        /// spelling.
        /// </summary>
        public PLSpelling() { DecimalPlaces = 2; }

        /// <summary>
        /// Rows hold the units 0–9, the teens 10–19 indexed by ones, the tens indexed by tens − 1,
        /// and the hundreds indexed by hundreds − 1.
        /// </summary>
        private static List<List<string>> Words3c = new List<List<string>>(){
            new List<string>(){"zero", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć"},
            new List<string>(){"dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście"},
            new List<string>(){"dziesięć", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt", "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt"},
            new List<string>(){"sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset"}};

        /// <summary>
        /// Row i names 1000^(i+1) in three forms: the one form, the two-to-four form and the many
        /// form, matching the indexes that Inflection returns.
        /// </summary>
        private static List<List<string>> BigNumbers = new List<List<string>>()
        {
            new List<string>(){"tysiąc", "tysiące", "tysięcy"},
            new List<string>(){"milion", "miliony", "milionów"},
            new List<string>(){"miliard", "miliardy", "miliardów"},
            new List<string>(){"bilion", "biliony", "bilionów"},
            new List<string>(){"biliard", "biliardy", "biliardów"},
            new List<string>(){"trylion", "tryliony", "trylionów"},
            new List<string>(){"tryliard", "tryliardy", "tryliardów"},
            new List<string>(){"kwadrylion", "kwadryliony", "kwadrylionów"}
        };

        private static List<List<string>> FractionNumbers = new List<List<string>>()
        {
            new List<string>(){"dziesiąta", "dziesiąte", "dziesiątych"},
            new List<string>(){"setna", "setne", "setnych"},
            new List<string>(){"tysięczna", "tysięczne", "tysięcznych"},
            new List<string>(){"dziesięciotysięczna", "dziesięciotysięczne", "dziesięciotysięcznych"},
            new List<string>(){"stutysięczna", "stutysięczne", "stutysięcznych"},
            new List<string>(){"milionowa", "milionowe", "milionowych"},
            new List<string>(){"dziesięciomilionowa", "dziesięciomilionowe", "dziesięciomilionowych"},
            new List<string>(){"stumilionowa", "stumilionowe", "stumilionowych"},
            new List<string>(){"miliardowa", "miliardowe", "miliardowych"},
            new List<string>(){"dziesięciomiliardowa", "dziesięciomiliardowe", "dziesięciomiliardowych"}
        };

        private static List<string> FractionSpecial = new List<string>(){"zero", "jedna", "dwie"};

        /// <summary>
        /// For example, 1 gives forms[0]; 3, 22 and 104 give forms[1]; 12, 21, 5 and 0 give
        /// forms[2], because last two digits of 11–19 always take the many form.
        /// </summary>
        private string Inflection(List<string> forms, long count)
        {
            string str = forms[2];
            
            if (count == 1)
                str = forms[0];

            long lastDigit = count % 10;
            long lastTwoDigits = count % 100;

            if (lastDigit > 1 && lastDigit < 5)
                if (lastTwoDigits <= 10 || lastTwoDigits >= 20)
                    str = forms[1];
            return str;
        }

        /// <summary>
        /// Takes a value from 0 to 999; a teen replaces both the tens and the ones word, so 915
        /// gives "dziewięćset piętnaście".
        /// </summary>
        private string SpellNumber3c(long number)
        {
            string str = "";

            if (number == 0)
                return Words3c[0][0];

            int ones = (int)number % 10;
            int tens = (int)((number % 100 - ones) / 10);
            // For 347, ones=7, tens=4 and hundreds=3, giving "trzysta czterdzieści siedem".
            int hundreds = (int)(number - tens * 10 - ones) / 100;

            if (hundreds > 0)
                str += Words3c[3][hundreds - 1] + " ";
            if (tens > 0)
            {
                if (tens == 1)
                    str += Words3c[1][ones] + " ";
                else
                    str += Words3c[2][tens - 1] + " ";
            }
            if (ones > 0 && tens != 1)
                str += Words3c[0][ones] + " ";
            return str.TrimEnd();
        }

        private string SpellFractionNumber(int number)
        {
            if (number > 2)
                return SpellNumber(number);
            return FractionSpecial[number];
        }

        /// <summary>
        /// Builds the text from the lowest three-digit group up and skips zero groups; a group of
        /// exactly 1 above the units uses the noun alone, so 2 001 000 gives "dwa miliony tysiąc".
        /// </summary>
        protected string SpellNumber(long number)
        {
            string sign = number < 0 ? "minus " : "";
            long n = Math.Abs(number);

            if (n == 0)
                return Words3c[0][0];

            string result = "";
            int groupIndex = 0;
            while (n > 0)
            {
                long group = n % 1000;

                if (groupIndex == 0 && group != 0)
                    result = SpellNumber3c(group);
                else if (group != 0)
                {
                    if (group == 1)
                        result = Inflection(BigNumbers[groupIndex - 1], group) + " " + result;
                    else
                        result = SpellNumber3c(group) + " " + Inflection(BigNumbers[groupIndex - 1], group) + " " + result;
                }
                    
                n /= 1000;
                groupIndex++;
            }
            return sign + result.TrimEnd();
        }

        public string SpellDouble(double number)
        {
            // With 2 places, 12.3456 rounds to 12.35 and the integer part is spelled as
            // "dwanaście".
            string str = SpellNumber((long)Math.Round(number, DecimalPlaces));

            number = Math.Round(number, DecimalPlaces);
            double frac = Math.Round(Math.Abs(number - Math.Truncate(number)), DecimalPlaces);
            // Zero places never adds a fraction; FractionNumbers has rows for 1 to 10 places only.
            if (frac > 0 && DecimalPlaces > 0)
            {
                // Continuing the example, 0.35 becomes 35, giving "trzydzieści pięć setnych".
                double value = Math.Round(frac * Math.Pow(10, DecimalPlaces));
                str += " i " + SpellFractionNumber((int)value) + " " + Inflection(FractionNumbers[DecimalPlaces - 1], (int)value);
            }

            return str;
        }


        public int DecimalPlaces { get; set; }       
    }
}
