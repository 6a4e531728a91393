/*
 * Defines a stored value that belongs to an attribute through AttributeId. It has optional numeric
 * Value and DeltaValue amounts, each paired with a text field naming its kind, plus a display
 * colour and a custom flag. Metadata works the same way as in ProductAttribute: a JSON string
 * property backed by a non-mapped MetadataValue list.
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

    public class ProductAttributeValue : BaseEntity, IBaseEntity, IApplicationEntity, IIdEntity, INameEntity, ICodeEntity, IMetadataContent, IMetadataContentObjs
    {
        [Key]
        public System.Guid Id { get; set; }
        public string Name { get; set; }
        public int? Sequence { get; set; }
        public System.Guid AttributeId { get; set; }

        public bool IsCustom { get; set; }
        public string HtmlColor { get; set; }
        public string TypeOfValue { get; set; }
        public decimal? Value { get; set; }
        public string TypeOfDeltaValue { get; set; }
        public decimal? DeltaValue { get; set; }
        /// <summary>
        /// New instances start active, so only an explicit false deactivates a value.
        /// </summary>
        public bool Active { get; set; } = true;
        public string Code { get; set; }
        public string MetaContentType { get; set; }
        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }
        public string MetadataContent
        {
            get
            {
                return JsonSerializer.Serialize(MetadataContentObjs);
            }
            set
            {
                // Blank or whitespace text resets the list to null instead of being handed to the
                // parser, where it would fail.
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
