/*
 * Database settings for this module: connection string name, table prefix and schema.
 */
namespace Zalvotia.Ics.AI
{
    public static class AIDbProperties
    {
        public const string ConnectionStringName = "AI";
        
        public static string DbTablePrefix { get; set; } = "Ics";

        public static string DbSchema { get; set; } = null;
    }
}
