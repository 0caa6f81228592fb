/*
 * Static helpers for a desktop app built on SQL Server Compact databases, an entity model and INI
 * files. OpenDatabase resolves a connection string through GetConnectionStringByName and is the
 * shared entry point for the methods that run raw SQL, most of them against the database named
 * "PARAMETERSConnectionString". The fixed lookup tables are built in memory and need no database.
 * SetComParameters and SetComParametersServerSMS_CTR copy station, channel or SMS-server settings
 * from the entity model into a caller-owned Communication.PARAMETERS object. The save methods
 * record repair outcomes in a named table, and the NaplnParamServerMaster methods fill schedule
 * arrays in place from INI sections.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace GarvoTo
{
  public class Functions
  {
    /// <summary>
    /// Returns null, rather than throwing, when no entry of that name exists in the config
    /// connectionStrings section.
    /// </summary>
    public static string GetConnectionStringByName(string name)
    {
      string connectionString = null;
      if (ConfigurationManager.ConnectionStrings[name] != null)
        connectionString = ConfigurationManager.ConnectionStrings[name].ConnectionString;
      return connectionString;
    }

    /// <summary>
    /// Returns the connection object whether or not opening succeeded, so callers must check State
    /// themselves. Up to three open attempts are made, with a dialog after the last failure.
    /// </summary>
    public static SqlCeConnection OpenDatabase(string connectionStringName)
    {
      SqlCeConnection sqlCeConnection;
      // An argument containing "Datasource" is used as a literal connection string; anything else
      // is treated as a config entry name. Contains is case-sensitive, so "DataSource" or "Data
      // Source" takes the config route.
      if (connectionStringName.Contains("Datasource"))
        sqlCeConnection = new SqlCeConnection(connectionStringName);
      else
        sqlCeConnection = new SqlCeConnection(Functions.GetConnectionStringByName(connectionStringName));
      if (sqlCeConnection.State != ConnectionState.Open)
      {
        // Trace: attempt 0 fails and sleeps 1.5 s, attempt 1 fails and sleeps again, attempt 2
        // fails and shows the dialog and stops. The worst case waits 3 s before the dialog.
        int num = 0;
        while (num < 3)
        {
          try
          {
            sqlCeConnection.Open();
            // Leaving on success skips the counter increment and the remaining attempts.
            break;
          }
          catch (SqlCeException)
          {
            if (num < 2)
            {
              System.Threading.Thread.Sleep(1500);
            }
            else
            {
              ExceptionHandling.HandledExceptionManager.ShowDialog("Chyba!", "Chyba pøipojení k databázi.", "Nelze otevřít databázi.");
              break;
            }
          }
          ++num;
        }
      }
      return sqlCeConnection;
    }

    /// <summary>
    /// An empty folderName returns the base directory unchanged. Otherwise the subfolder is created
    /// and returned with a trailing backslash, e.g. "Logs" gives BaseDirectory + "Logs\".
    /// </summary>
    public static string GetApplicationPath(string folderName)
    {
      string str;
      if (folderName == string.Empty)
      {
        str = AppDomain.CurrentDomain.BaseDirectory;
      }
      else
      {
        // CreateDirectory does nothing when the folder already exists, so the method can be called
        // repeatedly.
        Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\" + folderName);
        str = AppDomain.CurrentDomain.BaseDirectory + folderName + "\\";
      }
      return str;
    }

    /// <summary>
    /// The existence check uses a relative path, so it looks in the process's current directory,
    /// not necessarily where the connection string points. Any exception during creation is
    /// swallowed, leaving possibly a file with no or only one table.
    /// </summary>
    public static void CreatSDFDatabasePARAMETERS()
    {
      string connectString = string.Empty;
      SqlCeConnection sqlCeConnection = (SqlCeConnection) null;
      if (!File.Exists("PARAMETERS.sdf"))
      {
        try
        {
          connectString = Functions.GetConnectionStringByName("PARAMETERSConnectionString");
          // CreateDatabase builds the file named in the connection string and fails if that file
          // already exists.
          SqlCeEngine sqlCeEngine = new SqlCeEngine(connectString);
          sqlCeEngine.CreateDatabase();
          sqlCeEngine.Dispose();
          sqlCeConnection = Functions.OpenDatabase("PARAMETERSConnectionString");
          if (sqlCeConnection == null)
            return;
          // ID has no default or identity, so every insert into PROGRAM_SETUP must supply it. The
          // other NOT NULL columns fall back to their defaults, e.g. TIMEOUTPOLL 65000.
          SqlCeCommand sqlCeCommand = new SqlCeCommand("\r\n                    CREATE TABLE PROGRAM_SETUP\r\n                    (\r\n                      ID int NOT NULL,\r\n                      JMENO nvarchar(max) default('') NOT NULL,\r\n                      SIRIKA_PORTU int default(80) NOT NULL,\r\n                      POSUN_CASU datetime default(CURRENT_TIMESTAMP) NOT NULL,\r\n                      KODOVANI_HESLA int default(0) NOT NULL,\r\n                      MODUL_RS485 int default(0) NOT NULL,\r\n                      ROW_STATION int,\r\n                      PROMENNA_KROKU_TYPE int default(0) NOT NULL,\r\n                      PROMENNA_KROKU_DATA nvarchar(max),\r\n                      TURN_AUTOPOLL bit default(0) NOT NULL,\r\n                      TYPPOSILANIDAT int default(4) NOT NULL,\r\n                      CTENIHISTORIE int default(0) NOT NULL,\r\n                      STANICEPOLL nvarchar(max),\r\n                      TIMEOUTPOLL int default(65000) NOT NULL,\r\n                      PREDPLATITEL nvarchar(max),\r\n                      CONSTRAINT PROGRAM_SETUP_ID_PK PRIMARY KEY (ID)\r\n                    )\r\n                  ", sqlCeConnection);
          sqlCeCommand.ExecuteNonQuery();
          // This runs only if the first CREATE succeeded, since an exception there skips straight
          // to the finally block.
          SqlCeCommand sqlCeCommand2 = new SqlCeCommand("\r\n                    CREATE TABLE SERVER_SMS_CTR\r\n                    (\r\n                      ID int NOT NULL,\r\n                      JMENO nvarchar(max) NOT NULL,\r\n                      NAMECHANNEL nvarchar(10) NOT NULL,\r\n                      INITMODEM nvarchar(max) NOT NULL,\r\n                      USEPASSWORD bit NOT NULL,\r\n                      ALLOWEDNUAMBERS nvarchar(max),\r\n                      ENABLED bit NOT NULL,\r\n                      CONSTRAINT SERVER_SMS_CTR_ID_PK PRIMARY KEY (ID)\r\n                    )\r\n                  ", sqlCeConnection);
          sqlCeCommand2.ExecuteNonQuery();
        }
        catch
        {
        }
        finally
        {
          // Runs on both success and failure so the connection opened above is not left open.
          if (sqlCeConnection != null)
            sqlCeConnection.Close();
        }
      }
    }

    /// <summary>
    /// Builds a nine-row lookup table with display text in dostupneModemy and Id 0 to 8 equal to
    /// the row index. Row 0 is the only one whose text comes from resources.
    /// </summary>
    public static DataTable GetIdKey()
    {
      DataTable dataTable = new DataTable();
      dataTable.Columns.Add(new DataColumn("dostupneModemy", typeof (string)));
      dataTable.Columns.Add(new DataColumn("Id", typeof (int)));
      // All rows are added empty first and then filled by index below, so the indices 0 to 8 must
      // stay in step with this count.
      dataTable.Rows.Add(dataTable.NewRow());
      dataTable.Rows.Add(dataTable.NewRow());
      dataTable.Rows.Add(dataTable.NewRow());
      dataTable.Rows.Add(dataTable.NewRow());
      dataTable.Rows.Add(dataTable.NewRow());
      dataTable.Rows.Add(dataTable.NewRow());
      dataTable.Rows.Add(dataTable.NewRow());
      dataTable.Rows.Add(dataTable.NewRow());
      dataTable.Rows.Add(dataTable.NewRow());
      dataTable.Rows[0][0] = (object) Properties.Resources.SModemZadny;
      dataTable.Rows[0][1] = (object) 0;
      dataTable.Rows[1][0] = (object) "Key 1";
      dataTable.Rows[1][1] = (object) 1;
      dataTable.Rows[2][0] = (object) "WIB Key";
      dataTable.Rows[2][1] = (object) 2;
      dataTable.Rows[3][0] = (object) "Emulator Key";
      dataTable.Rows[3][1] = (object) 3;
      dataTable.Rows[4][0] = (object) "RF4485 Key";
      dataTable.Rows[4][1] = (object) 4;
      dataTable.Rows[5][0] = (object) "BRAMT2 Key";
      dataTable.Rows[5][1] = (object) 5;
      dataTable.Rows[6][0] = (object) "BRAMT4 Key";
      dataTable.Rows[6][1] = (object) 6;
      dataTable.Rows[7][0] = (object) "Serial GSM Modem Key";
      dataTable.Rows[7][1] = (object) 7;
      dataTable.Rows[8][0] = (object) "RF GSM Modem Key";
      dataTable.Rows[8][1] = (object) 8;
      return dataTable;
    }

    /// <summary>
    /// Copies the modem init string and channel name from the SERVER_SMS_CTR row with this ID and
    /// forces channel type 0 at 38400. With zero or several matches Parameters is left untouched.
    /// </summary>
    public static void SetComParametersServerSMS_CTR(
      Communication.PARAMETERS Parameters,
      int IdServer)
    {
      IQueryable<SERVER_SMS_CTR> source = (IQueryable<SERVER_SMS_CTR>) new T_DB_OBVIVOEntities().SERVER_SMS_CTR.Where<SERVER_SMS_CTR>((Expression<Func<SERVER_SMS_CTR, bool>>) (SERVER_SMS_CTR_ID => SERVER_SMS_CTR_ID.ID == IdServer));
      // Count and each First run as separate queries against the entity set, so this makes three
      // round trips.
      if ((long) source.Count<SERVER_SMS_CTR>() != 1L)
        return;
      Parameters.InitStringModemSMS = source.First<SERVER_SMS_CTR>().InitModem;
      Parameters.SeriovyPort = source.First<SERVER_SMS_CTR>().NameChannel;
      Parameters.TypKomunikacnihoKanalu = (byte) 0;
      Parameters.Rychlost = 38400;
    }

    /// <summary>
    /// For every PROGRAM_SETUP row with a ROW_STATION, the matching stations overwrite Parameters
    /// in turn, so with several setup rows the last one processed wins. Fields a station leaves
    /// unset keep whatever Parameters already held.
    /// </summary>
    public static void SetComParameters(Communication.PARAMETERS Parameters)
    {
      T_DB_OBVIVOEntities tDbObvivoEntities = new T_DB_OBVIVOEntities();
      foreach (PROGRAM_SETUP programSetup in tDbObvivoEntities.PROGRAM_SETUP.Select<PROGRAM_SETUP, PROGRAM_SETUP>(x => x))
      {
        PROGRAM_SETUP d_PROGRAM_SETUP = programSetup;
        if (!d_PROGRAM_SETUP.ROW_STATION.HasValue)
          continue;
        foreach (STATIONS stations in tDbObvivoEntities.STATIONS.Where<STATIONS>(x => x.ID == d_PROGRAM_SETUP.ROW_STATION.Value))
        {
          // Load fetches the related channel row so that Value is populated before it is read.
          stations.CHANNELSReference.Load();
          if (stations.CHANNELSReference.Value != null)
          {
            // The remainder keeps only the low byte, e.g. TypeChannel 260 gives 4. The .Value
            // reads on the nullable channel columns throw if any of them is null.
            Parameters.TypKomunikacnihoKanalu = (byte) ((uint) stations.CHANNELSReference.Value.TypeChannel % 256U);
            Parameters.Rychlost = stations.CHANNELSReference.Value.Speed.Value;
            Parameters.MaxPaket = (ushort) ((int) stations.CHANNELSReference.Value.MaxPacket.Value % 65536);
            Parameters.TimeOut = stations.CHANNELSReference.Value.Timeout.Value;
            Parameters.Opakovani = stations.CHANNELSReference.Value.Repeat.Value;
            Parameters.SeriovyPort = stations.CHANNELSReference.Value.Channel;
          }
          Parameters.Protokol = (byte) ((uint) stations.Protocol % 256U);
          // Address1 is reduced to its low 16 bits, e.g. 70000 gives 4464, and Address2 to its low
          // byte.
          Parameters.AdresaCile = (ushort) ((int) stations.Address1 % 65536);
          Parameters.PortCile = (byte) ((uint) stations.Address2 % 256U);
          // IdPassword is only assigned when present, so the key choice below may use a value left
          // from an earlier station or from the caller.
          if (stations.ID_Password.HasValue)
            Parameters.IdPassword = (ushort) stations.ID_Password.Value;
          if (stations.Password != null)
            Parameters.PasswordDevice = stations.Password;
          // A positive ID_Key is stored one lower and turns encryption on, e.g. ID_Key 3 gives key
          // index 2.
          if (stations.ID_Key > 0)
          {
            Parameters.IDKryptovacihoKlice = (byte) (stations.ID_Key - 1);
            Parameters.Kryptovat = true;
          }
          else
          {
            // Without a key, passwords 801 to 850 map to key indices 3 to 12 by their last digit:
            // 801 gives (800 % 10) + 3 = 3, 815 gives 7 and 850 gives 12. Encryption stays off
            // either way.
            if (Parameters.IdPassword >= (ushort) 801 && Parameters.IdPassword <= (ushort) 850)
              Parameters.IDKryptovacihoKlice = (byte) ((int) (Parameters.IdPassword - 1) % 10 + 3);
            else
              Parameters.IDKryptovacihoKlice = (byte) 0;
            Parameters.Kryptovat = false;
          }
          // IP_Tel is a telephone number when the channel type is 1, otherwise host or host:port.
          // The type may come from an earlier station if this one has no channel.
          if (stations.IP_Tel != null)
          {
            if (Parameters.TypKomunikacnihoKanalu != (byte) 1)
            {
              // Requiring an index above 0 means a leading colon is not taken as a separator:
              // ":80" becomes the address with port 8090. "host:5000" gives "host" and 5000, and a
              // non-numeric port makes int.Parse throw.
              if (stations.IP_Tel.IndexOf(':') > 0)
              {
                Parameters.IPAdresa = stations.IP_Tel.Substring(0, stations.IP_Tel.IndexOf(':'));
                Parameters.SWPortData = int.Parse(stations.IP_Tel.Substring(stations.IP_Tel.IndexOf(':') + 1, stations.IP_Tel.Length - (stations.IP_Tel.IndexOf(':') + 1)));
              }
              else
              {
                Parameters.IPAdresa = stations.IP_Tel;
                Parameters.SWPortData = 8090;
              }
            }
            else
              Parameters.TelCislo = stations.IP_Tel;
          }
        }
      }
    }

    /// <summary>
    /// Returns the T_CHANNEL_TYPE rows whose Disable is 0, with ID exposed as ID_T. Fill works on
    /// the already opened connection, which is then closed and disposed here.
    /// </summary>
    public static DataTable GetTypeChannel()
    {
      SqlCeConnection sqlCeConnection = Functions.OpenDatabase("PARAMETERSConnectionString");
      SqlCeCommand sqlCeCommand = new SqlCeCommand("SELECT ID AS ID_T, NAME_T, CONNECTION_T, CODING_T, COT_T, ADDRES_X, X_NAME, TARIF_T, PRICE_1MIN_T, PRICE_1SMS_T, COSTS_SMS_MONTH_T FROM T_CHANNEL_TYPE WHERE ((Disable=0))", sqlCeConnection);
      SqlCeDataAdapter selectCommand = new SqlCeDataAdapter(sqlCeCommand);
      DataTable dataTable = new DataTable();
      int num = (int) selectCommand.Fill(dataTable);
      ((Component) sqlCeCommand).Dispose();
      sqlCeConnection.Close();
      ((Component) sqlCeConnection).Dispose();
      return dataTable;
    }

    /// <summary>
    /// Returns channel IDs as ID_C with NAME_C1, sorted by name, using the same open, fill and
    /// close sequence as GetTypeChannel.
    /// </summary>
    public static DataTable GetNameChannel()
    {
      SqlCeConnection sqlCeConnection = Functions.OpenDatabase("PARAMETERSConnectionString");
      SqlCeCommand sqlCeCommand = new SqlCeCommand("SELECT ID AS ID_C, NAME_C1 FROM T_CHANNEL ORDER BY NAME_C1", sqlCeConnection);
      SqlCeDataAdapter selectCommand = new SqlCeDataAdapter(sqlCeCommand);
      DataTable dataTable = new DataTable();
      int num = (int) selectCommand.Fill(dataTable);
      ((Component) sqlCeCommand).Dispose();
      sqlCeConnection.Close();
      ((Component) sqlCeConnection).Dispose();
      return dataTable;
    }

    /// <summary>
    /// Builds 53 rows: 0 for no password, 999 and 1000 with their numbers prefixed to the text,
    /// then 801 to 850 in five blocks of ten. Each block has its own resource suffix.
    /// </summary>
    public static DataTable GetPasswordGroups()
    {
      DataTable dataTable = new DataTable();
      dataTable.Columns.Add(new DataColumn("PasswordIDName", typeof (string)));
      dataTable.Columns.Add(new DataColumn("PasswordIDValue", typeof (int)));
      dataTable.Rows.Add(dataTable.NewRow());
      dataTable.Rows.Add(dataTable.NewRow());
      dataTable.Rows.Add(dataTable.NewRow());
      dataTable.Rows[0][0] = (object) Properties.Resources.noPasswordText;
      dataTable.Rows[0][1] = (object) 0;
      dataTable.Rows[1][0] = (object) ("999-" + Properties.Resources.SPristupProCteni);
      dataTable.Rows[1][1] = (object) 999;
      dataTable.Rows[2][0] = (object) ("1000-" + Properties.Resources.SPristupProZapis);
      dataTable.Rows[2][1] = (object) 1000;
      // Generated rows start after the three fixed ones, so row 3 holds 801 and row 52 holds 850.
      int num1 = 3;
      for (int index = 0; index < 50; ++index)
      {
        dataTable.Rows.Add(dataTable.NewRow());
        // The five ranges do not overlap, so each index fills exactly one label. For example,
        // index 12 gives 813 with the SPristupService suffix.
        if (index >= 0 && index < 10)
        {
          dataTable.Rows[num1][0] = (object) ((index + 801).ToString() + Properties.Resources.SPristupAdmin);
          dataTable.Rows[num1][1] = (object) (index + 801);
        }
        if (index >= 10 && index < 20)
        {
          dataTable.Rows[num1][0] = (object) ((index + 801).ToString() + Properties.Resources.SPristupService);
          dataTable.Rows[num1][1] = (object) (index + 801);
        }
        if (index >= 20 && index < 30)
        {
          dataTable.Rows[num1][0] = (object) ((index + 801).ToString() + Properties.Resources.SPristupUzivatele1);
          dataTable.Rows[num1][1] = (object) (index + 801);
        }
        if (index >= 30 && index < 40)
        {
          dataTable.Rows[num1][0] = (object) ((index + 801).ToString() + Properties.Resources.SPristupUzivatele2);
          dataTable.Rows[num1][1] = (object) (index + 801);
        }
        if (index >= 40 && index < 50)
        {
          dataTable.Rows[num1][0] = (object) ((index + 801).ToString() + Properties.Resources.SPristupUzivatele3);
          dataTable.Rows[num1][1] = (object) (index + 801);
        }
        ++num1;
      }
      return dataTable;
    }

    /// <summary>
    /// Parses the device's constant parameters and tree structure from the stream and forwards the
    /// serial number and station name to the string overload. Nothing is written if either parse
    /// yields null or the table name is empty.
    /// </summary>
    public static void SaveRepairInformationToDatabase(
      MemoryStream stream,
      RESULTS vysledek,
      string IP,
      string jmenoDatabaze)
    {
      PARAM.SYSTEMDATAKONST systemdatakonst = new PARAM.SYSTEMDATAKONST(PARAM.CreateArrayKonstParametersFromStreamDT(stream));
      PARAM.TreeStructure treeStructure = PARAM.CreateTreeStructureFromDT(stream);
      if (systemdatakonst == null || treeStructure == null || !(jmenoDatabaze != string.Empty))
        return;
      // The station name is taken from the tag of the first tree node, which must be a
      // PARAM.SYSTEMDATA, and converted through ArrayStringJazykFromTo.getString.
      Functions.SaveRepairInformationToDatabase(systemdatakonst.VyrobniCisloPristroje.ToString(), PARAM.ArrayStringJazykFromTo.getString(((PARAM.SYSTEMDATA) treeStructure.Nodes[0].Tag).NazevStanice), vysledek, IP, jmenoDatabaze);
    }

    /// <summary>
    /// Inserts or updates the repair record for this serial number and station in the table named
    /// jmenoDatabaze, adding the repair columns first if needed. An empty table name returns
    /// immediately.
    /// </summary>
    public static void SaveRepairInformationToDatabase(
      string VC,
      string IdStanice,
      RESULTS vysledek,
      string IP,
      string jmenoDatabaze)
    {
      SqlCeDataAdapter sqlCeDataAdapter = (SqlCeDataAdapter) null;
      SqlCeConnection sqlCeConnection = (SqlCeConnection) null;
      if (jmenoDatabaze == string.Empty)
        return;
      SqlCeConnection sqlCeConnection1;
      SqlCeConnection sqlCeConnection2 = sqlCeConnection1 = Functions.OpenDatabase("PARAMETERSConnectionString");
      if (sqlCeConnection1 != null)
      {
        SqlCeConnection sqlCeConnection3 = sqlCeConnection2;
        // Only PUVODNI_IP is looked up. A table that has it but lacks either of the other two
        // repair columns is not altered.
        SqlCeCommand sqlCeCommand1 = new SqlCeCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @tabulka AND COLUMN_NAME = 'PUVODNI_IP'", sqlCeConnection3);
        sqlCeCommand1.Parameters.AddWithValue("@tabulka", (object) jmenoDatabaze);
        if (Convert.ToInt32(sqlCeCommand1.ExecuteScalar()) == 0)
        {
          // SQL parameters cannot stand in for identifiers, so the table name is spliced into the
          // ALTER text. All three columns are added as nullable so existing rows stay valid.
          SqlCeCommand sqlCeCommand2 = new SqlCeCommand("ALTER TABLE " + jmenoDatabaze + " add PUVODNI_IP nvarchar(MAX) NULL", sqlCeConnection3);
          int num1 = (int) sqlCeCommand2.ExecuteNonQuery();
          SqlCeCommand sqlCeCommand3 = new SqlCeCommand("ALTER TABLE " + jmenoDatabaze + " add DATUM_OPRAVY datetime NULL", sqlCeConnection3);
          int num2 = (int) sqlCeCommand3.ExecuteNonQuery();
          SqlCeCommand sqlCeCommand4 = new SqlCeCommand("ALTER TABLE " + jmenoDatabaze + " add VYSLEDEK_OPRAVY nvarchar(MAX) NULL", sqlCeConnection3);
          int num3 = (int) sqlCeCommand4.ExecuteNonQuery();
        }
        DataTable dataTable = new DataTable();
        // The key column id is selected so the command builder can generate an UPDATE. A null VC
        // or IdStanice is sent as DBNull, which never matches "=", so it always leads to an
        // insert.
        string selectCommandText = string.Format("SELECT id, vyrobni_cislo, status, t_typ_zarizeni, datum_opravy, vysledek_opravy, puvodni_ip, garvoto,id_stanice,puvodni_popis FROM {0} WHERE (vyrobni_cislo = @vyrobniCislo) and (id_stanice = @idStanice)", (object) jmenoDatabaze);
        SqlCeCommand selectCommand = new SqlCeCommand(selectCommandText, sqlCeConnection3);
        selectCommand.Parameters.AddWithValue("@vyrobniCislo", (object) VC ?? (object) DBNull.Value);
        selectCommand.Parameters.AddWithValue("@idStanice", (object) IdStanice ?? (object) DBNull.Value);
        sqlCeDataAdapter = new SqlCeDataAdapter(selectCommand);
        // The builder attaches to the adapter and generates the INSERT and UPDATE commands from
        // this SELECT when Update is called.
        SqlCeCommandBuilder sqlCeCommandBuilder = new SqlCeCommandBuilder(sqlCeDataAdapter);
        sqlCeCommandBuilder.DataAdapter = sqlCeDataAdapter;
        int num4 = (int) sqlCeDataAdapter.Fill(dataTable);
        // Only the first matching row is updated even if several rows share the serial number and
        // station.
        if (dataTable.Rows.Count > 0)
        {
          // On this path status is never changed and OK_NOCHANGED gets its own text. A result
          // value not listed leaves vysledek_opravy as it was.
          switch (vysledek)
          {
            case RESULTS.OK:
              dataTable.Rows[0]["vysledek_opravy"] = (object) "Opraveno";
              break;
            case RESULTS.OK_NOCHANGED:
              dataTable.Rows[0]["vysledek_opravy"] = (object) "Opraveno, není potøeba zmìna";
              break;
            case RESULTS.ERROR:
              dataTable.Rows[0]["vysledek_opravy"] = (object) "Chyba";
              break;
            case RESULTS.FINISHED:
              dataTable.Rows[0]["vysledek_opravy"] = (object) "Dokonèeno";
              break;
            case RESULTS.UNFINISHED:
              dataTable.Rows[0]["vysledek_opravy"] = (object) "Pøepsáno";
              break;
          }
          dataTable.Rows[0]["puvodni_ip"] = (object) IP;
          dataTable.Rows[0]["datum_opravy"] = (object) DateTime.Now;
          // Update sends only the modified row back through the generated UPDATE command.
          int num1 = sqlCeDataAdapter.Update(dataTable);
          sqlCeConnection3.Close();
        }
        else
        {
          DataRow row = dataTable.NewRow();
          row["vyrobni_cislo"] = (object) VC;
          row["id_stanice"] = (object) IdStanice;
          row["datum_opravy"] = (object) DateTime.Now;
          // On a new row, status is "Opraveno" only for OK and OK_NOCHANGED and "Chyba" for the
          // other listed results. Unlike the update path, OK_NOCHANGED is stored with the same
          // text as OK.
          switch (vysledek)
          {
            case RESULTS.OK:
            case RESULTS.OK_NOCHANGED:
              row["status"] = (object) "Opraveno";
              row["vysledek_opravy"] = (object) "Opraveno";
              break;
            case RESULTS.ERROR:
              row["status"] = (object) "Chyba";
              row["vysledek_opravy"] = (object) "Chyba";
              break;
            case RESULTS.FINISHED:
              row["status"] = (object) "Chyba";
              row["vysledek_opravy"] = (object) "Dokonèeno";
              break;
            case RESULTS.UNFINISHED:
              row["status"] = (object) "Chyba";
              row["vysledek_opravy"] = (object) "Pøepsáno";
              break;
          }
          row["puvodni_ip"] = (object) IP;
          dataTable.Rows.Add(row);
          // Update inserts the added row. The id column is not set here, so it must be generated
          // by the table.
          int num = sqlCeDataAdapter.Update(dataTable);
          sqlCeConnection3.Close();
        }
      }
    }

    /// <summary>
    /// Fills the four schedule arrays in the order call clock 1, call clock 2, service window 1,
    /// service window 2, all from the same INI file.
    /// </summary>
    public static void NaplnParamServerMasterItemsAll(
      Communication.PARAMSERVERMASTER paramServerMaster,
      string FileNameINI)
    {
      Functions.NaplnParamServerMasterItems(paramServerMaster, FileNameINI, false, false);
      Functions.NaplnParamServerMasterItems(paramServerMaster, FileNameINI, false, true);
      Functions.NaplnParamServerMasterItems(paramServerMaster, FileNameINI, true, false);
      Functions.NaplnParamServerMasterItems(paramServerMaster, FileNameINI, true, true);
    }

    /// <summary>
    /// servisniOkno picks the service-window or call-clock section and array, and druheParametry
    /// picks the "2" variant over "1". Values are written in place into the array held by
    /// paramServerMaster.
    /// </summary>
    public static void NaplnParamServerMasterItems(
      Communication.PARAMSERVERMASTER paramServerMaster,
      string FileNameINI,
      bool servisniOkno,
      bool druheParametry)
    {
      Communication.PARAMSERVERMASTER.CALL_SERVICE_WINDOW[] callServiceWindowArray = (Communication.PARAMSERVERMASTER.CALL_SERVICE_WINDOW[]) null;
      string Section = string.Empty;
      if (servisniOkno)
      {
        Section = "Servisní okno";
        if (druheParametry)
        {
          Section += "2";
          callServiceWindowArray = paramServerMaster.Service_Window_2;
        }
        else
        {
          Section += "1";
          callServiceWindowArray = paramServerMaster.Service_Window_1;
        }
      }
      else
      {
        Section = "Volací hodiny";
        if (druheParametry)
        {
          Section += "2";
          callServiceWindowArray = paramServerMaster.Call_Clock_2;
        }
        else
        {
          Section += "1";
          callServiceWindowArray = paramServerMaster.Call_Clock_1;
        }
      }
      // Reads keys Item_0 to Item_7, so the selected array needs at least eight elements.
      for (int index = 0; index < 8; ++index)
      {
        // An empty read is treated as an absent key and leaves the existing value. A present but
        // malformed value makes Parse throw and stops the remaining items.
        if (PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Enable", FileNameINI) != string.Empty)
          callServiceWindowArray[index].Item_Enable = new bool?(bool.Parse(PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Enable", FileNameINI)));
        if (PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Type", FileNameINI) != string.Empty)
          callServiceWindowArray[index].Item_Type = new byte?(byte.Parse(PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Type", FileNameINI)));
        if (PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Period", FileNameINI) != string.Empty)
          callServiceWindowArray[index].Item_Period = new byte?(byte.Parse(PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Period", FileNameINI)));
        if (PARAM.INIFile.Read(Section, "Item_" + (object) index + "_DST", FileNameINI) != string.Empty)
          callServiceWindowArray[index].Item_DST = new bool?(bool.Parse(PARAM.INIFile.Read(Section, "Item_" + (object) index + "_DST", FileNameINI)));
        if (PARAM.INIFile.Read(Section, "Item_" + (object) index + "_WeekMonth", FileNameINI) != string.Empty)
          callServiceWindowArray[index].Item_WeekMonth = new byte?(byte.Parse(PARAM.INIFile.Read(Section, "Item_" + (object) index + "_WeekMonth", FileNameINI)));
        if (PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Time", FileNameINI) != string.Empty)
        {
          // A value with "-" is a range, e.g. "30-90" sets Item_Time_Min 30 and Item_Time_Max 90
          // and leaves Item_Time unchanged. Otherwise only Item_Time is set.
          if (PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Time", FileNameINI).IndexOf("-") >= 0)
          {
            callServiceWindowArray[index].Item_Time_Min = new int?(int.Parse(PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Time", FileNameINI).Substring(0, PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Time", FileNameINI).IndexOf("-"))));
            callServiceWindowArray[index].Item_Time_Max = new int?(int.Parse(PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Time", FileNameINI).Substring(PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Time", FileNameINI).IndexOf("-") + 1, PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Time", FileNameINI).Length - (PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Time", FileNameINI).IndexOf("-") + 1))));
          }
          else
            callServiceWindowArray[index].Item_Time = new int?(int.Parse(PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Time", FileNameINI)));
        }
        // Duration follows the same rule as the other keys: read if non-empty, otherwise left as
        // it was.
        if (PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Duration", FileNameINI) != string.Empty)
          callServiceWindowArray[index].Item_Duration = new int?(int.Parse(PARAM.INIFile.Read(Section, "Item_" + (object) index + "_Duration", FileNameINI)));
      }
    }
  }
}
