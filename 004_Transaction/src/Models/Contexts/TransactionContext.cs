using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Transaction.Models
{
    /// <summary>
    /// Base of the transaction contexts: SQL Server through the given connection string
    /// (GlobalVars.connectionString), tables named as the entity classes. Every entity is keyed on
    /// its table's first column as Transaction.ProjectClass.GetTables() declares it: XxxMst on
    /// XxxId, any other table on its own name plus Id (SaleDet on SaleDetId).
    /// </summary>
    public abstract class TransactionContext : DbContext
    {
        readonly string cConnectionString;

        protected TransactionContext(string connectionString)
        {
            cConnectionString = connectionString;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlServer(cConnectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Keys make the navigations of each keyed entity reachable, which can add more
            // entities, so go round until every entity has its key.
            bool lKeyAdded = true;
            while (lKeyAdded)
            {
                lKeyAdded = false;
                foreach (var entity in modelBuilder.Model.GetEntityTypes().Where(p => p.FindPrimaryKey() == null).ToList())
                {
                    string cName = entity.ClrType.Name;
                    cName = (cName.EndsWith("Mst") ? cName.Substring(0, cName.Length - 3) : cName) + "Id";
                    modelBuilder.Entity(entity.ClrType).HasKey(cName);
                    lKeyAdded = true;
                }
            }
            // A record's lines go with it: the links GetTables declares Cascade (table.column).
            var lCascade = new ProjectClass().GetTables().SelectMany(t => Enumerable.Range(1, t.GetLength(0) - 1).Where(i => t[i, 2] == "Cascade").Select(i => (t[0, 0] + "." + t[i, 3]).ToUpper())).ToList();
            foreach (var fk in modelBuilder.Model.GetEntityTypes().SelectMany(p => p.GetForeignKeys()).Where(p => lCascade.Contains((p.DeclaringEntityType.ClrType.Name + "." + p.Properties[0].Name).ToUpper())))
            {
                fk.DeleteBehavior = DeleteBehavior.Cascade;
            }
        }
    }
}
