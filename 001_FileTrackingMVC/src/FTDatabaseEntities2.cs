/*
 * Entity Framework context that opens the named connection string and exposes status rows as one
 * queryable, change-tracked set.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Web;

namespace FileTracking_MVC
{
    public class FTDatabaseEntities2 : DbContext
    {
        public FTDatabaseEntities2() : base("name=FTDatabaseEntities2")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Refuses code-first model building, so the mapping must come from the metadata named
            // in the connection string.
            throw new UnintentionalCodeFirstException();
        }
        public DbSet<Status_Master_Table> Status_Master_Table { get; set; }
    }
}
