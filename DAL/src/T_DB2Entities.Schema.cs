using System.Data.EntityClient;

namespace DAL
{
    /// <summary>
    /// The database behind T_DB2Entities is made when the context is first made: the .sdf file
    /// when it is missing, then each table of T_DB2.sql that it lacks ("create empty database for
    /// storing full and light version password, just start first time app").
    /// </summary>
    public partial class T_DB2Entities
    {
        partial void OnContextCreated()
        {
            string connectionString = ((EntityConnection)this.Connection).StoreConnection.ConnectionString;
            GarvoTo.T_DB_PARAMETERSEntities.CreateMissingTables(connectionString, "T_DB2.sql");
        }
    }
}
