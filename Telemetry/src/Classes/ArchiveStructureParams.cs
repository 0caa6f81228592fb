using System;
using System.IO;
using GarvoTo;

namespace Telemetry
{
    /// <summary>
    /// What PARAM.CreateArchiveStructureFromDT needs to build an archive structure: the data stream
    /// read from the device or a file, the archive type, the tree of the station and the time window.
    /// </summary>
    public class ArchiveStructureParams
    {
        public ArchiveStructureParams(MemoryStream archiveDataStream, ARCHIVETYPE typArchivu,
            PARAM.TreeStructure treeStructure, DateTime? dateTimeFrom, DateTime dateTimeTo, bool convertFloatToString)
        {
            ArchiveDataStream = archiveDataStream;
            TypArchivu = typArchivu;
            TreeStructure = treeStructure;
            DateTimeFrom = dateTimeFrom;
            DateTimeTo = dateTimeTo;
            ConvertFloatToString = convertFloatToString;
        }

        public MemoryStream ArchiveDataStream { get; private set; }

        public ARCHIVETYPE TypArchivu { get; private set; }

        public PARAM.TreeStructure TreeStructure { get; private set; }

        public DateTime? DateTimeFrom { get; private set; }

        public DateTime DateTimeTo { get; private set; }

        public bool ConvertFloatToString { get; private set; }
    }
}
