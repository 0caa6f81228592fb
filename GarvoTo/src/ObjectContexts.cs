/*
 * Builds two entity contexts, each from the named connection string and container that match its
 * class name, with lazy loading on; only the second then calls OnContextCreated.
 */
namespace GarvoTo
{
    public partial class T_DB_OBVIVOEntities
    {
        public T_DB_OBVIVOEntities() :
                base("name=T_DB_OBVIVOEntities", "T_DB_OBVIVOEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    }

    public partial class T_DB_PARAMETERSEntities
    {
        public T_DB_PARAMETERSEntities() :
                base("name=T_DB_PARAMETERSEntities", "T_DB_PARAMETERSEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            // Runs after lazy loading is set, so the hook already sees that option on.
            OnContextCreated();
        }
    }
}
