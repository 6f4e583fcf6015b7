/*
 * Parses an optional Guid path and tests whether an entry is that node or lies below it, by
 * walking parent links through EntityStore.
 */
namespace CALRIBEX.LANVARO.Model
{
    public class ContentPointer
    {
        private Guid? ID;

        public static ContentPointer Parse(string path)
        {
            // A null or empty path leaves ID null, so Holds accepts every entry; text that is not
            // a Guid makes Guid.Parse throw.
            return new ContentPointer() { ID = string.IsNullOrEmpty(path) ? null : Guid.Parse(path) };
        }

        public bool Holds(ITree entry)
        {
            while (ID != null && entry.ID != ID)
            {
                if (entry.GetParentID() == null) return false;
                entry = EntityStore.Load<ITree>(entry.GetParentID());
            }
            return true;
        }
    }
}
