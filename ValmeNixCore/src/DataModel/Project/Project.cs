using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using ValmeNix.Core.DataModel.CalcModel.KCS;
using ValmeNix.Core.DataModel.CalcModel.PRC;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core;

namespace ValmeNix.Core.DataModel.Project
{
    /// <summary>
    /// Klasa zawierajaca wszystkie parametry istotne dla danej wyceny
    /// </summary>
    [Serializable]
    public class Project
    {
        /// <summary>
        /// Nazwa kolumny z ceenami transakcyjnymi
        /// </summary>
        public string PriceColumnName { get; set; }

        /// <summary>
        /// Lista dodatkowych filtrów na wprowadzonych danych
        /// </summary>
        public List<GridFilterDescriptor> GridFilterDescriptors { get; set; }

        /// <summary>
        /// Kowariancja miedzy min a max dla cechy atrakcyjnosci wyprowadzona z porownania par transakcji
        /// </summary>
        public double KCS_CminT
        {
            get { return kcs_c_minT; }
            set
            {
                // The only effect of the test is to skip assigning an equal value; nothing else
                // runs on a change. NaN never equals itself, so NaN is always assigned. The other
                // KCS and PRC setters follow the same rule.
                if (kcs_c_minT == value)
                    return;
                kcs_c_minT = value;
            }
        }
        private double kcs_c_minT;
        /// <summary>
        /// Kowariancja miedzy max a average cechy atrakcyjnosci wyprowadzona z porownania par transakcji
        /// </summary>
        public double KCS_CmaxT
        {
            get { return kcs_c_maxT; }
            set
            {
                if (kcs_c_maxT == value)
                    return;
                kcs_c_maxT = value;
            }
        }
        /// <summary>
        /// Kowariancja miedzy min a average cechy atrakcyjnosci wyprowadzona z porownania par transakcji
        /// </summary>
        public double KCS_CavgT
        {
            get { return kcs_c_avgT; }
            set
            {
                if (kcs_c_avgT == value)
                    return;
                kcs_c_avgT = value;
            }
        }
        /// <summary>
        /// Kowariancja miedzy min a max dla cechy atrakcyjnosci wyprowadzona z porownania cech obliczeniowych
        /// </summary>
        public double KCS_CminM
        {
            get { return kcs_c_minM; }
            set
            {
                if (kcs_c_minM == value)
                    return;
                kcs_c_minM = value;
            }
        }
        /// <summary>
        /// Kowariancja miedzy max a average cechy atrakcyjnosci wyprowadzona z porownania cech obliczeniowych
        /// </summary>
        public double KCS_CmaxM
        {
            get { return kcs_c_maxM; }
            set
            {
                if (kcs_c_maxM == value)
                    return;
                kcs_c_maxM = value;
            }
        }
        /// <summary>
        /// Kowariancja miedzy min a average cechy atrakcyjnosci wyprowadzona z porownania cech obliczeniowych
        /// </summary>
        public double KCS_CavgM
        {
            get { return kcs_c_avgM; }
            set
            {
                if (kcs_c_avgM == value)
                    return;
                kcs_c_avgM = value;
            }
        }
        private double kcs_c_maxT;
        private double kcs_c_avgT;
        private double kcs_c_minM;
        private double kcs_c_maxM;
        private double kcs_c_avgM;

        //parametry dla PRC
        /// <summary>
        /// Kowariancja miedzy cechami atrakcyjnosci min a max wyprowadzona z wejsciowej tabeli cech kwotowych
        /// </summary>
        public double PRC_CminT
        {
            get { return prc_c_minT; }
            set
            {
                if (prc_c_minT == value)
                    return;
                prc_c_minT = value;
            }
        }
        /// <summary>
        /// Kowariancja miedzy cechami atrakcyjnosci min a max wyprowadzona z wejsciowej tabeli cech kwotowych
        /// </summary>
        public double PRC_CmaxT
        {
            get { return prc_c_maxT; }
            set
            {
                if (prc_c_maxT == value)
                    return;
                prc_c_maxT = value;
            }
        }
        /// <summary>
        /// Kowariancja miedzy cechami obliczeniowymi min a max wyprowadzona z wejsciowej tabeli cech nieruchomosci porownawczych
        /// </summary>
        public double PRC_CminM
        {
            get { return prc_c_minM; }
            set
            {
                if (prc_c_minM == value)
                    return;
                prc_c_minM = value;
            }
        }
        /// <summary>
        /// Kowariancja miedzy cechami obliczeniowymi min a max wyprowadzona z wejsciowej tabeli cech nieruchomosci porownawczych
        /// </summary>
        public double PRC_CmaxM
        {
            get { return prc_c_maxM; }
            set
            {
                if (prc_c_maxM == value)
                    return;
                prc_c_maxM = value;
            }
        }
        /// <summary>
        /// Kowariancja miedzy cechami obliczeniowymi min a max wyprowadzona z wyjsciowej tabeli cech nieruchomosci porownawczych
        /// </summary>
        public double PRC_CminS
        {
            get { return prc_c_minS; }
            set
            {
                if (prc_c_minS == value)
                    return;
                prc_c_minS = value;
            }
        }
        public double PRC_CmaxS
        {
            get { return prc_c_maxS; }
            set
            {
                if (prc_c_maxS == value)
                    return;
                prc_c_maxS = value;
            }
        }
        private double prc_c_minT;
        private double prc_c_maxT;
        private double prc_c_minM;
        private double prc_c_maxM;
        private double prc_c_minS;
        private double prc_c_maxS;

        /// <summary>
        /// Metoda dokonujaca obliczen KCS i PRC w zaleznosci od wlaczenia ich w widoku
        /// </summary>
        public void CalculateAll()
        {
            // KCS runs before PRC, and each runs only when its IsActive is set. Both objects come
            // from the constructor, and a null assigned through the setters would throw here.
            if (KCS.IsActive)
                KCS.Calculate();
            if (PRC.IsActive)
                PRC.Calculate();
        }

        /// <summary>
        /// Tabela z wprowadzonymi danymi wejsciowymi
        /// </summary>
        public DataTable InputData { get; set; }

        #region Statyczne Stringi dla KCS
        /// <summary>
        /// These report file names are set only in the constructor. BinaryFormatter does not run
        /// constructors when reading, so a loaded project keeps the names stored in its file.
        /// </summary>
        public string KCS_TRANSACTION_TABLE_ID { get; private set; }
        public string KCS_INPUT_TABLE_ID { get; private set; }
        public string KCS_CORRECTION_COEFF_CALC_TABLE_ID { get; private set; }
        public string KCS_RESULT_TABLE_ID { get; private set; }
        public string KCS_CHART_1_ID { get; private set; }
        #endregion

        #region Statyczne Stringi dla PRC
        public string PRC_TRANSACTION_TABLE_ID { get; private set; }
        public string PRC_SELECTED_TRANSACTIONS_TABLE_ID { get; private set; }
        public string PRC_INPUT_TABLE_ID { get; private set; }
        /// <summary>
        /// Unlike the other IDs this one has no extension; PRC_COMP_PROP_TABLES_EXT holds it
        /// separately.
        /// </summary>
        public string PRC_COMP_PROP_TABLES_ID { get; private set; }
        public string PRC_COMP_PROP_TABLES_EXT { get; private set; }
        public string PRC_RESULT_TABLE_ID { get; private set; }
        public string PRC_CORRECTIONS_TABLE_ID { get; private set; }
        public string PRC_CHART_1_ID { get; private set; }
        #endregion

        //obiekty KCS i PRC
        /// <summary>
        /// Metoda wyliczenia KCS
        /// </summary>
        public KCSMethod KCS { get; set; }
        /// <summary>
        /// Metoda wyliczenia PRC
        /// </summary>
        public PRCMethod PRC { get; set; }

        //parametry projektu
        /// <summary>
        /// Data Utworzenia wyceny
        /// </summary>
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// Data ostatniej modyfikacji (zapis e pliku)
        /// </summary>
        public DateTime LastModificationDate { get; set; }
        /// <summary>
        /// Nazwa projektu (wyceny)
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// Sciezka pliku wyceny
        /// </summary>
        public string ProjectFilePath { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }

        /// <summary>
        /// Konstruktor domyslny.
        /// Zdefiniowane sa nazwy tabel raportu.
        /// </summary>
        public Project()
        {
            // A new project always has both method objects. A deserialized project takes them, and
            // every other field here, from the file instead.
            KCS = new KCSMethod();
            PRC = new PRCMethod();
            // CreationDate is local time at construction. A project read from a file keeps its
            // saved date.
            CreationDate = DateTime.Now;
            ProjectName = "Nowa wycena Torretor";
            ProjectFilePath = null;
            KCS_TRANSACTION_TABLE_ID = "KCS_TABELA_TRANSAKCJE.htm";
            KCS_INPUT_TABLE_ID = "KCS_TABELA_DANE_WEJ.htm";
            KCS_CORRECTION_COEFF_CALC_TABLE_ID = "KCS_TABELA_WSP_KOR.htm";
            KCS_RESULT_TABLE_ID = "KCS_TABELA_WYNIKI.htm";
            KCS_CHART_1_ID = "KCS_WYKRES_CECHY.bmp";

            PRC_TRANSACTION_TABLE_ID = "PRC_TABELA_TRANSAKCJE.htm";
            PRC_SELECTED_TRANSACTIONS_TABLE_ID = "PRC_TABELA_TRANSAKCJE_POROWNAWCZE.htm";
            PRC_INPUT_TABLE_ID = "PRC_TABELA_DANE_WEJ.htm";
            PRC_COMP_PROP_TABLES_ID = "PRC_TABELE_NIERUCHOMOSCI_POROWNAWCZYCH";
            PRC_COMP_PROP_TABLES_EXT = ".htm";
            PRC_RESULT_TABLE_ID = "PRC_TABELA_WYNIKI.htm";
            PRC_CORRECTIONS_TABLE_ID = "PRC_TABELA_POPRAWKI_KWOTOWE.htm";
            PRC_CHART_1_ID = "PRC_WYKRES_CECHY.bmp";
        }

        /// <summary>
        /// Staly string okreslajacy nazwe kolumny przechowujacej dane o wykorzystaniu danego wiersza w liczeniu cen
        /// </summary>
        public readonly string CK_COLUMN_NAME = "VALMENIX_SYSTEM_COLUMNS_CK";
        /// <summary>
        /// Staly string okreslajacy kolumne przechowujaca dane o Id transakcji
        /// </summary>
        public readonly string ID_COLUMN_NAME = "VALMENIX_SYSTEM_COLUMNS_ID";
    }

    /// <summary>
    /// Klasa zestawu cech
    /// </summary>
    [Serializable]
    public class CharacteristicsSet : System.ICloneable
    {
        /// <summary>
        /// Nazwa zestawy cech
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Indeks zestawu cech (kolejnosc pokazania na liscie)
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// Lista cech skojarzonych z zestawem cech
        /// </summary>
        public List<Characteristic> Characteristics { get; set; }
        /// <summary>
        /// Ascendujacy komparator cech atrybutu zestawu cech
        /// </summary>
        Comparers.Characteristic_AscSorter ASC_COMPARER = new Comparers.Characteristic_AscSorter();

        /// <summary>
        /// Metoda znajdujaca najwieksza wartosc indeksu cechy ktora zostanie inkremetowana przy dodawaniu nowej cechy
        /// </summary>
        /// <returns></returns>
        public int GetNextAvailableIndex()
        {
            try
            {
                // Same rule as Manager.GetNextAvailableIndex. An empty list gives 1; otherwise the
                // highest Index plus one, so 1, 2, 7 give 8. On failure, for example a null
                // Characteristics, the result is -1.
                var result = from x in Characteristics
                             orderby x.Index
                             select x.Index;

                if (result.Count() == 0)
                    return 1;
                return result.Max() + 1;
            }
            catch (Exception ex)
            {
                Logging.Logger.GetLogger().Error("CharacteristicSet GetNextAvailableIndex Method failed",ex);
                return -1;
            }
        }

        /// <summary>
        /// Index 0 sorts before any index that GetNextAvailableIndex hands out, since those start
        /// at 1.
        /// </summary>
        public CharacteristicsSet()
        {
            Characteristics = new List<Characteristic>();
            Name = "Nowy zestaw cech";
            Index = 0;
        }

        public CharacteristicsSet(string name, int index)
        {
            Characteristics = new List<Characteristic>();
            Name = name;
            Index = index;
        }

        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Metoda umożliwiajaca posortowanie cech w rosnącej kolejności wartości indeksu cechy
        /// </summary>
        public void Resort()
        {
            try
            {
                ValmeNix.Core.Logging.Logger.GetLogger().Debug("Sorting characteristics");
                // List.Sort is not stable, so characteristics with equal Index can change places
                // between sorts.
                Characteristics.Sort(ASC_COMPARER);
            }
            catch (Exception ex)
            {
                Logging.Logger.GetLogger().Error("CharacteristicSet Resort method failed", ex);
            }
        }

        /// <summary>
        /// Metoda klonujaca obiekt tej klasy
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            Logging.Logger.GetLogger().Debug("Cloning CharacteristicSet object");
            // The constructor creates its own list, which is then replaced by one sized for the
            // copies.
            CharacteristicsSet charSet = new CharacteristicsSet(this.Name, this.Index);
            charSet.Characteristics = new List<Characteristic>(Characteristics.Count);
            foreach (var item in Characteristics)
            {
                // Each characteristic is cloned, so edits to the copy's characteristics do not
                // reach this set.
                charSet.Characteristics.Add((Characteristic)item.Clone());
            }

            charSet.ASC_COMPARER = new Comparers.Characteristic_AscSorter();
            return charSet;
        }
    }
}
