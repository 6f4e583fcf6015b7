/*
 * Builds a five-node tree in the shared static store, then checks the tree socket's output and the
 * view registered for ITree.
 */
using CALRIBEX.LANVARO.API.Socket;
using CALRIBEX.LANVARO.Data;
using CALRIBEX.LANVARO.Mapping;
using CALRIBEX.LANVARO.Model;
using CALRIBEX.LANVARO.Module;
using Xunit;

public class TreeTests
{
    [Fact]
    public void TreeSocketGivesSubtreeUnderAncestors()
    {
        var mapping = new ApplicationMappingConfiguration();
        new HierarchialDataModule().Apply(mapping);
        var nodes = new List<Node>();
        // Each parent index points to an earlier node, giving r with children a and d, a with b,
        // and b with c; -1 marks the root.
        foreach (var (label, parent) in new[] { ("r", -1), ("a", 0), ("b", 1), ("c", 2), ("d", 0) })
            nodes.Add(new Node { ID = Guid.NewGuid(), Label = label, ParentID = parent < 0 ? null : nodes[parent].ID });
        // The store is static, so these nodes stay for any later test in the same process.
        EntityStore.Entities.AddRange(nodes);
        var socket = (TreeDataSocket)Activator.CreateInstance(mapping.API.Sockets["tree"]);
        string Show(IEnumerable<TreeDataSocket.TreeDataItem> items) => string.Join(",", items.Select(i => i.Label + "(" + Show(i.Children) + ")"));

        // Querying at b expects its ancestors r and a, b itself and its child c, but not the
        // sibling branch d.
        Assert.Equal("r(a(b(c())))", Show(socket.Query(nodes[2].ID.ToString(), new QuerySettings())));
        // An empty path sets no pointer ID, so every node is expected.
        Assert.Equal("r(a(b(c())),d())", Show(socket.Query("", new QuerySettings())));
        Assert.Equal("~/template/view/tree.vue", mapping.UI.CollectionViews["ITree"]);
    }
}
