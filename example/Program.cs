/*
 * Builds a category and a template from the command line and parses the template's extra fields
 * from JSON. It validates both, saves them to a SQLite file, then reads the file back through a
 * new context. It prints every stored template, sorted by name, with its category name and extra
 * fields. It returns 1 on a usage or validation error and 0 otherwise.
 */
namespace GALREVAN.PIM.Example
{
    using GALREVAN.Framework.Entities.Metadata;
    using GALREVAN.PIM.Entities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Text.Json;

    public static class Program
    {
        public static int Main(string[] args)
        {
            // Three arguments are required; a fourth overrides the database path, which defaults
            // to pim.db.
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: <category name> <template name> <metadata JSON> [database file]");
                return 1;
            }
            string databasePath = args.Length > 3 ? args[3] : "pim.db";

            // Ids are made here so the template's CategId can point at the category before
            // anything is saved.
            var category = new ProductCategory { Id = Guid.NewGuid(), Name = args[0] };
            var template = new ProductTemplate { Id = Guid.NewGuid(), Name = args[1], CategId = category.Id };
            var errors = new List<ValidationResult>();
            // The setter throws JsonException on malformed text; catching it lets that error print
            // with the annotation errors instead of ending the program. Blank text clears the
            // fields without an error.
            try
            {
                template.MetadataContent = args[2];
            }
            catch (JsonException e)
            {
                errors.Add(new ValidationResult("The metadata is not a JSON list of Name and Value fields: " + e.Message));
            }
            // Passing true checks every validation attribute, not just Required ones; both calls
            // add to one list, so all errors print together.
            Validator.TryValidateObject(category, new ValidationContext(category), errors, true);
            Validator.TryValidateObject(template, new ValidationContext(template), errors, true);
            if (errors.Count > 0)
            {
                foreach (ValidationResult error in errors)
                {
                    Console.Error.WriteLine(error.ErrorMessage);
                }
                return 1;
            }

            using (var db = new PimDbContext(databasePath))
            {
                // Creates the schema only when the database has none; an existing file keeps its
                // tables.
                db.Database.EnsureCreated();
                db.ProductCategory.Add(category);
                db.ProductTemplate.Add(template);
                db.SaveChanges();
            }

            // Output covers every template in the file, including those saved by earlier runs.
            using (var db = new PimDbContext(databasePath))
            {
                foreach (ProductTemplate stored in db.ProductTemplate.OrderBy(t => t.Name).ToList())
                {
                    // One query per template; if no category matches, the name is null and prints
                    // as empty.
                    string categoryName = db.ProductCategory.Where(c => c.Id == stored.CategId).Select(c => c.Name).FirstOrDefault();
                    // The list is null when the stored text was "null", so an empty list stands
                    // in; for example, one field color/red and a category Tools print as "Hammer |
                    // Tools | color=red".
                    var fields = (stored.MetadataContentObjs ?? new List<MetadataValue>()).Select(f => f.Name + "=" + f.Value);
                    Console.WriteLine(stored.Name + " | " + categoryName + " | " + string.Join(" ", fields));
                }
            }
            return 0;
        }
    }
}
