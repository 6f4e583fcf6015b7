/*
 * Marks tree-shaped entities, where a null parent ID makes an entity a root.
 */
using System;

namespace CALRIBEX.LANVARO.Model{
    public interface ITree : IEntity {
        Guid? GetParentID();
    }
}
