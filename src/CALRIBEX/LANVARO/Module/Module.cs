/*
 * Base for modules that register their sockets and views into the shared mapping configuration.
 */
using CALRIBEX.LANVARO.Mapping;

namespace CALRIBEX.LANVARO.Module
{
    public abstract class Module
    {
        public abstract void Apply(ApplicationMappingConfiguration mapping);
    }
}
