// Stands in for the framework that the entities import: only what they use.
namespace GALREVAN.Framework.Entities
{
    using GALREVAN.Framework.Entities.Metadata;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json;

    /// <summary>
    /// Keeps the extra fields as JSON text in MetadataContent; only that text is persisted.
    /// </summary>
    public abstract class BaseMetadataContentObjsEntity : BaseEntity
    {
        public string MetaContentType { get; set; }
        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }
        /// <summary>
        /// Serialized from the list on every read, so a null list reads as "null". Null, empty or
        /// blank text clears the list; other text is deserialized with default options, and
        /// malformed text throws JsonException, leaving the list as it was.
        /// </summary>
        public string MetadataContent
        {
            get
            {
                return JsonSerializer.Serialize(MetadataContentObjs);
            }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    MetadataContentObjs = null;
                    return;
                }

                MetadataContentObjs = JsonSerializer.Deserialize<List<MetadataValue>>(value);
            }
        }
    }
}
