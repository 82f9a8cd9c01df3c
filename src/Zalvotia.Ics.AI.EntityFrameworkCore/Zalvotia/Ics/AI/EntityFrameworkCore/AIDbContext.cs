/*
 * EF Core context with five entity sets, each mapped to a table named AIDbProperties.DbTablePrefix
 * plus the set name, in schema AIDbProperties.DbSchema. The camera repository joins AiCameras to
 * AiServers through it, and the tests read AiVideoRecords back through it.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.AI.Cameras;
using Zalvotia.Ics.AI.Records;
using Zalvotia.Ics.AI.Servers;

namespace Zalvotia.Ics.AI.EntityFrameworkCore
{
    public class AIDbContext : DbContext
    {
        public DbSet<AiServer> AiServers { get; set; }

        public DbSet<AiCamera> AiCameras { get; set; }

        public DbSet<Camera> Cameras { get; set; }

        public DbSet<AiType> AiTypes { get; set; }

        public DbSet<AiVideoRecord> AiVideoRecords { get; set; }

        /// <summary>
        /// Options, including the SQLite provider and its connection, come from the AddDbContext
        /// call in the host module; the context configures nothing itself.
        /// </summary>
        public AIDbContext(DbContextOptions<AIDbContext> options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Entity<AiServer>().ToTable(AIDbProperties.DbTablePrefix + "AiServers", AIDbProperties.DbSchema);
            modelBuilder.Entity<AiCamera>().ToTable(AIDbProperties.DbTablePrefix + "AiCameras", AIDbProperties.DbSchema);
            modelBuilder.Entity<Camera>().ToTable(AIDbProperties.DbTablePrefix + "Cameras", AIDbProperties.DbSchema);
            modelBuilder.Entity<AiType>().ToTable(AIDbProperties.DbTablePrefix + "AiTypes", AIDbProperties.DbSchema);
            modelBuilder.Entity<AiVideoRecord>()
                .ToTable(AIDbProperties.DbTablePrefix + "AiVideoRecords", AIDbProperties.DbSchema);
        }
    }
}
