/*
 * Writes a Project to a file with BinaryFormatter and reads it back, carrying the grid's Telerik
 * filters with it. Save copies each live FilterDescriptor into the project's serializable
 * GridFilterDescriptors before serializing. Read deserializes the project and rebuilds a new
 * FilterDescriptorCollection from those records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Telerik.WinControls.Data;

using ValmeNix.Core.DataModel.CalcModel.KCS;
using ValmeNix.Core.DataModel.CalcModel.PRC;
using ValmeNix.Core.DataModel.Project;
using ValmeNix.Core.Logging;

namespace ValmeNix.Core.DataModel.Project
{
    /// <summary>
    /// Klasa serializujaca obiekt wyceny do pliku
    /// </summary>
    public class ProjectBinarySerializer
    {
        /// <summary>
        /// Instancja formatera binarnego
        /// </summary>
        BinaryFormatter formatter;

        public ProjectBinarySerializer()
        {
            // Type resolution for this formatter goes through ProjectSerializationBinder.
            formatter = new BinaryFormatter() { Binder = new Saving.ProjectSerializationBinder() };
        }

        /// <summary>
        /// Zapiuje obiekt wyceny do pliku
        /// </summary>
        /// <param name="project">Obiekt wyceny</param>
        /// <param name="Path">Sciezka pliku</param>
        public void Save(Project project, string Path, FilterDescriptorCollection filters)
        {
            Logger.GetLogger().Debug("ProjectBinarySerializer saving");
            // Checked before the filters or the file are touched, so a null project leaves any
            // existing file intact.
            if (project == null)
                throw new NullReferenceException("Project was not initialize or was disposed");
            // The list is replaced on every save, so saving one project again does not pile up
            // duplicate filters; a null filters collection throws on the next line and nothing
            // here catches it.
            project.GridFilterDescriptors = new List<GridFilterDescriptor>();
            for (int i = 0; i < filters.Count; i++)
            {
                FilterDescriptor fds = filters[i];
                project.GridFilterDescriptors.Add(new GridFilterDescriptor(fds.Expression, fds.IsFilterEditor, fds.Operator, fds.PropertyName, fds.Value));
            }
            // FileMode.Create truncates an existing file, and the stream is closed even if
            // serialization throws.
            using (FileStream fs = new FileStream(Path, FileMode.Create))
                formatter.Serialize(fs, project);
        }

        /// <summary>
        /// Odczytuje plik i zwraca obiekt wyceny
        /// </summary>
        /// <param name="Path">Sciezka pliku</param>
        /// <returns>Projekt zapisany w pliku</returns>
        public Project Read(string Path,out FilterDescriptorCollection filters)
        {
            Logger.GetLogger().Debug("ProjectBinarySerializer reading");
            filters = new FilterDescriptorCollection();
            if (!File.Exists(Path))
                throw new FileNotFoundException("Podany plik nie został odnaleziony");
            Project project;
            using (FileStream fs = new FileStream(Path, FileMode.Open))
                project = (Project)formatter.Deserialize(fs);
            // Filters come back in saved order, each built from the property name, the operator
            // name and the value.
            foreach (var item in project.GridFilterDescriptors)
            {
                filters.Add(new FilterDescriptor(item.PropertyName, ValmeNix.Core.DataModel.Project.FilterOperatorConverter.GetFilterOperator(item.Operator), item.Value));
            }
            return project;
        }
    }
}
