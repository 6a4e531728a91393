// Stands in for the framework that the entities import: only what they use.
namespace GALREVAN.Framework.Entities.Interfaces
{
    using System;

    public interface IIdEntity
    {
        Guid Id { get; set; }
    }
}
