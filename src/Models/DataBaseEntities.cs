/*
 * Entity Framework Core context over the four tables, connecting to PostgreSQL through Npgsql with
 * the connection string named DataBaseEntities.
 */
using Microsoft.EntityFrameworkCore;
using System.Configuration;

namespace EAD_2.Models
{
    public class DataBaseEntities : DbContext
    {
        public DbSet<Admin> Admins { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<Post> Posts { get; set; }
        public DbSet<Contact> Contacts { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            // Runs for each new context; if that connection string entry is missing, the indexer
            // yields null and this line throws.
            options.UseNpgsql(ConfigurationManager.ConnectionStrings["DataBaseEntities"].ConnectionString);
        }
    }
}
