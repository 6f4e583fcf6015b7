/*
 * Returns the stored ITree entries that the pointer holds, as an untyped IQueryable.
 */
namespace CALRIBEX.LANVARO.Model
{
    public static class SecuredEntityStore
    {
        public static IQueryable Query(ContentPointer pointer, QuerySettings settings)
        {
            return EntityStore.Entities.OfType<ITree>().Where(pointer.Holds).AsQueryable();
        }
    }
}
