/*
 * Opens an Entity Framework Core context over a SQLite file whose path is given to the
 * constructor, with one DbSet property per entity class. Nothing is configured outside
 * OnConfiguring, so two contexts built with the same path read and write the same file.
 */
namespace GALREVAN.PIM.Example
{
    using GALREVAN.PIM.Entities;
    using Microsoft.EntityFrameworkCore;

    /// <summary>
    /// Maps every entity class to a table of the same name in the SQLite file at the given path.
    /// </summary>
    public class PimDbContext : DbContext
    {
        /// <summary>
        /// Used only when EF Core calls OnConfiguring while the context is first used, not in the
        /// constructor itself.
        /// </summary>
        private readonly string databasePath;

        public PimDbContext(string databasePath)
        {
            this.databasePath = databasePath;
        }

        public DbSet<ProductAttribute> ProductAttribute { get; set; }
        public DbSet<ProductAttributeValue> ProductAttributeValue { get; set; }
        public DbSet<ProductAttributeValueProductProductRel> ProductAttributeValueProductProductRel { get; set; }
        public DbSet<ProductCategory> ProductCategory { get; set; }
        public DbSet<ProductPriceHistory> ProductPriceHistory { get; set; }
        public DbSet<ProductPriceList> ProductPriceList { get; set; }
        public DbSet<ProductPriceListItem> ProductPriceListItem { get; set; }
        public DbSet<ProductProduct> ProductProduct { get; set; }
        public DbSet<ProductSupplierInfo> ProductSupplierInfo { get; set; }
        public DbSet<ProductSupplierTaxesRel> ProductSupplierTaxesRel { get; set; }
        public DbSet<ProductTaxesRel> ProductTaxesRel { get; set; }
        public DbSet<ProductTemplate> ProductTemplate { get; set; }
        public DbSet<UomCategory> UomCategory { get; set; }
        public DbSet<UomUom> UomUom { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // A path of "pim.db" gives "Data Source=pim.db", which SQLite resolves against the
            // current working directory.
            optionsBuilder.UseSqlite("Data Source=" + databasePath);
        }
    }
}
