/*
 * Registers the tree socket under the API name "tree" and a Vue template as the collection view
 * for entities that implement ITree.
 */
using CALRIBEX.LANVARO.Data;
using CALRIBEX.LANVARO.Mapping;
using CALRIBEX.LANVARO.UI;
using CALRIBEX.LANVARO.API.Socket;
using CALRIBEX.LANVARO.Model;

namespace CALRIBEX.LANVARO.Module
{
    public class HierarchialDataModule: Module
    {
        public override void Apply(ApplicationMappingConfiguration mapping)
        {
            mapping.API.RegisterSocket<TreeDataSocket>("tree");
            mapping.UI.RegisterCollectionView<ITree>("~/template/view/tree.vue");
        }
    }
}
