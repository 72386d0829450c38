using System;

namespace ValmeNix.Core.DataModel.CalcModel.Tools
{
    public interface IPLSpelling
    {
        String SpellDouble(double liczba);
        Int32 DecimalPlaces { get; set; }
    }
}
