/*
 * Declares an empty DatabaseConnectionFactory class with no members.
 */
using System.Data.OleDb;

namespace DAL.SQL_CE_Repository
{
    public class DatabaseConnectionFactory
    {

    }
}
