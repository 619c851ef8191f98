/*
 * Exposes the Quizs and Results tables through an Entity Framework context that uses the
 * connection string named Database1Entities7.
 */
namespace QUIZIServices
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class Database1Entities7 : DbContext
    {
        public Database1Entities7()
            : base("name=Database1Entities7")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here blocks Code First, so the model mapping must come from elsewhere.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Quiz> Quizs { get; set; }
        public DbSet<Result> Results { get; set; }
    }
}
