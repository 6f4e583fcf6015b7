/*
 * Minimal contract for anything kept in EntityStore: a Guid identity.
 */
namespace CALRIBEX.LANVARO.Model{
    public interface IEntity {
        Guid ID { get; }
    }
}
