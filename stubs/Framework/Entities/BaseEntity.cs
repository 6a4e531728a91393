// Stands in for the framework that the entities import: only what they use.
namespace GALREVAN.Framework.Entities
{
    using System;

    public abstract class BaseEntity
    {
        public Guid ApplicationId { get; set; }
    }
}
