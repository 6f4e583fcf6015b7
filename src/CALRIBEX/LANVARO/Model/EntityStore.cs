/*
 * Global in-memory entity list; Load returns the first entity of type T with that ID and throws if
 * none matches.
 */
namespace CALRIBEX.LANVARO.Model
{
    public static class EntityStore
    {
        public static List<IEntity> Entities = new List<IEntity>();

        public static T Load<T>(Guid? id) where T : IEntity
        {
            return Entities.OfType<T>().First(e => e.ID == id);
        }
    }
}
