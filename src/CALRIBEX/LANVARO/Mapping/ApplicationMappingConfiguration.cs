/*
 * Holds the API and UI registries that modules fill through Apply before any request reads them.
 */
using CALRIBEX.LANVARO.API;
using CALRIBEX.LANVARO.UI;

namespace CALRIBEX.LANVARO.Mapping
{
    public class ApplicationMappingConfiguration
    {
        public APIMapping API { get; } = new APIMapping();
        public UIMapping UI { get; } = new UIMapping();
    }
}
