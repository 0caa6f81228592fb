using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using GarvoTo;

namespace Telemetry.Classes
{
    /// <summary>
    /// Decodes the status word of the station (actual values and the Status column of the
    /// archives) into the names of the diagnostics it sets. Each diagnostic quantity of the tree
    /// (DIAGNOSTIKADATA) names the status bits it stands for by its two masks: MaskaStatusu0 the
    /// low 32 bits, MaskaStatusu1 the high 32 bits.
    /// </summary>
    public class DeviceStatus
    {
        /// <summary>Name of the status column of the archive tables.</summary>
        public const string StatusColumnName = "Status";

        /// <summary>The status column of the table (by name, ignoring case); null without one.</summary>
        public string GetStatusColumnName(DataTable table)
        {
            if (table == null) return null;
            DataColumn column = table.Columns.Cast<DataColumn>()
                .FirstOrDefault(c => string.Equals(c.ColumnName, StatusColumnName, StringComparison.OrdinalIgnoreCase));
            return column == null ? null : column.ColumnName;
        }

        /// <summary>True when the table has a status column and rows to decode.</summary>
        public bool IsDecodeStatusAvailable(DataTable table, ARCHIVETYPE archiveType)
        {
            return GetStatusColumnName(table) != null && table.Rows.Count > 0;
        }

        /// <summary>
        /// The diagnostics set in a status value of an archive record (decimal, or hex with 0x);
        /// none for a value that is not a number.
        /// </summary>
        public IEnumerable<string> GetDecodedArchiveStatus(string value, PARAM.TreeStructure treeStructure, ARCHIVETYPE archiveType)
        {
            ulong status;
            if (!TryParseStatus(value, out status)) return new List<string>();
            return DecodeStatus(status, treeStructure);
        }

        /// <summary>
        /// The diagnostics set in the status of an actual-values reading; null when there is no
        /// reading.
        /// </summary>
        public IEnumerable<string> GetDecodedActualStatus(PARAM.TreeStructure treeStructure, PARAM.ActualStructure actualStructure)
        {
            if (actualStructure == null || actualStructure.ActualInformation == null) return null;
            return DecodeStatus(actualStructure.ActualInformation.Status, treeStructure);
        }

        private static List<string> DecodeStatus(ulong status, PARAM.TreeStructure treeStructure)
        {
            var names = new List<string>();
            if (treeStructure == null || status == 0) return names;

            foreach (PARAM.TreeNodeStructure node in AllNodes(treeStructure.Nodes))
            {
                var diagnostic = node.Tag as PARAM.DIAGNOSTIKADATA;
                if (diagnostic == null) continue;
                ulong mask = diagnostic.MaskaStatusu0 | ((ulong)diagnostic.MaskaStatusu1 << 32);
                if ((status & mask) != 0)
                    names.Add(string.IsNullOrEmpty(node.Name) ? node.Text : node.Name);
            }
            return names;
        }

        private static IEnumerable<PARAM.TreeNodeStructure> AllNodes(IEnumerable<PARAM.TreeNodeStructure> nodes)
        {
            if (nodes == null) yield break;
            foreach (PARAM.TreeNodeStructure node in nodes)
            {
                yield return node;
                foreach (PARAM.TreeNodeStructure child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        private static bool TryParseStatus(string value, out ulong status)
        {
            status = 0;
            if (string.IsNullOrEmpty(value)) return false;
            value = value.Trim();
            if (value.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return ulong.TryParse(value.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out status);
            return ulong.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out status);
        }
    }
}
