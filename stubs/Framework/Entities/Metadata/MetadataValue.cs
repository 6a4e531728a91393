// Stands in for the framework that the entities import: only what they use.
namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// One extra field of an entity, kept in the entity's MetadataContent JSON.
    /// </summary>
    public class MetadataValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
