/*
 * Tree entity read from the data file; ParentID is null for a root, and ToString shows the Label.
 */
using CALRIBEX.LANVARO.Model;

namespace CALRIBEX.LANVARO.Data
{
    public class Node : ITree
    {
        public Guid ID { get; set; }
        public Guid? ParentID { get; set; }
        public string Label { get; set; }

        public Guid? GetParentID()
        {
            return ParentID;
        }

        public override string ToString()
        {
            return Label;
        }
    }
}
