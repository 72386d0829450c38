// Stand-in for Telerik.Windows.Zip: a zip package handed on to System.IO.Compression.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Telerik.Windows.Zip
{
    /// <summary>
    /// Each package wraps one ZipArchive and disposes it. ZipPackageEntries builds new wrappers on
    /// every read, and AddStream copies the rest of the stream into a new entry.
    /// </summary>
    public class ZipPackage : IDisposable
    {
        private readonly ZipArchive archive;

        private ZipPackage(ZipArchive archive)
        {
            this.archive = archive;
        }

        public static ZipPackage Create(Stream stream)
        {
            return new ZipPackage(new ZipArchive(stream, ZipArchiveMode.Create));
        }

        public static ZipPackage OpenFile(string fileName, FileAccess access)
        {
            return new ZipPackage(ZipFile.Open(fileName, access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update));
        }

        public List<ZipPackageEntry> ZipPackageEntries
        {
            get { return archive.Entries.Select(e => new ZipPackageEntry(e)).ToList(); }
        }

        public void AddStream(Stream stream, string fileNameInZip)
        {
            using (Stream entry = archive.CreateEntry(fileNameInZip).Open())
                stream.CopyTo(entry);
        }

        public void Dispose()
        {
            archive.Dispose();
        }
    }

    public class ZipPackageEntry
    {
        private readonly ZipArchiveEntry entry;

        internal ZipPackageEntry(ZipArchiveEntry entry)
        {
            this.entry = entry;
        }

        public string FileNameInZip { get { return entry.FullName; } }

        public Stream OpenInputStream()
        {
            return entry.Open();
        }
    }
}
