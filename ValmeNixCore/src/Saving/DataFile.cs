/*
 * Loads a whole file into a MemoryStream positioned at its start, together with the file's name
 * without its directory.
 */
using System;
using System.IO;

namespace ValmeNix.Core.Saving
{
    class DataFile
    {
        /// <summary>
        /// MemoryStream z zawartoscia pliku
        /// </summary>
        internal MemoryStream stream { get; set; }

        /// <summary>
        /// Nazwa pliku z rozszerzeniem
        /// </summary>
        internal string FileName { get; set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="FilePath"></param>
        internal DataFile(string FilePath)
        {
            this.FileName = System.IO.Path.GetFileName(FilePath);
            using (FileStream fileStream = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
            {
                //wczytana ilosc danych
                Byte[] data = new Byte[fileStream.Length];
                int offset = 0, count;
                // Read may return fewer bytes than requested, so the loop continues until the
                // buffer is full or Read returns 0 at end of file.
                while (offset < data.Length && (count = fileStream.Read(data, offset, data.Length - offset)) > 0)
                    offset += count;
                this.stream = new MemoryStream();
                stream.Write(data, 0, data.Length);
                // Rewound so consumers read from the first byte.
                stream.Seek(0, SeekOrigin.Begin);
            }
        }
    }
}
