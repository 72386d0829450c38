/*
 * Contract for spelling a double as text, with a settable DecimalPlaces count.
 */
using System;

namespace ValmeNix.Core.DataModel.CalcModel.Tools
{
    public interface IPLSpelling
    {
        String SpellDouble(double number);
        Int32 DecimalPlaces { get; set; }
    }
}
