// Placeholder until the EF6 provider for MariaDB (a replacement in stubs/) lands: it only lets the
// data layer compile.
namespace EntityFramework.MySql { public class MySqlDbConfiguration : System.Data.Entity.DbConfiguration { } }
