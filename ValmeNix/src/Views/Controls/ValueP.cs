using System;

namespace ValmeNix.Views.Controls
{
    #region Percent

    [Serializable]
    public class ValueP : ValueBase, ICloneable
	{
		public uint DisplayPrecision 
		{
			set { this.displayPrecision = value; }
			get { return this.displayPrecision; }
		}

		/// <summary>
		/// Constructor. Accepts a percent value and a display precision.
		/// </summary>
		/// <param name="Value">A percent value</param>
		public ValueP(double Value, uint Precision = 1)
		{
			this.DisplayPrecision = Precision; 
			this.value = Value;
		}	   

        public ValueP(string input, uint Precision = 1)
        {
            this.DisplayPrecision = Precision;
            // The number is parsed in the current culture, so "12.5%" gives 0.125. Non-numeric
            // text throws a FormatException.
            this.value = double.Parse(input.ToString().Replace("%", "").Trim()) * 0.01;
        }

		/// <summary>
		/// Returns a custom string representation of the current data member.
		/// </summary>
		/// <returns>The value of the current data member formatted as a percent ("P" format specifier).</returns>
		/// <remarks>You can specify up to 15 digits of precision after the decimal point.</remarks>
		public override string ToString()
		{
            // Infinity of either sign and NaN show as fixed error text instead of a number.
            if (Double.IsInfinity(this.value))
                return "#DZIEL/0!";

            if (Double.IsNaN(this.value))
                return "#LICZBA/0!";

			// "P" multiplies by 100, so 0.125 with precision 1 shows as 12.5 with a
			// culture-dependent percent sign.
			return this.value.ToString(String.Format("P{0}", this.DisplayPrecision));
		}

		public object Clone()
		{
			return new ValueP(this.value, this.DisplayPrecision);
		}
	}
	
	#endregion Percent
}
