using System;
using System.Linq;

using ValmeNix.Core.DataModel.Project;

namespace ValmeNix.Core.DataModel.Project
{
    /// <summary>
    /// Klasa zawierajaca pojedyncza ocene cechy
    /// </summary>
    [Serializable]
    public class Mark : System.ICloneable
    {
        /// <summary>
        /// Nazwa oceny w jednym z przedziałów od &lt;0;1&gt; lub &lt;0;2&gt;
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Ocena  w jednym z przedziałów od &lt;0;1&gt; lub &lt;0;2&gt;
        /// </summary>
        public double Gradation { get; set; }

        /// <summary>
        /// Load and Import call this through an object initializer and then overwrite both values
        /// from the file.
        /// </summary>
        public Mark()
        {
            Name = "Nowa ocena";
            Gradation = 0;
        }

        /// <summary>
        /// Gradation is stored as given. The ranges named in the property comments are not checked
        /// here.
        /// </summary>
        public Mark(string name, double gradation)
        {
            Name = name;
            Gradation = gradation;
        }

        public object Clone()
        {
            // The fields are a string and a double, so the copy shares nothing mutable with this
            // mark.
            return new Mark(Name, Gradation);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Klasa zawierajaca pojedyncza ceche
    /// </summary>
    [Serializable]
    public class Characteristic : System.ICloneable
    {
        /// <summary>
        /// Nazwa cechy atrakcyjnosci
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Lista ocen cechy
        /// </summary>
        public MarkSet Marks { get; set; }

        /// <summary>
        /// Sila cechy
        /// </summary>
        public double Force { get; set; }

        /// <summary>
        /// Indeks cechy atrakcyjności
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Index starts at 0. Callers that need a distinct position set it themselves, for example
        /// from CharacteristicsSet.GetNextAvailableIndex.
        /// </summary>
        public Characteristic()
        {
            Marks = new MarkSet();
            Name = "Nowa cecha";
            Force = 0;
            Index = 0;
        }

        public Characteristic(string name, double force)
        {
            Marks = new MarkSet();
            Name = name;
            Force = force;
            Index = 0;
        }

        public Characteristic(string name, double force, int index)
        {
            Marks = new MarkSet();
            Name = name;
            Force = force;
            Index = index;
        }

        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Metoda klonujaca obiekt tej klasy
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            Logging.Logger.GetLogger().Debug("Cloning Characteristic object");
            // Marks is assigned after the constructor runs. It replaces the empty MarkSet that
            // constructor creates with this.Marks.Clone(), instead of reusing this object's
            // MarkSet reference.
            return new Characteristic(this.Name, this.Force, this.Index)
            {
                //klon zestawów ocen
                Marks = (MarkSet)this.Marks.Clone()
            };
        }
    }
}
