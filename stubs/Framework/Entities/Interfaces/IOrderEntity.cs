// Stands in for the framework that the entities import: only what they use.
namespace GALREVAN.Framework.Entities.Interfaces
{
    public interface IOrderEntity
    {
        int? Order { get; set; }
    }
}
