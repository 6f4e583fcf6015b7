using CALRIBEX.LANVARO.Data;
using CALRIBEX.LANVARO.Mapping;
using CALRIBEX.LANVARO.UI;
using CALRIBEX.LANVARO.API.Socket;
using CALRIBEX.LANVARO.Model;

namespace CALRIBEX.LANVARO.Module
{
    public class HierarchialDataModule: CALRIBEX.LANVARO.Module.Module
    {
        public override void Apply(ApplicationMappingConfiguration mapping)
        {
            mapping.API.RegisterSocket<CALRIBEX.LANVARO.API.Socket.TreeDataSocket>("tree");
            mapping.UI.RegisterCollectionView<CALRIBEX.LANVARO.Model.ITree>("~/template/view/tree.vue");
        }
    }
}
