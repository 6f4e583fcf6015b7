/*
 * Turns the entities found at a path into a nested tree of ID and label nodes. The first pass
 * makes a node for each result and splits the results into roots and children that still need a
 * parent. The second pass attaches each child, loading ancestors missing from the results until it
 * reaches a known node or a top-level entity, which becomes a root. A dictionary keyed by ID links
 * the two passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALRIBEX.LANVARO.Model;

namespace CALRIBEX.LANVARO.API.Socket
{
    public class TreeDataSocket
    {
        public class TreeDataItem
        {
            public TreeDataItem()
            {
                this.Children = new List<TreeDataItem>();
            }

            public Guid ID { get; set; }
            public List<TreeDataItem> Children { get; set; }
            public string Label { get; set; }
        }

        public IEnumerable<TreeDataItem> Query(string path, QuerySettings settings)
        {
            IQueryable results = SecuredEntityStore.Query(ContentPointer.Parse(path), settings);
            
            var root = new List<TreeDataItem>();
            var items = new Dictionary<Guid, TreeDataItem>();
            var pendingChildren = new Dictionary<Guid, Guid>();
            
            foreach (ITree entry in results)
            {
                var item = new TreeDataItem() { ID = entry.ID, Label = entry.ToString() };

                // Result IDs must be unique, because Dictionary.Add throws on a repeated key.
                items.Add(entry.ID, item);

                var parentID = entry.GetParentID();
                if (parentID != null) pendingChildren.Add(entry.ID, parentID.Value);
                else root.Add(item);
            }

            foreach(KeyValuePair<Guid, Guid> kvp in pendingChildren)
            {
                var child = items[kvp.Key];

                // The parent is not in the results, so walk up its ancestors and load each one.
                // Example: C's parent B is missing and B's parent A is present, so B is loaded
                // with C as its child, then A gains B and the walk stops.
                if(!items.ContainsKey(kvp.Value))
                {
                    Guid? nextParentID = kvp.Value;
                    var current = child;
                    while(nextParentID != null)
                    {
                        if (!items.ContainsKey(nextParentID.Value))
                        {
                            var parentNav = EntityStore.Load<ITree>(nextParentID);

                            var parentItem = new TreeDataItem() { ID = parentNav.ID, Label = parentNav.ToString() };

                            nextParentID = parentNav.GetParentID();

                            // A loaded ancestor with no parent is the top of its branch, so it
                            // joins the roots after the entities from the query itself.
                            if (nextParentID == null) root.Add(parentItem);

                            parentItem.Children.Add(current);

                            items.Add(parentNav.ID, parentItem);

                            current = parentItem;
                        }
                        else
                        {
                            var ancestor = items[nextParentID.Value];

                            if (!ancestor.Children.Contains(current))
                                ancestor.Children.Add(current);

                            break;
                        }
                    }
                }

                var parent = items[kvp.Value];

                // The walk may already have put the child under a newly loaded parent, and this
                // check stops it from being added twice.
                if(!parent.Children.Contains(child))
                    parent.Children.Add(child);
            }

            // Only roots are returned, and every other node is reached through Children.
            return root;
        }

        private TreeDataItem GetItem(ITree item)
        {

            return new TreeDataItem() {ID=item.ID, Label=item.ToString()};
        }
    }
}
