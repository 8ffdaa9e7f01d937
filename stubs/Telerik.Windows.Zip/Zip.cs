// Stand-in for Telerik.Windows.Zip (Telerik UI for WPF), written from the calls of this program: a
// zip archive read from a stream, handed on to System.IO.Compression.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Compression = System.IO.Compression;

namespace Telerik.Windows.Zip
{
    /// <summary>Reads the archive in the stream; the stream stays open until the caller closes it.</summary>
    public class ZipArchive
    {
        public ZipArchive(Stream stream)
        {
            var archive = new Compression.ZipArchive(stream, Compression.ZipArchiveMode.Read, true);
            Entries = archive.Entries.Select(e => new ZipArchiveEntry(e)).ToList();
        }

        public IEnumerable<ZipArchiveEntry> Entries { get; }
    }

    public class ZipArchiveEntry
    {
        readonly Compression.ZipArchiveEntry entry;

        internal ZipArchiveEntry(Compression.ZipArchiveEntry entry)
        {
            this.entry = entry;
        }

        /// <summary>The file name, without the folders of the entry's path.</summary>
        public string Name
        {
            get { return entry.Name; }
        }

        /// <summary>The uncompressed size in bytes.</summary>
        public long Length
        {
            get { return entry.Length; }
        }

        /// <summary>A stream of the uncompressed content.</summary>
        public Stream Open()
        {
            return entry.Open();
        }
    }
}
