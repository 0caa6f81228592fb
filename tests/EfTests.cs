using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Data.SqlServerCe;
using DAL.FullVersionPasswordRepository_SQL_CE;
using GarvoTo;
using Xunit;
using static GarvoTo.PARAM;

namespace Tests
{
    /// <summary>
    /// The Entity Framework contexts over the SQL CE stand-in: T_DB_PARAMETERSEntities (the parameter
    /// cache of Communication) and T_DB2Entities (the full-version password). Each test has its own
    /// DataDirectory (tests/App.config puts both databases there).
    /// </summary>
    public class EfTests : IDisposable
    {
        readonly string slozka = Path.Combine(Path.GetTempPath(), "EfTests_" + Guid.NewGuid().ToString("N"));
        readonly object puvodni = AppDomain.CurrentDomain.GetData("DataDirectory");

        public EfTests()
        {
            Directory.CreateDirectory(slozka);
            AppDomain.CurrentDomain.SetData("DataDirectory", slozka);
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", puvodni);
            try { Directory.Delete(slozka, true); } catch (IOException) { }
        }

        static MemoryStream Dt(TreeStructure s)
        {
            var st = new MemoryStream();
            foreach (var (tag, data) in new[] { ((byte)102, s.KonstParametry.ArrayKonstParametry), ((byte)96, s.CreateParametersProperty((byte[])null).ParametersToSaveData) })
            {
                st.Write(BitConverter.GetBytes((uint)data.Length + 5), 0, 4);
                st.WriteByte(tag);
                st.Write(data, 0, data.Length);
            }
            st.Position = 0;
            return st;
        }

        [Fact]
        public void ParameterSnapshotIsStoredThenUpdatedAndFoundAsTheCache()
        {
            var comm = new Communication();
            MethodInfo uloz = typeof(Communication).GetMethod("ConfigurationStore", BindingFlags.NonPublic | BindingFlags.Instance);
            var s = ParamTests.Strom();

            // First download: as Communication.ScadaCommands does, the database is made, then the snapshot stored (a new row).
            Functions.CreatSDFDatabasePARAMETERS();
            comm.StreamDat = Dt(s);
            uloz.Invoke(comm, null);
            // The same station again with another parameter: its row is updated through the context.
            ((SYSTEMDATA)s.Nodes[0].Tag).C1H4 = 90.25f;
            comm.StreamDat = Dt(s);
            uloz.Invoke(comm, null);

            var db = new T_DB_PARAMETERSEntities();
            Assert.Equal(1, db.STATIONS_PARAMETERS.Count());
            var k = s.KonstParametry;
            string sn = k.VyrobniCisloPristroje.ToString();
            var sql = from item in db.STATIONS_PARAMETERS
                      where item.SerialNumber == sn && item.DeviceType == k.Typ && item.CRC == k.CRCPARAMETRU
                      select item;
            STATIONS_PARAMETERS radek = sql.First();
            Assert.Equal("Stanice 1", radek.IdentifStation.TrimEnd('\0', ' '));
            Assert.NotNull(radek.Time);
            Assert.True(radek.Parameters.Length >= 200);
            var t = CreateTreeStructureFromDT(new MemoryStream(radek.Parameters));
            Assert.Equal(90.25f, ((SYSTEMDATA)t.Nodes[0].Tag).C1H4);
        }

        [Fact]
        public void FullVersionGateStaysShutOnAFreshDatabase()
        {
            // A fresh install holds no password row: nothing logs in and the change path finds no
            // default password to accept.
            var repo = new PasswordRepository_SQL_CE();
            Assert.True(File.Exists(Path.Combine(slozka, "T_DB2.sdf")));
            Assert.False(repo.IsNotFullVersionPasswordSet());
            Assert.False(repo.LoginToFullVersion("x"));
            Assert.False(repo.LoginToFullVersion(""));
            Assert.Null(repo.PasswordRight("x"));
        }

        [Fact]
        public void OemRowOfTheProgramIsThereOnAFreshDatabase()
        {
            // The first read makes T_DB2 with its schema and the program's OEM row (no dialog).
            Assert.False(File.Exists(Path.Combine(slozka, "T_DB2.sdf")));
            var oem = GetVersionOEM(Telemetry.Classes.Utility.GetManufacturer());
            Assert.Equal(1, oem.Rows.Count);
            Assert.False(string.IsNullOrEmpty(oem.Rows[0]["Website"].ToString()));
        }
    }
}
