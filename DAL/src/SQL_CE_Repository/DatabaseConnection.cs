/*
 * Declares an empty abstract base class with only a protected parameterless constructor.
 */
namespace DAL.SQL_CE_Repository
{
 public abstract class DatabaseConnection

        {
            protected DatabaseConnection() 
            {
            }
        }
}
