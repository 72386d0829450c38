/*
 * Keeps the single in-process list of characteristics sets, hands out deep copies of it and
 * persists it as XML. A lazily created singleton owns the list. Callers read it through
 * GetCharacteristicsSetsCopy or replace it whole with SetCharacteristicsSets, and Resort and
 * GetNextAvailableIndex work on whichever list is current. Save writes the list to a fixed file in
 * the settings directory, Load replaces the list from that file, and Import appends sets from any
 * file with fresh indices. These four methods catch and log their own exceptions instead of
 * passing them to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Globalization;

using ValmeNix.Core.Logging;
using ValmeNix.Core.DirectoryManager;
using ValmeNix.Core.DataModel.Project.Comparers;

namespace ValmeNix.Core.DataModel.Project
{
    /// <summary>
    /// Klasa zawierajaca liste wszystkich zestwaow cech oraz metody ich manipulacji
    /// </summary>
    public sealed class Manager
    {
        /// <summary>
        /// Lista wszystkich zestawow cech
        /// </summary>
        public List<CharacteristicsSet> CharacteristicsSets { get; private set; }
        /// <summary>
        /// Ascendujacy komparator zestawow cech
        /// </summary>
        CharacteristicsSet_AscSorter ASC_Comparer;
        /// <summary>
        /// Descendujacy komparator zestawow cech
        /// </summary>
        CharacteristicsSet_DescSorter DESC_Comparer;

        /// <summary>
        /// Written once under syncRoot and read without the lock in GetManager; volatile keeps that
        /// unlocked read from seeing a partly constructed instance.
        /// </summary>
        private static volatile Manager instance;
        /// <summary>
        /// Separator dla zapisu i odczytu wartosci dziesietnych z widoku wyszczegolnionego jako wyrazenie regularne
        /// </summary>
        string DoubleSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        /// <summary>
        /// Used only by GetManager to guard the one-time creation of the instance.
        /// </summary>
        private static object syncRoot = new Object();

        /// <summary>
        /// Private, so instances come only from GetManager; the manager starts with an empty list.
        /// </summary>
        private Manager()
        {
            CharacteristicsSets = new List<CharacteristicsSet>();
            ASC_Comparer = new CharacteristicsSet_AscSorter();
            DESC_Comparer = new CharacteristicsSet_DescSorter();
        }

        /// <summary>
        /// Metoda zwracajaca kopie listy wszystkich zestawow cech
        /// </summary>
        /// <returns>Lista CharacteristicsSets</returns>
        public List<CharacteristicsSet> GetCharacteristicsSetsCopy()
        {
            Logger.GetLogger().Debug("GetCharacteristicsSetsCopy - ValmeNix.Core.DataModel.Project.Manager");
            // Each set is cloned, and its Clone clones every characteristic, so edits to the
            // returned sets or their characteristics do not reach the manager until the list is
            // passed back through SetCharacteristicsSets.
            List<CharacteristicsSet> toReturn = new List<CharacteristicsSet>(CharacteristicsSets.Count);
            foreach (var item in CharacteristicsSets)
            {
                toReturn.Add((CharacteristicsSet)item.Clone());
            }
            return toReturn;
        }

        /// <summary>
        /// Metoda umozliwiajaca odswiezenie listy zestawow cech
        /// </summary>
        /// <param name="characteristicsSets"></param>
        public void SetCharacteristicsSets(List<CharacteristicsSet> characteristicsSets)
        {
            Logger.GetLogger().Debug("SetCharacteristicsSets - ValmeNix.Core.DataModel.Project.Manager");
            // The caller's list is stored as it is, not copied, so later changes the caller makes
            // to that list show up in the manager and in Save.
            CharacteristicsSets = characteristicsSets;
        }

        /// <summary>
        /// Metoda zwracajaca obiekt manager, jesli taki nie istnieje jest tworzony
        /// </summary>
        /// <returns></returns>
        public static Manager GetManager()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops two threads that both saw null from each creating one.
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                        instance = new Manager();
                }
            }
            return instance;
        }

        /// <summary>
        /// Metoda sortujaca rosnaco zestawy cech
        /// </summary>
        public void Resort()
        {
            try
            {
                Logger.GetLogger().Debug("Sorting CharacteristicsSets");
                // Sorts the current list in place by ascending Index; the comparer logs null
                // entries and returns 0 for them instead of throwing.
                CharacteristicsSets.Sort(ASC_Comparer);
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error("ValmeNix.Core.DataModel.Project.Manager Resort method failed", ex);
            }
        }

        /// <summary>
        /// Metoda zwracajaca najwyzsza wartosc indeksow zestawow cech powiekszona o 1
        /// </summary>
        /// <returns></returns>
        public int GetNextAvailableIndex()
        {
            try
            {
                // Returns one more than the largest set index; for example, indices 2, 5, 3 give
                // 6. The ordering does not change the maximum.
                var result = from x in CharacteristicsSets
                             orderby x.Index
                             select x.Index;

                // An empty list gives 1, so numbering starts at 1.
                if (result.Count() == 0)
                    return 1;
                return result.Max() + 1;
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error("ValmeNix.Core.DataModel.Project.Manager GetNextAvailableIndex method failed", ex);
                // -1 signals failure, for example a null entry in the list.
                return -1;
            }
        }

        /// <summary>
        /// Metoda zapisujaca menadzer zestawow cech do pliku XML
        /// </summary>
        public void Save()
        {
            try
            {
                Logger.GetLogger().Debug("Saving characteristics manager xml");
                // The tree mirrors what Load and Import read: CharacteristicsSets, then
                // CharacteristicsSet with Name and Index, Characteristics, Characteristic with
                // Name, Force and Index, Marks, and Mark with Name and Gradation.
                XDocument doc = new XDocument(new XDeclaration("1.0", "utf-8", "yes"));
                XElement characteristicsSets = new XElement("CharacteristicsSets");

                foreach (var cs in this.CharacteristicsSets)
                {
                    // A null Name makes the XAttribute constructor throw, which ends the whole
                    // save before anything is written.
                    XElement characteristicSet = new XElement("CharacteristicsSet"
                                                                            , new XAttribute("Name", cs.Name)
                                                                            , new XAttribute("Index", cs.Index));
                    XElement characteristics = new XElement("Characteristics");
                    foreach (var c in cs.Characteristics)
                    {
                        // LINQ to XML writes double attributes such as Force and Gradation with a
                        // '.' decimal point whatever the current culture; XmlStringToDouble turns
                        // that back into the local separator on load.
                        XElement characteristic = new XElement("Characteristic"
                                                                            , new XAttribute("Name", c.Name)
                                                                            , new XAttribute("Force", c.Force)
                                                                            , new XAttribute("Index", c.Index));
                        XElement markSet = new XElement("Marks");
                        foreach (var m in c.Marks.Marks)
                        {
                            markSet.Add(new XElement("Mark"
                                                   , new XAttribute("Name", m.Name)
                                                   , new XAttribute("Gradation", m.Gradation)));
                        }
                        characteristic.Add(markSet);
                        characteristics.Add(characteristic);
                    }
                    characteristicSet.Add(characteristics);

                    characteristicsSets.Add(characteristicSet);
                }

                doc.Add(characteristicsSets);
                // Always the fixed file BazaCech.qalcd in the settings directory, the same path
                // Load reads; doc.Save overwrites any existing file.
                string savePath = Path.Combine(ValmeNix.Core.DirectoryManager.Manager.GetSettingsDirectory(), @"BazaCech.qalcd");
                doc.Save(savePath);
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error("Saving characteristics manager failed", ex);
            }
        }

        /// <summary>
        /// Metoda konwertujaca string na double
        /// </summary>
        /// <param name="val">wejsciowa wartosc string</param>
        /// <returns>zwraca double z konwersja znaku dziesietnego</returns>
        private double XmlStringToDouble(string val)
        {
            // DoubleSeparator is read from the current culture once, when the singleton is built.
            // For example, under a comma culture "0.75" becomes "0,75" and parses as 0.75; under a
            // dot culture the text stays unchanged.
            return double.Parse(val.Replace(".", DoubleSeparator));
        }

        /// <summary>
        /// Metoda wczytujaca dokument XML bez przetwarzania DTD i zewnetrznych encji
        /// </summary>
        /// <param name="path">Sciezka pliku</param>
        /// <returns>Wczytany dokument</returns>
        private static XDocument LoadXml(string path)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are skipped, and with no resolver no external resource is fetched while the
            // settings or import file is parsed.
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            // The reader is disposed only after XDocument.Load has read the whole document into
            // memory.
            using (XmlReader reader = XmlReader.Create(path, settings))
            {
                return XDocument.Load(reader);
            }
        }

        /// <summary>
        /// Metoda wczytujaca menadzer zestawow cech z pliku XML
        /// </summary>
        public void Load()
        {
            try
            {
                Logger.GetLogger().Debug("Reading characteristics manager xml");
                string loadPath = Path.Combine(ValmeNix.Core.DirectoryManager.Manager.GetSettingsDirectory(), @"BazaCech.qalcd");
                // A missing file is not an error: the method returns and the current list stays
                // untouched.
                if (loadPath == null || loadPath == string.Empty || !File.Exists(loadPath))
                    return;
                List<CharacteristicsSet> sets = new List<CharacteristicsSet>();
                // A missing element or attribute raises a NullReferenceException, and an
                // unparsable number raises a FormatException; both reach the catch before the list
                // is touched.
                var csSetTxt = LoadXml(loadPath).Element("CharacteristicsSets").Elements();
                foreach (var cs in csSetTxt)
                {
                    CharacteristicsSet csSet = new CharacteristicsSet();
                    csSet.Name = cs.Attribute("Name").Value;
                    // Load keeps the indices stored in the file, while Import renumbers sets.
                    csSet.Index = int.Parse(cs.Attribute("Index").Value);
                    foreach (var cTxt in cs.Element("Characteristics").Elements())
                    {
                        Characteristic c = new Characteristic();
                        c.Name = cTxt.Attribute("Name").Value;
                        c.Force = XmlStringToDouble(cTxt.Attribute("Force").Value);
                        c.Index = int.Parse(cTxt.Attribute("Index").Value);
                        c.Marks = new MarkSet();
                        foreach (var mTxt in cTxt.Element("Marks").Elements())
                        {
                            c.Marks.Marks.Add(new Mark()
                            {
                                Name = mTxt.Attribute("Name").Value,
                                Gradation = XmlStringToDouble(mTxt.Attribute("Gradation").Value)
                            });
                        }
                        csSet.Characteristics.Add(c);
                    }
                    sets.Add(csSet);
                }
                // Clear empties the old list object itself, so any code still holding that list,
                // such as a list passed to SetCharacteristicsSets, sees it emptied before the new
                // list replaces it.
                CharacteristicsSets.Clear();
                CharacteristicsSets = sets;
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error("Reading characteristics manager xml failed", ex);
            }
        }

        /// <summary>
        /// Metoda odczytujaca menadzer zestawow cech z pliku podanego w sciezce
        /// </summary>
        /// <param name="filePath"></param>
        public void Import(string filePath)
        {
            try
            {
                Logger.GetLogger().Debug("Reading characteristics XML file");
                // A null, empty or missing path does nothing and logs nothing beyond the debug
                // line.
                if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                    return;
                List<CharacteristicsSet> sets = new List<CharacteristicsSet>();
                var csSetTxt = LoadXml(filePath).Element("CharacteristicsSets").Elements();
                foreach (var cs in csSetTxt)
                {
                    CharacteristicsSet csSet = new CharacteristicsSet();
                    csSet.Name = cs.Attribute("Name").Value;
                    // Merged sets follow the existing ones, so their indices stay distinct and in list order.
                    csSet.Index = GetNextAvailableIndex() + sets.Count;
                    foreach (var cTxt in cs.Element("Characteristics").Elements())
                    {
                        Characteristic c = new Characteristic();
                        c.Name = cTxt.Attribute("Name").Value;
                        c.Force = XmlStringToDouble(cTxt.Attribute("Force").Value);
                        // Characteristic indices are kept as stored; only set indices are
                        // renumbered.
                        c.Index = int.Parse(cTxt.Attribute("Index").Value);
                        c.Marks = new MarkSet();
                        foreach (var mTxt in cTxt.Element("Marks").Elements())
                        {
                            c.Marks.Marks.Add(new Mark()
                            {
                                Name = mTxt.Attribute("Name").Value,
                                Gradation = XmlStringToDouble(mTxt.Attribute("Gradation").Value)
                            });
                        }
                        csSet.Characteristics.Add(c);
                    }
                    sets.Add(csSet);
                }
                // Existing sets come first and imported ones after. CharacteristicsSet does not
                // override Equals, so Union compares by reference and keeps every newly built
                // imported set, even one whose name matches an existing set.
                CharacteristicsSets = CharacteristicsSets.Union(sets).ToList();
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error("Reading characteristics XML file failed", ex);
            }
        }
    }
}
