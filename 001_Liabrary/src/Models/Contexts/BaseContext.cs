using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Liabrary.Models
{
    /// <summary>
    /// Shared part of the Liabrary master contexts: EF Core's SQL Server provider over the connection
    /// string the data access layer passes in (GlobalVars.connectionString, the company-year database).
    /// </summary>
    public abstract class BaseContext : DbContext
    {
        readonly string cConnectionString;

        protected BaseContext(string connectionString)
        {
            cConnectionString = connectionString;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlServer(cConnectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // GetTables declares dates as datetime and pictures as image, not EF's datetime2 and
            // varbinary(max).
            foreach (var property in modelBuilder.Model.GetEntityTypes().SelectMany(t => t.GetProperties()))
            {
                if (property.ClrType == typeof(DateTime?) || property.ClrType == typeof(DateTime))
                {
                    property.SetColumnType("datetime");
                }
                else if (property.ClrType == typeof(byte[]))
                {
                    property.SetColumnType("image");
                }
            }
        }
    }
}
