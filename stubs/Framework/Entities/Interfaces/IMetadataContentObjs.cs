// Stands in for the framework that the entities import: only what they use.
namespace GALREVAN.Framework.Entities.Interfaces
{
    using GALREVAN.Framework.Entities.Metadata;
    using System.Collections.Generic;

    public interface IMetadataContentObjs
    {
        List<MetadataValue> MetadataContentObjs { get; set; }
    }
}
