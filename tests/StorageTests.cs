namespace GALREVAN.PIM.Entities.Tests
{
    using GALREVAN.Framework.Entities.Metadata;
    using GALREVAN.PIM.Entities;
    using GALREVAN.PIM.Example;
    using Microsoft.Data.Sqlite;
    using Microsoft.EntityFrameworkCore;
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.IO;
    using System.Linq;
    using Xunit;

    public class StorageTests
    {
        private static Dictionary<string, string> Columns(PimDbContext db, string table)
        {
            var columns = new Dictionary<string, string>();
            // The query runs outside EF Core on the context's own connection, so the connection
            // must be opened here first.
            DbConnection connection = db.Database.GetDbConnection();
            connection.Open();
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT name, type FROM pragma_table_info(@table)";
                command.Parameters.Add(new SqliteParameter("@table", table));
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        columns[reader.GetString(0)] = reader.GetString(1);
                    }
                }
            }
            return columns;
        }

        [Fact]
        public void EntitiesComeBackThroughAFreshContext()
        {
            // A fresh file name in the temporary folder keeps each run's database separate.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            var attribute = new ProductAttribute
            {
                Name = "Color",
                IsActive = true,
                MetadataContentObjs = new List<MetadataValue>
                {
                    new MetadataValue { Name = "widget", Value = "swatch" },
                    new MetadataValue { Name = "default", Value = "red" }
                }
            };
            var category = new ProductCategory
            {
                Name = "Tools",
                MetadataContentObjs = new List<MetadataValue> { new MetadataValue { Name = "aisle", Value = "7" } }
            };
            try
            {
                using (var db = new PimDbContext(path))
                {
                    db.Database.EnsureCreated();
                    db.AddRange(attribute, category);
                    db.SaveChanges();
                }
                // A second context, so the values come from the file rather than from objects
                // tracked by the first one.
                using (var db = new PimDbContext(path))
                {
                    ProductAttribute storedAttribute = db.ProductAttribute.Single();
                    Assert.True(storedAttribute.IsActive);
                    // Comparing the JSON texts checks the field lists, since only the text is
                    // stored.
                    Assert.Equal(attribute.MetadataContent, storedAttribute.MetadataContent);
                    Assert.Equal(category.MetadataContent, db.ProductCategory.Single().MetadataContent);

                    var attributeColumns = Columns(db, "ProductAttribute");
                    Assert.Contains("Active", attributeColumns.Keys);
                    Assert.DoesNotContain("IsActive", attributeColumns.Keys);
                    Assert.DoesNotContain("MetadataContentObjs", attributeColumns.Keys);
                    Assert.DoesNotContain("MetadataContentObjs", Columns(db, "ProductCategory").Keys);
                    // The declared type is compared exactly as SQLite reports it.
                    Assert.Equal("decimal(18,5)", Columns(db, "ProductProduct")["ConvertToKg"]);
                }
            }
            finally
            {
                // A pooled connection can keep the file open, and File.Delete would then fail on
                // platforms that lock open files.
                SqliteConnection.ClearAllPools();
                File.Delete(path);
            }
        }
    }
}
