using System;
using System.Windows.Forms;

namespace ValmeNix.Views.Controls
{
	#region Base

	[Serializable]
	public abstract class ValueBase : IComparable, IComparable<ValueBase>
	{
		/// <value>The value.</value>
		public double value { get; protected set; }
		
		/// <summary>
		/// Compares this class with another object
		/// </summary>
		/// <param name="obj">An object.</param>
		/// <returns>Compare result as an integer.</returns>
		public int CompareTo(object obj)
		{
			// This sorts before any object that is not a ValueBase, null included.
			if (!(obj is ValueBase)) return -1;

			ValueBase v = (ValueBase)obj;

			// Double.CompareTo puts NaN before every number and equal to itself.
			return this.value.CompareTo(v.value);
		}

		/// <summary>
		/// Compares this class with another class of the ValueBase type
		/// </summary>
		/// <returns>0 - identical classes.1 - if this class is bigger than the other.-1 - if this class is smaller than the other</returns>
		public int CompareTo(ValueBase other)
		{
			// A null argument throws here.
			return this.value.CompareTo(other.value);
		}

		protected uint displayPrecision;
	}
	#endregion Base
}
