/*
 * Sets up Entity Framework migrations for ALMEROContext, with model changes applied automatically.
 */
namespace ALTENEX.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using ALTENEX.DAL;

    internal sealed class Configuration : DbMigrationsConfiguration<ALTENEX.DAL.ALMEROContext>
    {
        public Configuration()
        {
            // Lets schema updates run without hand-written migration classes.
            AutomaticMigrationsEnabled = true;
        }

        /// <summary>
        /// The empty body means no data is added after migrating.
        /// </summary>
        protected override void Seed(ALMEROContext context)
        {
        }
    }
}
