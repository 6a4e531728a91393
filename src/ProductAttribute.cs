/*
 * Defines a stored product attribute with a name, code, type, data type and ordering fields. Its
 * free-form metadata is kept as one JSON text value in MetadataContent and exposed as a typed
 * MetadataValue list. The list is marked NotMapped, so only the MetadataContent string is
 * persisted.
 */
namespace GALREVAN.PIM.Entities
{
    using GALREVAN.Framework.Entities;
    using GALREVAN.Framework.Entities.Interfaces;
    using GALREVAN.Framework.Entities.Metadata;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json;

    public class ProductAttribute : BaseEntity, IBaseEntity, IApplicationEntity, IIdEntity, INameEntity, ITypeEntity, ICodeEntity, IIsActiveEntity, IMetadataContent, IMetadataContentObjs
    {
        public string Type { get; set; }
        [Key]
        public System.Guid Id { get; set; }     
        public string Name { get; set; }
        public string Code { get; set; }
        public int? Sequence { get; set; }
        public string CreateVariant { get; set; }
        public string DataType { get; set; }
        [Column("Active")]
        public bool IsActive { get; set; }
        public string MetaContentType { get; set; }
        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }
        public string MetadataContent
        {
            get
            {
                // This runs on every read, so changes made to the list show up on the next read. A
                // null list reads back as the text null, not as an empty string.
                return JsonSerializer.Serialize(MetadataContentObjs);
            }
            set
            {
                // Empty or whitespace input clears the list to null. Any other text must be a
                // valid JSON array of MetadataValue, or Deserialize throws.
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                    return;
                }

                MetadataContentObjs = JsonSerializer.Deserialize<List<MetadataValue>>(value);
            }
        }
        public int? Order { get; set; }
    }
}
