/*
 * Maps the entity classes onto the tables and views of the database through Entity Framework over
 * MySqlConnector. The static constructor switches off schema creation. Each context then opens its
 * own connection from ConnectionString, which POSDataSet.Fill also uses, so entities and printouts
 * read dates the same way. OnModelCreating gives every entity an explicit table name and key, then
 * declares each one-to-many link with its foreign-key property. Whether a link is optional or
 * required follows from whether that property is nullable.
 */
namespace RestaurantHome.Data
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using MySqlConnector;
    using RestaurantHome.Tools;

    /// <summary>
    /// The database of MyConnection.Database, reached through MySqlConnector. The schema is made
    /// by MyConnection.Query and MyPatches, never by Entity Framework.
    /// </summary>
    [DbConfigurationType(typeof(EntityFramework.MySql.MySqlDbConfiguration))]
    public class Restaurant_POS_Entities : DbContext
    {
        static Restaurant_POS_Entities()
        {
            // A null initializer stops EF from creating the database or checking the model against
            // it on the first use of a context; without this line the default initializer would
            // run against the live schema.
            Database.SetInitializer<Restaurant_POS_Entities>(null);
        }

        /// <summary>
        /// Each context opens its own connection, built from the settings when it is created.
        /// </summary>
        public Restaurant_POS_Entities()
            : base(new MySqlConnection(ConnectionString()), true)
        {
        }

        /// <summary>
        /// MyConnection's connection string, but with dates read as DateTime rather than
        /// MySqlDateTime, as the entities and the printouts hold them; zero dates still come back
        /// as DateTime.MinValue.
        /// </summary>
        internal static string ConnectionString()
        {
            // The builder parses MyConnection's string, so server, database and credentials carry
            // over unchanged and only this one option is overridden.
            return new MySqlConnectionStringBuilder(MyConnection.Connection()) { AllowZeroDateTime = false }.ConnectionString;
        }

        public virtual DbSet<account> accounts { get; set; }
        public virtual DbSet<category> categories { get; set; }
        public virtual DbSet<config> configs { get; set; }
        public virtual DbSet<currency> currencies { get; set; }
        public virtual DbSet<history> histories { get; set; }
        public virtual DbSet<invoice> invoices { get; set; }
        public virtual DbSet<invoice_details> invoice_details { get; set; }
        public virtual DbSet<price_type> price_type { get; set; }
        public virtual DbSet<privilege> privileges { get; set; }
        public virtual DbSet<setting> settings { get; set; }
        public virtual DbSet<shift> shifts { get; set; }
        public virtual DbSet<stock> stocks { get; set; }
        public virtual DbSet<table> tables { get; set; }
        public virtual DbSet<table_orders> table_orders { get; set; }
        public virtual DbSet<timetable> timetables { get; set; }
        public virtual DbSet<transaction_types> transaction_types { get; set; }
        public virtual DbSet<translation> translations { get; set; }
        public virtual DbSet<type_acc> type_acc { get; set; }
        public virtual DbSet<user_login> user_login { get; set; }
        public virtual DbSet<voucher> vouchers { get; set; }
        /// <summary>
        /// These five sets read views, not tables; their keys are chosen in OnModelCreating rather
        /// than taken from a primary key.
        /// </summary>
        public virtual DbSet<view_invoices> view_invoices { get; set; }
        public virtual DbSet<view_pos_sales> view_pos_sales { get; set; }
        public virtual DbSet<view_sales_by_item> view_sales_by_item { get; set; }
        public virtual DbSet<view_stock> view_stock { get; set; }
        public virtual DbSet<view_vouchers> view_vouchers { get; set; }

        /// <summary>
        /// Table names as MyConnection.Query makes them. The foreign keys are RESTRICT in the
        /// database, so nothing cascades here either.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Every entity below gets an explicit ToTable, so table names come from those calls
            // and never from the class names.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // With this convention removed, EF deletes no dependents on its own. Because the
            // database restricts as well, invoice_details and table_orders rows must be removed
            // before the invoice or table they point to.
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();

            modelBuilder.Entity<account>().ToTable("accounts").HasKey(e => e.ID);
            modelBuilder.Entity<category>().ToTable("categories").HasKey(e => e.ID);
            modelBuilder.Entity<config>().ToTable("config").HasKey(e => e.ID);
            modelBuilder.Entity<currency>().ToTable("currencies").HasKey(e => e.ID);
            modelBuilder.Entity<history>().ToTable("history").HasKey(e => e.ID);
            modelBuilder.Entity<invoice>().ToTable("invoices").HasKey(e => e.ID);
            modelBuilder.Entity<invoice_details>().ToTable("invoice_details").HasKey(e => e.ID);
            modelBuilder.Entity<price_type>().ToTable("price_type").HasKey(e => e.ID);
            // privileges and type_acc have no AUTO_INCREMENT: their IDs are the codes themselves.
            modelBuilder.Entity<privilege>().ToTable("privileges").HasKey(e => e.ID)
                .Property(e => e.ID).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            modelBuilder.Entity<setting>().ToTable("settings").HasKey(e => e.ID);
            modelBuilder.Entity<shift>().ToTable("shifts").HasKey(e => e.ID);
            modelBuilder.Entity<stock>().ToTable("stock").HasKey(e => e.Item_ID);
            modelBuilder.Entity<table>().ToTable("tables").HasKey(e => e.ID);
            modelBuilder.Entity<table_orders>().ToTable("table_orders").HasKey(e => e.ID);
            // timetable's properties are lower case, so its key is id, not ID.
            modelBuilder.Entity<timetable>().ToTable("timetable").HasKey(e => e.id);
            modelBuilder.Entity<transaction_types>().ToTable("transaction_types").HasKey(e => e.ID);
            modelBuilder.Entity<translation>().ToTable("translations").HasKey(e => e.ID);
            modelBuilder.Entity<type_acc>().ToTable("type_acc").HasKey(e => e.ID)
                .Property(e => e.ID).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // The table's primary key is (ID, Username), but ID alone is unique (AUTO_INCREMENT)
            // and FrmManageUsers renames users, which a key member would forbid.
            modelBuilder.Entity<user_login>().ToTable("user_login").HasKey(e => e.ID);
            modelBuilder.Entity<voucher>().ToTable("vouchers").HasKey(e => e.ID);

            // The views are read only; their keys are columns unique in each view.
            modelBuilder.Entity<view_invoices>().ToTable("view_invoices").HasKey(e => e.ID);
            // EF treats rows with equal keys in one query as the same object, so a key that
            // repeated within a view would return the first such row again in place of the others.
            // Hence the composite keys here and on the next line.
            modelBuilder.Entity<view_pos_sales>().ToTable("view_pos_sales").HasKey(e => new { e.ID, e.Table });
            // One row per item barcode per date, so the pair is the key.
            modelBuilder.Entity<view_sales_by_item>().ToTable("view_sales_by_item").HasKey(e => new { e.Date, e.Barcode });
            modelBuilder.Entity<view_stock>().ToTable("view_stock").HasKey(e => e.Item_ID);
            modelBuilder.Entity<view_vouchers>().ToTable("view_vouchers").HasKey(e => e.ID);

            // WithOptional pairs with a nullable foreign key such as invoice.Account_ID (int?), so
            // an invoice may have no account.
            modelBuilder.Entity<account>().HasMany(e => e.invoices).WithOptional(e => e.account).HasForeignKey(e => e.Account_ID);
            modelBuilder.Entity<account>().HasMany(e => e.invoice_details).WithOptional(e => e.account).HasForeignKey(e => e.Account_ID);
            // The link to stock runs through Supplier_ID, so account.stocks lists the items whose
            // supplier is this account.
            modelBuilder.Entity<account>().HasMany(e => e.stocks).WithOptional(e => e.account).HasForeignKey(e => e.Supplier_ID);
            // timetable's foreign key is the lower-case account_id.
            modelBuilder.Entity<account>().HasMany(e => e.timetables).WithOptional(e => e.account).HasForeignKey(e => e.account_id);
            // WithRequired needs a non-null key: voucher.Account_ID is a plain int, so every
            // voucher has an account.
            modelBuilder.Entity<account>().HasMany(e => e.vouchers).WithRequired(e => e.account).HasForeignKey(e => e.Account_ID);
            modelBuilder.Entity<category>().HasMany(e => e.stocks).WithOptional(e => e.category).HasForeignKey(e => e.Category_ID);
            modelBuilder.Entity<currency>().HasMany(e => e.invoices).WithOptional(e => e.currency).HasForeignKey(e => e.Currency_ID);
            modelBuilder.Entity<currency>().HasMany(e => e.invoice_details).WithOptional(e => e.currency).HasForeignKey(e => e.Currency_ID);
            modelBuilder.Entity<currency>().HasMany(e => e.vouchers).WithOptional(e => e.currency).HasForeignKey(e => e.Currency_ID);
            // invoice_details.Invoice_ID and table_orders.Invoice_ID are plain ints, so every line
            // and every table order belongs to one invoice.
            modelBuilder.Entity<invoice>().HasMany(e => e.invoice_details).WithRequired(e => e.invoice).HasForeignKey(e => e.Invoice_ID);
            modelBuilder.Entity<invoice>().HasMany(e => e.table_orders).WithRequired(e => e.invoice).HasForeignKey(e => e.Invoice_ID);
            // Item_ID is nullable, so a line can exist with no stock row behind it.
            modelBuilder.Entity<stock>().HasMany(e => e.invoice_details).WithOptional(e => e.stock).HasForeignKey(e => e.Item_ID);
            modelBuilder.Entity<table>().HasMany(e => e.table_orders).WithRequired(e => e.table).HasForeignKey(e => e.Table_ID);
            // The type is optional on an invoice header (int?) but required on its lines and on
            // vouchers, whose Transaction_Type is a plain int.
            modelBuilder.Entity<transaction_types>().HasMany(e => e.invoices).WithOptional(e => e.transaction_types).HasForeignKey(e => e.Transaction_Type);
            modelBuilder.Entity<transaction_types>().HasMany(e => e.invoice_details).WithRequired(e => e.transaction_types).HasForeignKey(e => e.Transaction_Type);
            modelBuilder.Entity<transaction_types>().HasMany(e => e.vouchers).WithRequired(e => e.transaction_types).HasForeignKey(e => e.Transaction_Type);
        }
    }
}
