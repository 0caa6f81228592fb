using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using Telemetry.Properties;

namespace Telemetry.Classes
{
    /// <summary>
    /// The languages of the language menu: the name of the menu item, the culture it switches to
    /// and the flag shown on the menu.
    /// </summary>
    public class FlagLanguageName
    {
        public const string ToolStripNameColumn = "ToolStripName";
        public const string CultureNameColumn = "CultureName";
        public const string FlagColumn = "Flag";

        /// <summary>Culture used when a name is not in the table.</summary>
        public const string DefaultCultureName = "en-US";

        /// <summary>
        /// One row per language item of the menu (ToolStripName, CultureName, Flag). English and
        /// Czech are listed under both names their items have in the form.
        /// </summary>
        public DataTable GetFlagLanguageName()
        {
            DataTable table = new DataTable("FlagLanguageName");
            table.Columns.Add(new DataColumn(ToolStripNameColumn, typeof(string)));
            table.Columns.Add(new DataColumn(CultureNameColumn, typeof(string)));
            table.Columns.Add(new DataColumn(FlagColumn, typeof(Image)));

            table.Rows.Add("englishToolStripMenuItem1", "en-US", Flag(() => Resources.flag_usa_16));
            table.Rows.Add("englishToolStripMenuItem", "en-US", Flag(() => Resources.flag_usa_16));
            table.Rows.Add("czechToolStripMenuItem1", "cs-CZ", Flag(() => Resources.flag_czech_republic_16));
            table.Rows.Add("czechToolStripMenuItem", "cs-CZ", Flag(() => Resources.flag_czech_republic_16));
            table.Rows.Add("germanToolStripMenuItem", "de-DE", Flag(() => Resources.flag_germany_16));
            table.Rows.Add("italianToolStripMenuItem", "it-IT", Flag(() => Resources.flag_italy_16));
            table.Rows.Add("spanishToolStripMenuItem", "es-ES", Flag(() => Resources.flag_spain_16));
            table.Rows.Add("turkishToolStripMenuItem", "tr-TR", Flag(() => Resources.flag_turkey_16));
            table.Rows.Add("chineseToolStripMenuItem", "zh-CN", Flag(() => Resources.flag_china_16));
            table.Rows.Add("southKoreaToolStripMenuItem", "ko-KR", Flag(() => Resources.flag_south_korea_16));
            table.Rows.Add("portugueseToolStripMenuItem", "pt-BR", Flag(() => Resources.flag_brazil_16));
            return table;
        }

        /// <summary>
        /// The flag bitmap, or null when the program's resources do not hold it (the menu then
        /// shows no flag).
        /// </summary>
        private static Image Flag(Func<Image> flag)
        {
            try
            {
                return flag();
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }

        /// <summary>The flag of the culture; null for a culture not in the table.</summary>
        public object GetFlagByCultureName(DataTable flagLanguageName, string cultureName)
        {
            DataRow row = flagLanguageName.Rows.Cast<DataRow>()
                .FirstOrDefault(r => (string)r[CultureNameColumn] == cultureName);
            return row == null ? null : row[FlagColumn] as Image;
        }

        /// <summary>The culture of the menu item; DefaultCultureName for an unknown item.</summary>
        public string GetCultureNameByToolStripName(DataTable flagLanguageName, string toolStripName)
        {
            DataRow row = flagLanguageName.Rows.Cast<DataRow>()
                .FirstOrDefault(r => (string)r[ToolStripNameColumn] == toolStripName);
            return row == null ? DefaultCultureName : (string)row[CultureNameColumn];
        }
    }
}
